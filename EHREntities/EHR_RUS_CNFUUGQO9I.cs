/*
 * Defines a persisted entity type, looked up by the key in _Entity, whose only declared attribute
 * is a GUID identifier. Callers get instances from the two static GetInstance overloads. These ask
 * either the shared BaseObject store or a supplied Apartment for the object and cast the result to
 * this type. The base class builds concrete instances by calling back into the KernelGetObject
 * overrides, which forward to the protected constructors. Attribute values live in the inherited
 * Fields collection, indexed by the same name constant that seeds the matching StepString.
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
	public class EHR_RUS_CNFUUGQO9I : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCnfuugqo9iID = "EhrRusCnfuugqo9iID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CNFUUGQO9I";
		/// <summary>
		/// This key is the "EHR." prefix followed by the class name. The parameterless constructor
		/// and every GetInstance lookup use it, so changing it moves all of them together.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_CNFUUGQO9I";
		#endregion

		#region Constructors
		public EHR_RUS_CNFUUGQO9I() : base(_Entity)
		{
		}

		protected EHR_RUS_CNFUUGQO9I(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CNFUUGQO9I(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CNFUUGQO9I(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CNFUUGQO9I(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CNFUUGQO9I(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCnfuugqo9iID
		{
			get { return (GuidField)Fields[aEhrRusCnfuugqo9iID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CNFUUGQO9I GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CNFUUGQO9I)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CNFUUGQO9I)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CNFUUGQO9I GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CNFUUGQO9I)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CNFUUGQO9I)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCnfuugqo9iID = new StepString(aEhrRusCnfuugqo9iID);
		#endregion
	}
}
