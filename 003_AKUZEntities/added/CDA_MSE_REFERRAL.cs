using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MSE_REFERRAL : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaMseReferralID = "CdaMseReferralID";
		public const string pLegalAddress = "LegalAddress";
		public const string pRealAddress = "RealAddress";
		public const string lCdaMseReferralGuardian = "CdaMseReferralGuardian";
		public const string cCdaMseReferralPatientContacts = "CdaMseReferralPatientContacts";
		#endregion

		#region Object description
		public const string ObjectDescription = "Объектное поле: CdaMseReferral";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL";
		#endregion

		#region Constructors
		public CDA_MSE_REFERRAL() : base(_Entity)
		{
		}

		protected CDA_MSE_REFERRAL(string DataName) : base(DataName)
		{
		}

		protected CDA_MSE_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_MSE_REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MSE_REFERRAL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaMseReferralID
		{
			get { return (GuidField)Fields[aCdaMseReferralID]; }
		}

		public BaseObject LegalAddress
		{
			get { return (BaseObject)Fields[pLegalAddress].Value; }
			set { Fields[pLegalAddress].Value = value; }
		}

		public BaseObject RealAddress
		{
			get { return (BaseObject)Fields[pRealAddress].Value; }
			set { Fields[pRealAddress].Value = value; }
		}

		public CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian
		{
			get { return (CDA_MSE_REFERRAL_GUARDIAN)Fields[lCdaMseReferralGuardian].Value; }
			set { Fields[lCdaMseReferralGuardian].Value = value; }
		}

		public ChildList CdaMseReferralPatientContacts
		{
			get { return (ChildList)Fields[cCdaMseReferralPatientContacts]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_MSE_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_MSE_REFERRAL)BaseObject.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MSE_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_MSE_REFERRAL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaMseReferralID = new StepString(aCdaMseReferralID);
		public static readonly StepString sipLegalAddress = new StepString(pLegalAddress);
		public static readonly StepString sipRealAddress = new StepString(pRealAddress);
		public static readonly StepString silCdaMseReferralGuardian = new StepString(lCdaMseReferralGuardian);
		public static readonly StepString sicCdaMseReferralPatientContacts = new StepString(cCdaMseReferralPatientContacts);
		#endregion
	}
}
