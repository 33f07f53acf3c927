/*
 * Represents the education section of a CDA MSE referral. It has free-text organization, address,
 * course and profession fields, a GUID key, an ORG_ADDRESS reference and a link to the parent
 * CDA_MSE_REFERRAL. Validation combines two overrides. GetRequiredAttributes marks Organization
 * and the nested ORG_ADDRESS paths as required under a ValidationContext. InternalValidate adds a
 * check for whitespace-only organization text and folds in the address object's own validation
 * errors.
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
	public class CDA_MSE_REFERRAL_SECTION_EDU : AKUZDataObject
	{
		/// <summary>
		/// Each member follows one pattern: a const key into Fields, a StepString path built from
		/// it, and a property reading Fields by that key.
		/// </summary>
		public const string aOrganization = "Organization";
		public static readonly StepString siaOrganization = new StepString(aOrganization);
		public Common.Fields.StringField Organization { get { return ((Common.Fields.StringField)(Fields[aOrganization])); } }

		public const string aAddress = "Address";
		public static readonly StepString siaAddress = new StepString(aAddress);
		public Common.Fields.StringField Address { get { return ((Common.Fields.StringField)(Fields[aAddress])); } }

		public const string aCourse = "Course";
		public static readonly StepString siaCourse = new StepString(aCourse);
		public Common.Fields.StringField Course { get { return ((Common.Fields.StringField)(Fields[aCourse])); } }

		public const string aProfession = "Profession";
		public static readonly StepString siaProfession = new StepString(aProfession);
		public Common.Fields.StringField Profession { get { return ((Common.Fields.StringField)(Fields[aProfession])); } }

		public const string aCdaMseReferralSectionEduID = "CdaMseReferralSectionEduID";
		public static readonly StepString siaCdaMseReferralSectionEduID = new StepString(aCdaMseReferralSectionEduID);
		public Common.Fields.GuidField CdaMseReferralSectionEduID { get { return ((Common.Fields.GuidField)(Fields[aCdaMseReferralSectionEduID])); } }

		public const string pOrgAddress = "OrgAddress";
		public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);
		/// <summary>
		/// Returns the stored Value cast to ORG_ADDRESS. InternalValidate treats a null result as
		/// no address and skips its validation.
		/// </summary>
		public ORG_ADDRESS OrgAddress{get{return ((ORG_ADDRESS)(Fields[pOrgAddress].Value));}set{Fields[pOrgAddress].Value=value;}}

		public const string pCdaMseReferral = "CdaMseReferral";
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public CDA_MSE_REFERRAL CdaMseReferral{get{return ((CDA_MSE_REFERRAL)(Fields[pCdaMseReferral].Value));}set{Fields[pCdaMseReferral].Value=value;}}

		public const string ObjectDescription = @"Направление на МСЭ (CDA). Секция - Образование";
		public const string _Entity = @"AKUZ.CDA_MSE_REFERRAL_SECTION_EDU";
		public CDA_MSE_REFERRAL_SECTION_EDU() : base(_Entity) { }

		protected CDA_MSE_REFERRAL_SECTION_EDU(string DataName) : base(DataName)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_EDU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_EDU(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new object of this concrete type, so instances built through the base class
		/// come back as CDA_MSE_REFERRAL_SECTION_EDU.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new CDA_MSE_REFERRAL_SECTION_EDU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_EDU(DataName);
		}
		public static CDA_MSE_REFERRAL_SECTION_EDU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is used; otherwise the apartment
			// is asked. The cast throws if another type is returned.
			return (CDA_MSE_REFERRAL_SECTION_EDU)((apartment == null)
				? GetInstance(_Entity, isNew)
				: apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_MSE_REFERRAL_SECTION_EDU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_MSE_REFERRAL_SECTION_EDU)((apartment == null)
				? GetInstance(_Entity, primaryKey)
				: apartment.GetInstance(_Entity, primaryKey));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rac = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				rac.Add(siaOrganization);
				// The required paths of the ORG_ADDRESS entity are nested under the OrgAddress
				// path rather than added at the top level.
				rac.GetCollection(sipOrgAddress).Add(GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));
			}
			

			return rac;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			
			// Only a non-null value that trims to nothing is flagged here. For example, "   "
			// trims to "" and gets the error, while a null Organization skips this check.
			if (!(Organization).IsNull && Organization.Value.Trim()==string.Empty)
				res[this, siaOrganization]="Обязательное поле";
			// The address object's own Validate result is merged into this section's errors, and
			// with no address nothing is added.
			if(OrgAddress != null)
				res.Join(OrgAddress.Validate(context));
			
			return res;
		}
	}
}
