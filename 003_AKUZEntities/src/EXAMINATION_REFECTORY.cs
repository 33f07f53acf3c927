/*
 * Declares a subtype of BASE_EXAMINATION_WORK_FACTOR that adds no attributes and only gives the
 * inherited record its own entity name and description. The hiding _Entity and GetInstance members
 * make EXAMINATION_REFECTORY.GetInstance request this entity, and the KernelGetObject overrides
 * let the base class create objects of this type, so instances can fill any lookup typed as
 * BASE_EXAMINATION_WORK_FACTOR.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXAMINATION_REFECTORY.
	/// </summary>
	[Serializable]
	public class EXAMINATION_REFECTORY: BASE_EXAMINATION_WORK_FACTOR
	{
		#region Public constants

		#region Entities

		public new const string ObjectDescription = "Виды работ предприятий торговли";
		/// <summary>
		/// Declared new to hide the base constant; the GetInstance methods below read this one.
		/// </summary>
		public new const string _Entity = "AKUZ.EXAMINATION_REFECTORY";

		#endregion

		#endregion

		public EXAMINATION_REFECTORY(): base("AKUZ.EXAMINATION_REFECTORY")
		{
		}

		protected EXAMINATION_REFECTORY(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_REFECTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_REFECTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_REFECTORY(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_REFECTORY(DataName);
		}

#region Static methods

		/// <summary>
		/// Casts the platform's result to this type, so an object of another class returned for
		/// this entity name throws InvalidCastException.
		/// </summary>
		public new static EXAMINATION_REFECTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_REFECTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_REFECTORY) apartment.GetInstance(_Entity, isNew);
		}
  
		public new static EXAMINATION_REFECTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_REFECTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_REFECTORY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
