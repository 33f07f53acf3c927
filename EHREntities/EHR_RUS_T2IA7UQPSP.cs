/*
 * Declares a persistent entity on EHRDataObject with three typed fields: a Guid identifier, an
 * integer IdEHR and a string NameEHR. Properties hand back the field objects stored in the
 * inherited Fields collection under each attribute-name constant, cast to their field types.
 * Instances come from the public constructor, from the KernelGetObject factories, or from
 * GetInstance. GetInstance asks the supplied Apartment or BaseObject for the object named by
 * _Entity.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_T2IA7UQPSP : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusT2ia7uqpspID = "EhrRusT2ia7uqpspID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Description text only; no member of this class reads it.
		/// </summary>
		public const string ObjectDescription = "EhrRusT2IA7UQPSP - Секция \"Исследование\" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP";
		public const string _Entity = "EHR.EHR_RUS_T2IA7UQPSP";
		#endregion

		#region Constructors
		public EHR_RUS_T2IA7UQPSP() : base(_Entity)
		{
		}

		protected EHR_RUS_T2IA7UQPSP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_T2IA7UQPSP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Used by deserialization, which the Serializable mark allows; all restored state is left
		/// to the base constructor.
		/// </summary>
		protected EHR_RUS_T2IA7UQPSP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_T2IA7UQPSP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_T2IA7UQPSP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusT2ia7uqpspID
		{
			get { return (GuidField)Fields[aEhrRusT2ia7uqpspID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// Throws InvalidCastException if the field stored as NameEHR is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_T2IA7UQPSP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_T2IA7UQPSP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_T2IA7UQPSP)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_T2IA7UQPSP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Takes any non-bool key; with a null apartment, the lookup goes through BaseObject.
			return apartment == null ? (EHR_RUS_T2IA7UQPSP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_T2IA7UQPSP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusT2ia7uqpspID = new StepString(aEhrRusT2ia7uqpspID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
