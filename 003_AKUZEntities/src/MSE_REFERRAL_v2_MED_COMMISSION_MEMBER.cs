/*
 * Wraps one record of the entity named by _Entity. It holds a Guid ID field and two references:
 * Person, typed POST, and MseReferralV2, typed MSE_REFERRAL_v2. The ID is returned as a field
 * object from the inherited Fields collection. Both references are read and written through the
 * field's Value with a cast. Instances are obtained by GetInstance through an Apartment or
 * BaseObject, or by the base class through the KernelGetObject overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Член врачебной комиссии (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_MED_COMMISSION_MEMBER : AKUZDataObject
	{
		/// <summary>
		/// Must equal the field name in Fields and the text of the matching StepString at the end
		/// of the class.
		/// </summary>
		public const string aMseReferralV2MedCommissionMemberID = "MseReferralV2MedCommissionMemberID";

		public const string pPerson = "Person";
		public const string pMseReferralV2 = "MseReferralV2";
		
		public const string ObjectDescription = "Член врачебной комиссии (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_MED_COMMISSION_MEMBER";

		/// <summary>
		/// Uses the same literal as _Entity; keep the two identical.
		/// </summary>
		public MSE_REFERRAL_v2_MED_COMMISSION_MEMBER() : base("AKUZ.MSE_REFERRAL_v2_MED_COMMISSION_MEMBER") { }

		protected MSE_REFERRAL_v2_MED_COMMISSION_MEMBER(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_MED_COMMISSION_MEMBER(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected MSE_REFERRAL_v2_MED_COMMISSION_MEMBER(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Lets base-class code create this subclass for a given description, apartment and key
		/// instead of a bare BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_MED_COMMISSION_MEMBER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_MED_COMMISSION_MEMBER(DataName);
		}
		
		public GuidField MseReferralV2MedCommissionMemberID
		{ 
			get { return (GuidField)Fields[aMseReferralV2MedCommissionMemberID]; }
		}

		public POST Person
		{
			// An unset reference returns null; an object of a type other than POST throws
			// InvalidCastException.
			get { return (POST)Fields[pPerson].Value; }
			set { Fields[pPerson].Value = value; }
		}

		public MSE_REFERRAL_v2 MseReferralV2
		{
			get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; }
			set { Fields[pMseReferralV2].Value = value; }
		}
		
		#region inject
		
		/// <summary>
		/// With no arguments or a bool, overload resolution picks this method; an object-typed
		/// argument picks the key overload.
		/// </summary>
		public static MSE_REFERRAL_v2_MED_COMMISSION_MEMBER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject lookup, and the result
			// is cast, throwing if it is another type.
			if (apartment==null)
				return (MSE_REFERRAL_v2_MED_COMMISSION_MEMBER)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_MED_COMMISSION_MEMBER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// For example, a Guid key binds here because Guid converts only to object.
		/// </summary>
		public static MSE_REFERRAL_v2_MED_COMMISSION_MEMBER GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_MED_COMMISSION_MEMBER) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_MED_COMMISSION_MEMBER)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		public static readonly StepString siaMseReferralV2MedCommissionMemberID = new StepString("MseReferralV2MedCommissionMemberID");

		public static readonly StepString sipPerson = new StepString("Person");
		public static readonly StepString sipMseReferralV2 = new StepString("MseReferralV2");
	}
}
