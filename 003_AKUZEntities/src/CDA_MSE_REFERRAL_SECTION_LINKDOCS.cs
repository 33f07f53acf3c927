/*
 * Represents the linked-documents section of a CDA MSE referral: a GUID key, a link to the parent
 * CDA_MSE_REFERRAL and a child list of linked-document records. Under a ValidationContext,
 * GetRequiredAttributes nests the child entity's required paths beneath that list.
 * InternalValidate either reports an empty list or validates every child into the same error
 * collection.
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
	public class CDA_MSE_REFERRAL_SECTION_LINKDOCS : AKUZDataObject
	{
		/// <summary>
		/// Each member follows one pattern: a const key into Fields, a StepString path built from
		/// it, and a property reading Fields by that key.
		/// </summary>
		public const string aCdaMseReferralSectionLinkdocsID = "CdaMseReferralSectionLinkdocsID";
		public static readonly StepString siaCdaMseReferralSectionLinkdocsID = new StepString(aCdaMseReferralSectionLinkdocsID);
		public Common.Fields.GuidField CdaMseReferralSectionLinkdocsID { get { return ((Common.Fields.GuidField)(Fields[aCdaMseReferralSectionLinkdocsID])); } }

		public const string pCdaMseReferral = "CdaMseReferral";
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public CDA_MSE_REFERRAL CdaMseReferral{get{return ((CDA_MSE_REFERRAL)(Fields[pCdaMseReferral].Value));}set{Fields[pCdaMseReferral].Value=value;}}

		public const string cCdaMseReferralLinkdocsDocs = "CdaMseReferralLinkdocsDocs";
		public static readonly StepString sicCdaMseReferralLinkdocsDocs = new StepString(cCdaMseReferralLinkdocsDocs);
		public Common.Collections.ChildList CdaMseReferralLinkdocsDocs { get { return ((Common.Collections.ChildList)(Fields[cCdaMseReferralLinkdocsDocs])); } }

		public const string ObjectDescription = @"Направление на МСЭ (CDA). Секция - Связанные документы";
		public const string _Entity = @"AKUZ.CDA_MSE_REFERRAL_SECTION_LINKDOCS";
		public CDA_MSE_REFERRAL_SECTION_LINKDOCS() : base(_Entity) { }

		protected CDA_MSE_REFERRAL_SECTION_LINKDOCS(string DataName) : base(DataName)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_LINKDOCS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			// Returns a new object of this concrete type, so instances built through the base
			// class come back as this section type.
			return new CDA_MSE_REFERRAL_SECTION_LINKDOCS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_LINKDOCS(DataName);
		}
		public static CDA_MSE_REFERRAL_SECTION_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is used; otherwise the apartment
			// is asked. The cast throws if another type is returned.
			return (CDA_MSE_REFERRAL_SECTION_LINKDOCS)((apartment == null)
				? GetInstance(_Entity, isNew)
				: apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_MSE_REFERRAL_SECTION_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_MSE_REFERRAL_SECTION_LINKDOCS)((apartment == null)
				? GetInstance(_Entity, primaryKey)
				: apartment.GetInstance(_Entity, primaryKey));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rac = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// The child entity's required paths are nested under the documents collection
				// path, and only when the context is a ValidationContext.
				rac.GetCollection(sicCdaMseReferralLinkdocsDocs).Add(GetRequiredAttributes("AKUZ.CDA_MSE_REFERRAL_LINKDOCS_DOC", context));
			}
			

			return rac;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			
			// A count below 1 records an error on the collection path and skips child validation.
			// One or more documents are each validated into res instead.
			if (CdaMseReferralLinkdocsDocs.Count < 1)
				res[this, sicCdaMseReferralLinkdocsDocs]="Количество связанных документов не может быть меньше 1. Примечание: добавьте связанный документ или удалите/не создавайте секцию \"Связанные документы\"";
			else
				Validate(context, sicCdaMseReferralLinkdocsDocs, res);
			
			return res;
		}
	}
}
