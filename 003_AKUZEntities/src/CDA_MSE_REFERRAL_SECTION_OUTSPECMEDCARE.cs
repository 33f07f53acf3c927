/*
 * Represents a CDA MSE referral section that holds one free-text Desc field, a GUID key and a link
 * to the parent CDA_MSE_REFERRAL. When validating, GetRequiredAttributes lists Desc as required.
 * InternalValidate adds an error for text that is present but blank.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using Common = PriteTra.Common;
using VCL = VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE : AKUZDataObject
	{
		/// <summary>
		/// Each member follows one pattern: a const key into Fields, a StepString path built from
		/// it, and a property reading Fields by that key.
		/// </summary>
		public const string aDesc = "Desc";
		public static readonly StepString siaDesc = new StepString(aDesc);
		public Common.Fields.StringField Desc { get { return ((Common.Fields.StringField)(Fields[aDesc])); } }

		public const string aCdaMseReferralSectionOutspecmedcareID = "CdaMseReferralSectionOutspecmedcareID";
		public static readonly StepString siaCdaMseReferralSectionOutspecmedcareID = new StepString(aCdaMseReferralSectionOutspecmedcareID);
		public Common.Fields.GuidField CdaMseReferralSectionOutspecmedcareID { get { return ((Common.Fields.GuidField)(Fields[aCdaMseReferralSectionOutspecmedcareID])); } }

		public const string pCdaMseReferral = "CdaMseReferral";
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public CDA_MSE_REFERRAL CdaMseReferral{get{return ((CDA_MSE_REFERRAL)(Fields[pCdaMseReferral].Value));}set{Fields[pCdaMseReferral].Value=value;}}

		public const string ObjectDescription = @"Направление на МСЭ (CDA). Секция - Посторонний специальный медицинский уход";
		public const string _Entity = @"AKUZ.CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE";
		public CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE() : base(_Entity) { }

		protected CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE(string DataName) : base(DataName)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			// Returns a new object of this concrete type, so instances built through the base
			// class come back as this section type.
			return new CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE(DataName);
		}
		public static CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is used; otherwise the apartment
			// is asked. The cast throws if another type is returned.
			return (CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE)((apartment == null)
				? GetInstance(_Entity, isNew)
				: apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE)((apartment == null)
				? GetInstance(_Entity, primaryKey)
				: apartment.GetInstance(_Entity, primaryKey));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rac = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Desc is added only for a ValidationContext, and other contexts get the base
				// paths as they are.
				rac.Add(siaDesc);
			}
			

			return rac;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			
			// This check tests IsEmpty rather than IsNull. A value not reported empty whose
			// trimmed length is 0, such as "  ", gets the required-field error.
			if (!(Desc).IsEmpty && Desc.Value.Trim().Length==0)
				res[this, siaDesc]="Обязательное поле";
			
			return res;
		}
	}
}
