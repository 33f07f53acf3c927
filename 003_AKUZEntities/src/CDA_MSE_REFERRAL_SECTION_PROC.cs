/*
 * Represents a CDA MSE referral section with a NeededResearch text field, a GUID key, a link to
 * the parent CDA_MSE_REFERRAL and three child lists. Both validation overrides deal only with the
 * Resinstrs list. GetRequiredAttributes nests that child entity's required paths under it, and
 * InternalValidate validates its items and then requires at least one. The other two lists and
 * NeededResearch get no extra checks here beyond what the base methods do.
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
	public class CDA_MSE_REFERRAL_SECTION_PROC : AKUZDataObject
	{
		/// <summary>
		/// Each member follows one pattern: a const key into Fields, a StepString path built from
		/// it, and a property reading Fields by that key.
		/// </summary>
		public const string aNeededResearch = "NeededResearch";
		public static readonly StepString siaNeededResearch = new StepString(aNeededResearch);
		public Common.Fields.StringField NeededResearch { get { return ((Common.Fields.StringField)(Fields[aNeededResearch])); } }

		public const string aCdaMseReferralSectionProcID = "CdaMseReferralSectionProcID";
		public static readonly StepString siaCdaMseReferralSectionProcID = new StepString(aCdaMseReferralSectionProcID);
		public Common.Fields.GuidField CdaMseReferralSectionProcID { get { return ((Common.Fields.GuidField)(Fields[aCdaMseReferralSectionProcID])); } }

		public const string pCdaMseReferral = "CdaMseReferral";
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public CDA_MSE_REFERRAL CdaMseReferral{get{return ((CDA_MSE_REFERRAL)(Fields[pCdaMseReferral].Value));}set{Fields[pCdaMseReferral].Value=value;}}

		public const string cCdaMseReferralProcResconss = "CdaMseReferralProcResconss";
		public static readonly StepString sicCdaMseReferralProcResconss = new StepString(cCdaMseReferralProcResconss);
		public Common.Collections.ChildList CdaMseReferralProcResconss { get { return ((Common.Collections.ChildList)(Fields[cCdaMseReferralProcResconss])); } }

		public const string cCdaMseReferralProcResinstrs = "CdaMseReferralProcResinstrs";
		public static readonly StepString sicCdaMseReferralProcResinstrs = new StepString(cCdaMseReferralProcResinstrs);
		public Common.Collections.ChildList CdaMseReferralProcResinstrs { get { return ((Common.Collections.ChildList)(Fields[cCdaMseReferralProcResinstrs])); } }

		public const string cCdaMseReferralProcReslabs = "CdaMseReferralProcReslabs";
		public static readonly StepString sicCdaMseReferralProcReslabs = new StepString(cCdaMseReferralProcReslabs);
		public Common.Collections.ChildList CdaMseReferralProcReslabs { get { return ((Common.Collections.ChildList)(Fields[cCdaMseReferralProcReslabs])); } }

		public const string ObjectDescription = @"Направление на МСЭ (CDA). Секция - Диагностические исследования и консультации";
		public const string _Entity = @"AKUZ.CDA_MSE_REFERRAL_SECTION_PROC";
		public CDA_MSE_REFERRAL_SECTION_PROC() : base(_Entity) { }

		protected CDA_MSE_REFERRAL_SECTION_PROC(string DataName) : base(DataName)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_PROC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_PROC(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			// Returns a new object of this concrete type, so instances built through the base
			// class come back as CDA_MSE_REFERRAL_SECTION_PROC.
			return new CDA_MSE_REFERRAL_SECTION_PROC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_PROC(DataName);
		}
		public static CDA_MSE_REFERRAL_SECTION_PROC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is used; otherwise the apartment
			// is asked. The cast throws if another type is returned.
			return (CDA_MSE_REFERRAL_SECTION_PROC)((apartment == null)
				? GetInstance(_Entity, isNew)
				: apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_MSE_REFERRAL_SECTION_PROC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_MSE_REFERRAL_SECTION_PROC)((apartment == null)
				? GetInstance(_Entity, primaryKey)
				: apartment.GetInstance(_Entity, primaryKey));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rac = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Only the Resinstrs list gets nested required paths. The Resconss and Reslabs
				// lists are not added by this override.
				rac.GetCollection(sicCdaMseReferralProcResinstrs).Add(GetRequiredAttributes("AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR", context));
			}
			

			return rac;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			
			// Children are validated before the count is checked, unlike the other sections. A
			// non-empty list reports its item errors, while an empty one validates nothing and
			// then gets the section error.
			Validate(context, sicCdaMseReferralProcResinstrs, res);
			if (CdaMseReferralProcResinstrs.Count == 0)
				res[this, sicCdaMseReferralProcResinstrs]="Для создания секции должно существовать хотя бы одно обследование.";
			
			return res;
		}
	}
}
