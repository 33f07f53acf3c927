/*
 * Declares an entity type with a Guid identifier, an integer IdEHR and a string NameEHR. The
 * properties read these from the inherited Fields collection through their name constants and cast
 * each to its field type. Instances are created or found with GetInstance, which uses the _Entity
 * name against the BaseObject registry unless an Apartment is supplied. A static StepString is
 * also declared for each attribute name.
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
	public class EHR_RUS_JJD6FHFVQC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJjd6fhfvqcID = "EhrRusJjd6fhfvqcID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Russian display caption, independent of the _Entity lookup key.
		/// </summary>
		public const string ObjectDescription = "Информация ЭМД РФ ОБ УМЕРШЕМ: семейный положение";
		public const string _Entity = "EHR.EHR_RUS_JJD6FHFVQC";
		#endregion

		#region Constructors
		public EHR_RUS_JJD6FHFVQC() : base(_Entity)
		{
		}

		protected EHR_RUS_JJD6FHFVQC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JJD6FHFVQC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JJD6FHFVQC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override the base class calls to build a typed instance for a given description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JJD6FHFVQC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JJD6FHFVQC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJjd6fhfvqcID
		{
			get { return (GuidField)Fields[aEhrRusJjd6fhfvqcID]; }
		}

		/// <summary>
		/// A cast mismatch on IdEHR throws InvalidCastException. A null entry yields null.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JJD6FHFVQC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JJD6FHFVQC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JJD6FHFVQC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is passed unchanged to the registry or apartment. The result is cast to this
		/// type.
		/// </summary>
		public static EHR_RUS_JJD6FHFVQC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JJD6FHFVQC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JJD6FHFVQC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJjd6fhfvqcID = new StepString(aEhrRusJjd6fhfvqcID);
		/// <summary>
		/// Created once, at type initialisation, from aIdEHR.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
