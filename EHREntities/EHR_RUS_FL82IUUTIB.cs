/*
 * Exposes an EHRDataObject entity, registered as _Entity, through three field accessors: a GUID
 * identifier, an integer IdEHR and a NameEHR string. Each accessor casts the Fields entry stored
 * under its attribute-name constant. Instances are created or fetched through GetInstance, using
 * the Apartment when supplied and BaseObject when it is null. The KernelGetObject overrides keep
 * the base factory producing this type.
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
	public class EHR_RUS_FL82IUUTIB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFl82iuutibID = "EhrRusFl82iuutibID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// Keys are plain strings; a change here must be matched in the data description the Fields
		/// collection is built from, or the lookup below fails to find the entry.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_FL82IUUTIB";
		public const string _Entity = "EHR.EHR_RUS_FL82IUUTIB";
		#endregion

		#region Constructors
		public EHR_RUS_FL82IUUTIB() : base(_Entity)
		{
		}

		protected EHR_RUS_FL82IUUTIB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FL82IUUTIB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Used when a serialised instance is rebuilt; restoring state is left entirely to the base
		/// constructor.
		/// </summary>
		protected EHR_RUS_FL82IUUTIB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FL82IUUTIB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FL82IUUTIB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFl82iuutibID
		{
			get { return (GuidField)Fields[aEhrRusFl82iuutibID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if the entry under aIdEHR is not an IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FL82IUUTIB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FL82IUUTIB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FL82IUUTIB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FL82IUUTIB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Whichever branch runs, its result is cast to this type: null passes through and a
			// different entity type throws.
			return apartment == null ? (EHR_RUS_FL82IUUTIB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FL82IUUTIB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFl82iuutibID = new StepString(aEhrRusFl82iuutibID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Built at type initialisation from the same constants that key Fields, so the expression
		/// steps and the accessors agree.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
