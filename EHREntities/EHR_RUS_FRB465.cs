/*
 * Declares the serializable EHR_RUS_FRB465 entity as an EHRDataObject subclass carrying one Guid
 * attribute. Creation goes through the public constructor, through GetInstance with a new-flag or
 * a primary key, or through the KernelGetObject overrides that the base can call. Each of these
 * paths uses the _Entity name or the data name of an existing instance.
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
	public class EHR_RUS_FRB465 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFrb465ID = "EhrRusFrb465ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_FRB465";
		#endregion

		#region Constructors
		public EHR_RUS_FRB465() : base(_Entity)
		{
		}

		protected EHR_RUS_FRB465(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FRB465(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FRB465(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FRB465(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than _Entity, so the new instance keeps whatever
			// data name this one was built with.
			return new EHR_RUS_FRB465(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFrb465ID
		{
			// The cast to GuidField throws InvalidCastException if the field registered under
			// aEhrRusFrb465ID has another type.
			get { return (GuidField)Fields[aEhrRusFrb465ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FRB465 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FRB465)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FRB465)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FRB465 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(5) binds here, because an int converts to object but not to bool; it is
			// treated as a primary key, not as a new-flag.
			return apartment == null ? (EHR_RUS_FRB465)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FRB465)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFrb465ID = new StepString(aEhrRusFrb465ID);
		#endregion
	}
}
