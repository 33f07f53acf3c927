/*
 * Represents the diagnoses section of a CDA MSE referral as a data object whose values live in the
 * inherited Fields collection. It holds a link to the parent CDA_MSE_REFERRAL and a child list of
 * diagnosis records. During validation, GetRequiredAttributes and InternalValidate work as a pair:
 * the first nests the child entity's required paths under the diagnoses collection, and the second
 * rejects an empty list and otherwise validates the children into the same error collection.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using Common = PriteTra.Common;
using VCL = VCLib.Expressions;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_DGN : AKUZDataObject
	{
		/// <summary>
		/// Each member follows one pattern: a const key into Fields, a StepString path built from
		/// that key for validation calls, and a property that reads Fields by that key.
		/// </summary>
		public const string aCdaMseReferralSectionDgnID = "CdaMseReferralSectionDgnID";
		public static readonly StepString siaCdaMseReferralSectionDgnID = new StepString(aCdaMseReferralSectionDgnID);
		public Common.Fields.GuidField CdaMseReferralSectionDgnID { get { return ((Common.Fields.GuidField)(Fields[aCdaMseReferralSectionDgnID])); } }

		public const string pDegreeValidityDiagnosis = "DegreeValidityDiagnosis";
		public static readonly StepString sipDegreeValidityDiagnosis = new StepString(pDegreeValidityDiagnosis);
		/// <summary>
		/// Returns the stored Value cast to the entity type, and the setter stores the value
		/// directly, whereas the ID accessor above returns the field object itself.
		/// </summary>
		public EHR_RUS_APKE6AR2V5 DegreeValidityDiagnosis{get{return ((EHR_RUS_APKE6AR2V5)(Fields[pDegreeValidityDiagnosis].Value));}set{Fields[pDegreeValidityDiagnosis].Value=value;}}

		public const string pCdaMseReferral = "CdaMseReferral";
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public CDA_MSE_REFERRAL CdaMseReferral{get{return ((CDA_MSE_REFERRAL)(Fields[pCdaMseReferral].Value));}set{Fields[pCdaMseReferral].Value=value;}}

		public const string cCdaMseReferralDgnDiagnosiss = "CdaMseReferralDgnDiagnosiss";
		public static readonly StepString sicCdaMseReferralDgnDiagnosiss = new StepString(cCdaMseReferralDgnDiagnosiss);
		public Common.Collections.ChildList CdaMseReferralDgnDiagnosiss { get { return ((Common.Collections.ChildList)(Fields[cCdaMseReferralDgnDiagnosiss])); } }

		public const string ObjectDescription = @"Направление на МСЭ (CDA). Секция - Диагнозы";
		public const string _Entity = @"AKUZ.CDA_MSE_REFERRAL_SECTION_DGN";
		public CDA_MSE_REFERRAL_SECTION_DGN() : base(_Entity) { }

		protected CDA_MSE_REFERRAL_SECTION_DGN(string DataName) : base(DataName)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected CDA_MSE_REFERRAL_SECTION_DGN(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new object of this concrete type, so instances built through the base class
		/// come back as CDA_MSE_REFERRAL_SECTION_DGN.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new CDA_MSE_REFERRAL_SECTION_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_DGN(DataName);
		}
		public static CDA_MSE_REFERRAL_SECTION_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is called with the entity name;
			// otherwise the apartment is asked. The explicit cast throws InvalidCastException if
			// another type comes back.
			return (CDA_MSE_REFERRAL_SECTION_DGN)((apartment == null)
				? GetInstance(_Entity, isNew)
				: apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_MSE_REFERRAL_SECTION_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (CDA_MSE_REFERRAL_SECTION_DGN)((apartment == null)
				? GetInstance(_Entity, primaryKey)
				: apartment.GetInstance(_Entity, primaryKey));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rac = base.GetRequiredAttributes(context);

			// Child paths are added only for a ValidationContext, and any other context gets the
			// base result unchanged.
			if (context is ValidationContext)
			{
				rac.GetCollection(sicCdaMseReferralDgnDiagnosiss).Add(GetRequiredAttributes("AKUZ.CDA_MSE_REFERRAL_DGN_DIAGNOSIS", context));
			}
			

			return rac;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			
			// An empty list records one error on the collection path and skips child validation.
			// For example, zero diagnoses yields that single error, while two diagnoses are each
			// validated into res.
			if (CdaMseReferralDgnDiagnosiss.Count == 0)
				res[this, sicCdaMseReferralDgnDiagnosiss]="Для создания секции \"Диагнозы\" должен быть добавлен хотя бы один диагноз.";
			else
				Validate(context, sicCdaMseReferralDgnDiagnosiss, res);
			
			return res;
		}
	}
}
