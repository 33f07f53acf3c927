/*
 * Represents a diagnoses section tied to a CDA_KID_SANATORY_CARD. Its values live in the inherited
 * Fields collection, keyed by the string constants, and the typed properties only cast what that
 * collection returns. Three reference properties hold EHR_RUS_MKB308 values, and two ChildList
 * fields hold detail rows whose required attributes come from
 * AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL. GetRequiredAttributes and InternalValidate work as a
 * pair: the first adds the detail rows' required attributes under each child list path, and the
 * second runs child validation on those same paths.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities{
	[Serializable]
	public partial class CDA_SECTION_KID_SANATORY_CARD_DGN : AKUZDataObject
	{
		public const string aCdaSectionKidSanatoryCardDgnID = @"CdaSectionKidSanatoryCardDgnID";
		public const string pDischargeDiagnosis = @"DischargeDiagnosis";
		public const string pCauseOfDisability = @"CauseOfDisability";
		public const string pAdmissionDiagnosis = @"AdmissionDiagnosis";
		public const string pCdaKidSanatoryCard = @"CdaKidSanatoryCard";
		public const string cDischargeDiagnosisDetails = @"DischargeDiagnosisDetails";
		public const string cAdmissionDiagnosisDetails = @"AdmissionDiagnosisDetails";
		public const string ObjectDescription = @"Диагнозы";
		public const string _Entity = @"AKUZ.CDA_SECTION_KID_SANATORY_CARD_DGN";
		public CDA_SECTION_KID_SANATORY_CARD_DGN() : base("AKUZ.CDA_SECTION_KID_SANATORY_CARD_DGN") {}
		protected CDA_SECTION_KID_SANATORY_CARD_DGN(string DataName) : base(DataName) {}
		protected CDA_SECTION_KID_SANATORY_CARD_DGN(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CDA_SECTION_KID_SANATORY_CARD_DGN(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ return new CDA_SECTION_KID_SANATORY_CARD_DGN(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
		{ return new CDA_SECTION_KID_SANATORY_CARD_DGN(DataName); }
		/// <summary>
		/// The cast is direct, so an entry registered under this name with another field type
		/// throws InvalidCastException instead of returning null.
		/// </summary>
		public GuidField CdaSectionKidSanatoryCardDgnID { get { return (GuidField)this.Fields[aCdaSectionKidSanatoryCardDgnID]; }}
		/// <summary>
		/// Reference getters cast the field's Value, so a null Value comes back as null. The setter
		/// writes straight into the same field.
		/// </summary>
		public EHR_RUS_MKB308 DischargeDiagnosis { get { return (EHR_RUS_MKB308)this.Fields[pDischargeDiagnosis].Value; } set { this.Fields[pDischargeDiagnosis].Value = value; } }
		public EHR_RUS_MKB308 CauseOfDisability { get { return (EHR_RUS_MKB308)this.Fields[pCauseOfDisability].Value; } set { this.Fields[pCauseOfDisability].Value = value; } }
		public EHR_RUS_MKB308 AdmissionDiagnosis { get { return (EHR_RUS_MKB308)this.Fields[pAdmissionDiagnosis].Value; } set { this.Fields[pAdmissionDiagnosis].Value = value; } }
		public CDA_KID_SANATORY_CARD CdaKidSanatoryCard { get { return (CDA_KID_SANATORY_CARD)this.Fields[pCdaKidSanatoryCard].Value; } set { this.Fields[pCdaKidSanatoryCard].Value = value; } }
		public ChildList DischargeDiagnosisDetails { get { return (ChildList)this.Fields[cDischargeDiagnosisDetails]; } }
		public ChildList AdmissionDiagnosisDetails { get { return (ChildList)this.Fields[cAdmissionDiagnosisDetails]; } }
		public static CDA_SECTION_KID_SANATORY_CARD_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject.GetInstance; otherwise the given apartment
			// supplies the object. Either result is cast to this type.
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_DGN)BaseObject.GetInstance(_Entity, isNew); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_DGN)apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Overload resolution chooses between the two GetInstance methods. A call with a bool
		/// argument, such as GetInstance(true), binds to the isNew overload, so a key that is a
		/// bool must be passed typed as object to reach this one.
		/// </summary>
		public static CDA_SECTION_KID_SANATORY_CARD_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_DGN)BaseObject.GetInstance(_Entity, primaryKey); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_DGN)apartment.GetInstance(_Entity, primaryKey); }
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds the detail requirements; any other context returns the
			// base paths unchanged. Both child lists draw from the same detail entity description.
			if (context is ValidationContext)
			{
				result.GetCollection(sicAdmissionDiagnosisDetails).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL", context));
				result.GetCollection(sicDischargeDiagnosisDetails).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL", context));
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Empty child lists are skipped, so a section with zero admission details adds no
			// child errors for that path. Errors go into the same result the base produced.
			if (this.AdmissionDiagnosisDetails.Count > 0)
			{ this.Validate(context, sicAdmissionDiagnosisDetails, result); }
			if (this.DischargeDiagnosisDetails.Count > 0)
			{ this.Validate(context, sicDischargeDiagnosisDetails, result); }
			return result;
		}
		
		/// <summary>
		/// These static path steps carry the same names as the field constants. The sic steps
		/// address the child lists in GetRequiredAttributes and Validate above.
		/// </summary>
		public readonly static StepString lanlenorCdaSectionKidSanatoryCardDgnID = new StepString("CdaSectionKidSanatoryCardDgnID");
		public readonly static StepString sipDischargeDiagnosis = new StepString("DischargeDiagnosis");
		public readonly static StepString sipCauseOfDisability = new StepString("CauseOfDisability");
		public readonly static StepString sipAdmissionDiagnosis = new StepString("AdmissionDiagnosis");
		public readonly static StepString sipCdaKidSanatoryCard = new StepString("CdaKidSanatoryCard");
		public readonly static StepString sicDischargeDiagnosisDetails = new StepString("DischargeDiagnosisDetails");
		public readonly static StepString sicAdmissionDiagnosisDetails = new StepString("AdmissionDiagnosisDetails");
	}
}
