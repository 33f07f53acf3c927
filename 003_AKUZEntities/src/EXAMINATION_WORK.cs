/*
 * Declares a subtype of BASE_EXAMINATION_WORK_FACTOR with no attributes of its own, giving the
 * inherited record its own entity name and description. The hiding _Entity and GetInstance members
 * make EXAMINATION_WORK.GetInstance request this entity, and the KernelGetObject overrides let the
 * base class create objects of this type; EXAMINATION_WORK_OUTCOME_OEP refers to it by lookup.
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
	/// Class EXAMINATION_WORK.
	/// </summary>
	[Serializable]
	public class EXAMINATION_WORK: BASE_EXAMINATION_WORK_FACTOR
	{
		#region Public constants

		#region Entities

		public new const string ObjectDescription = "Вид работы требующей МО";
		/// <summary>
		/// Declared new to hide the base constant; the GetInstance methods below read this one.
		/// </summary>
		public new const string _Entity = "AKUZ.EXAMINATION_WORK";

		#endregion

		#endregion

		public EXAMINATION_WORK(): base("AKUZ.EXAMINATION_WORK")
		{
		}

		protected EXAMINATION_WORK(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_WORK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_WORK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_WORK(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_WORK(DataName);
		}

#region Static methods

		/// <summary>
		/// Casts the platform's result to this type, so an object of another class returned for
		/// this entity name throws InvalidCastException.
		/// </summary>
		public new static EXAMINATION_WORK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_WORK) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_WORK) apartment.GetInstance(_Entity, isNew);
		}
  
		public new static EXAMINATION_WORK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_WORK) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_WORK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
