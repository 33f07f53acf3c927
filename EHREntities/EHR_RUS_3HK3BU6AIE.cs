/*
 * Declares the entity EHR.EHR_RUS_3HK3BU6AIE with a Guid identifier, an integer IdEHR and a string
 * NameEHR, all read from the inherited Fields collection by the name constants. The description
 * text repeats the class name. Static GetInstance overloads fetch a new instance or one by primary
 * key, asking the given Apartment or BaseObject, and cast the result to this class.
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
	public class EHR_RUS_3HK3BU6AIE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus3hk3bu6aieID = "EhrRus3hk3bu6aieID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_3HK3BU6AIE";
		public const string _Entity = "EHR.EHR_RUS_3HK3BU6AIE";
		#endregion

		#region Constructors
		public EHR_RUS_3HK3BU6AIE() : base(_Entity)
		{
		}

		protected EHR_RUS_3HK3BU6AIE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_3HK3BU6AIE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_3HK3BU6AIE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that returns a fresh instance of this class for the given description,
		/// apartment and key, rather than a base-class object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_3HK3BU6AIE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_3HK3BU6AIE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus3hk3bu6aieID
		{
			get { return (GuidField)Fields[aEhrRus3hk3bu6aieID]; }
		}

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
		public static EHR_RUS_3HK3BU6AIE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_3HK3BU6AIE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_3HK3BU6AIE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// GetInstance(null) also selects this overload, because null does not convert to bool, and
		/// passes a null key on.
		/// </summary>
		public static EHR_RUS_3HK3BU6AIE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_3HK3BU6AIE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_3HK3BU6AIE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One step string per name constant, each built from the constant itself so the step and
		/// the Fields key share one spelling.
		/// </summary>
		public static readonly StepString siaEhrRus3hk3bu6aieID = new StepString(aEhrRus3hk3bu6aieID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
