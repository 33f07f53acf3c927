/*
 * Turns a hospital movement result (MOVEMENT_RESULT) into bill-register structures. FillZap
 * adjusts the patient record, FillSluch fills one case, and a nested service builder fills one
 * service line per qualifying hospital record. RequiredAttributes lists every path that the query
 * must load before these fill methods read it, and the nested builder adds its own paths under the
 * hospital-records collection. CreateNewSluch creates the SCHET_SLUCH_90 instances that FillSluch
 * later casts to, and GetBillLexem selects cases by medical record ID. Most missing-data problems
 * are reported as text appended to an error builder, and filling carries on, so a case may be left
 * partly filled.
 */
using System;
using System.Text;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using EHR.Entities;
using PriteTra.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Server
{
	/// <summary>
	/// SchetBuilder90 с учетом порядка ведения в МИС.
	/// </summary>
	internal class MovementsResultBuilder90 : SchetBuilder90
	{
		#region HospitalRecordUslBuilder

		/// <summary>
		/// Класс для заполнения услуг по исследованиям.
		/// </summary>
		private class HospitalRecordUslBuilder90 : SchetUslBuilder
		{
			/// <summary>
			/// Конструктор.
			/// </summary>
			/// <param name="schetBuilder">Построитель реестра счетов.</param>
			internal HospitalRecordUslBuilder90(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}
			/// <summary>
			/// Путь до МО.
			/// </summary>
			public override Path LpuPath
			{
				// Reaches the main medical organisation from the hospital record through its
				// division and that division's branch. The path is relative to a hospital record,
				// not to the movement result.
				get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}
			/// <summary>
			/// Путь до подразделения.
			/// </summary>
			public override Path DivisionPath
			{
				// The hospital record's own division. FillCustom reads its CodeMz into PODR, which
				// is why CollectRequiredAttributes loads that attribute.
				get { return new Path(HOSPITAL_RECORD.sipDivision); }
			}
			/// <summary>
			/// Путь до ответственного.
			/// </summary>
			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}
			/// <summary>
			/// Путь до даты начала услуги
			/// </summary>
			public override ILexem DateInPath
			{
				// The service start date is the record's posting date for every kind of hospital
				// record.
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}
			/// <summary>
			/// Путь до даты окончания услуги
			/// </summary>
			public override ILexem DateOutPath
			{
				get
				{
					// StepAs casts the record to HOSPITAL_SERVICE so its DateOut can be reached;
					// the same step appears in the code path and in the required attributes.
					Path patchDate = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
					// Builds a conditional expression that compares DateOut with a null constant
					// (third argument true). It yields DateOut when that criterion holds and the
					// posting date otherwise, and the posting date is also used as the start date.
					return new Case().If(new Criterion(patchDate, new ConstOperand(null), true), patchDate).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				}
			}
			/// <summary>
			/// Путь до соп. заболевания.
			/// </summary>
			public override ILexem DsPath
			{
				// The diagnosis comes from the hospital record's own MKB code, not from the case's
				// main diagnosis.
				get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
			}
			/// <summary>
			/// Путь до услуги.
			/// </summary>
			public override ILexem CodeUslPath
			{
				// The service code is the research code of a HOSPITAL_SERVICE; the StepAs
				// restricts the path to that subtype.
				get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
			}
			/// <summary>
			/// Указание списка путей, заполняемых запросом.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				// Keeps the base builder's paths, then adds those that FillCustom and the
				// overridden path properties read. The collection passed in is rooted at the
				// movement result's hospital records, so each path here starts at a hospital
				// record.
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
				pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
				pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				// Serial numbers and linked device identifiers of surgical operations feed the
				// SCHET_MED_DEV rows created in FillCustom. StepAs limits these paths to
				// SURGICAL_OPERATION records.
				pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
				pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaIdEHR));
			}
			/// <summary>
			/// Дозаполнение услуги.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				// Base filling runs first, so the fields set below overwrite anything the base
				// wrote to the same fields.
				base.FillCustom(su, sluch, bo, errBuilder);
				// The casts expect a HOSPITAL_RECORD and a SCHET_USL_90. FillSluch passes a
				// hospital record and SCHET_USL_90._Entity to FillUsl with this builder.
				var hr = (HOSPITAL_RECORD)bo;
				var suImpl = (SCHET_USL_90)su;
				var so = hr as SURGICAL_OPERATION;
				if (so != null)
				{
					// Adds one medical-device row per extension link of a surgical operation. Each
					// row gets the operation's posting date, the linked record's IdEHR as device
					// code and the link's serial number. An operation with no links adds no rows.
					foreach (SURGICAL_OPERATION_EXTENSION_LINK soel in so.SurgicalOperationExtensionLinks)
					{
						SCHET_MED_DEV medDev = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
						medDev.DATE_MED.Value = so.PostingDate.Value;
						medDev.CODE_MEDDEV.Value = soel.EhrRus9pdrcq63tv.IdEHR.Value;
						medDev.NUMBER_SER.Value = soel.SerialNumber.Value;
					}
				}
				// DET is copied from the case, so FillSluch must set sluch.DET before it calls
				// FillUsl. It does so before the hospital-records loop.
				suImpl.DET.Value = sluch.DET.Value;
				// PODR takes the division's CodeMz, which CollectRequiredAttributes loads.
				suImpl.PODR.Value = hr.Division.CodeMz.Value;
				// Only hospital services carry a quantity. For other records KOL_USL keeps
				// whatever the base filling set.
				if (hr is HOSPITAL_SERVICE)
					su.KOL_USL.Value = ((HOSPITAL_SERVICE)hr).Quantity.Value;
			}
		}
		#endregion

		#region SchetBuilder

		/// <summary>
		/// Путь до элемента, хранящего информацию о дате услуги.
		/// </summary>
		public override Path DatePath
		{
			// The movement result's discharge date (DatOut) serves as the date path for the whole
			// case.
			get { return new Path(MOVEMENT_RESULT.siaDatOut); }
		}

		/// <summary>
		/// Путь до объекта учета мед. помощи.
		/// </summary>
		public override string Entity
		{
			// Cases are built from MOVEMENT_RESULT objects; FillZap and FillSluch cast bo to this
			// type.
			get { return MOVEMENT_RESULT._Entity; }
		}
		/// <summary>
		/// Путь до события приема пациента.
		/// </summary>
		public override Path EventPath
		{
			// Leads to the event that FillSluch expects to be an EMERGENCY_EVENT.
			get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
		}
		/// <summary>
		/// Путь до ответственного.
		/// </summary>
		public override Path PostPath
		{
			get { return new Path(MEDICAL_RECORD.sipPost); }
		}
		/// <summary>
		/// A single shared service builder. It is created in the constructor because it needs this
		/// builder as its parent, and both RequiredAttributes and FillSluch use it.
		/// </summary>
		private HospitalRecordUslBuilder90 _hosprecordBuilder;

		internal MovementsResultBuilder90()
		{
			_hosprecordBuilder = new HospitalRecordUslBuilder90(this);
		}


		/// <summary>
		/// Список путей, обязательных для заполнения.
		/// </summary>
		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Extends the base path list with the paths that FillZap and FillSluch read from
				// the movement result, so the query loads them before filling.
				var pc = base.RequiredAttributes;
				pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
				pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
				pc.Add(new Path(MEDICAL_RECORD.sipPost));
				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				// The reception diagnosis is loaded through the EMERGENCY_EVENT subtype, the only
				// event type FillSluch reads DS0 from.
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), 
					EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));

				pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));

				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				// The registration may be a CHILD_REGISTRATION or a MEDICALCARD_REGISTRATION, so
				// child fields are loaded through StepAs. FillZap and FillSluch branch on which of
				// the two it is.
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));

				// Oncology case fields. FillSluch reads these for SCHET_ONK_SL and its diagnostic
				// and contraindication children, and fillOnkUsl reads the service, treatment-type
				// and drug paths.
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));

				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));

				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));

				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));

				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));


				// When the registration is a MEDICALCARD_REGISTRATION, the weights and terms of
				// all its child registrations are loaded for VNOV_M.
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));

				// The hospitalization type is loaded on both branches: through a child
				// registration's parent registration, or directly on a MEDICALCARD_REGISTRATION.
				// FillSluch needs it for EXTR.
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));

				pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipV002Profile));
				pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));

				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));

				pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
				pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));

				// Drug-preparation link data that FillSluch reads into LekPrSls and their dose
				// rows.
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH,EHR_RUS_D4U765T5TH.siaIdEHR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ,EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ,EHR_RUS_S0JLHGTLBJ.siaIdEHR));
				
				// Referral paths start at the medical record's relationships and cast the linked
				// record to ROUTE_RECORD or ROUTE_TO_DIAGNOSTICS. The last of them loads the
				// diagnostics route's own relationships so that FillSluch can detect
				// cancellations.
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk,
					ROUTE_TO_ONK.sipV028ReferralType));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk,
					ROUTE_TO_ONK.sipV029ResearchMethod));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk,
					ROUTE_TO_ONK.siaDS_ONK));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu,
					LPU_MAIN.siaLpuCode));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"),
				               PRESCRIPTION_RECORD.siaRouteDate));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships,
					MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
				// Hospital-service fields used to pick which records become service lines:
				// accompanying-service codes, VidOplatiy and the research's PayType.
				pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords,new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService,
				               MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
				pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
				// Coefficient codes and ratios used by FillKslp and the IT_SL total.
				pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));
				// The nested builder receives the sub-collection rooted at the hospital records,
				// so its relative paths are loaded for every hospital record.
				_hosprecordBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords)));
				return pc;
			}
		}

		/// <summary>
		/// Заполнить структуру СЗ по объекту документа.
		/// </summary>
		/// <param name="errBilder">Построитель описания ошибок при заполнении структур СЗ.</param>
		/// <param name="sz">Структура заполнения СЗ.</param>
		/// <param name="policy">Полис ОМС.</param>
		/// <param name="bo">Объект учета мед. помощи.</param>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, PriteTra.Common.BaseObject bo)
		{
			// Base filling sets the patient fields first; for a newborn they are then moved to the
			// representative fields.
			base.FillZap(errBilder, sz, policy, bo);
			var mr = (MOVEMENT_RESULT)bo;
			// Only a CHILD_REGISTRATION marks the record as a newborn's; otherwise the record
			// stays as the base filled it.
			var childReg = mr.MedicalcardRegistration as CHILD_REGISTRATION;
			if (childReg != null)
			{
				// NOVOR joins the child's sex code, the birth date formatted as six digits (day,
				// month, two-digit year) and the child number. For example, sex code 1 and child
				// number 2 give 1, then the six date digits, then 2.
				sz.NOVOR.Value =string.Format("{0}{1:ddMMyy}{2}", childReg.Sex.Code.Value, childReg.DataBurn.Value, childReg.ChildNumber.Value);
				// The base-filled surname, name, patronymic, sex and birth date are copied to the
				// *_P fields before they are overwritten below. Reversing these steps would lose
				// the values.
				sz.FAM_P.Value = sz.FAM.Value;
				sz.IM_P.Value = sz.IM.Value;
				sz.OT_P.Value = sz.OT.Value;
				sz.W_P.Value = sz.W.Value;
				sz.DR_P.Value = sz.DR.Value;
				// The newborn has no name fields of its own, so those are cleared, and sex and
				// birth date are taken from the child registration.
				sz.FAM.Value = null;
				sz.IM.Value = null;
				sz.OT.Value = null;
				sz.W.Value = childReg.Sex.Code.Value;
				sz.DR.Value = childReg.DataBurn.Value;
				// A MultipleBorn value of 1 appends code 1 to OS_SLUCH, separated by ';' from any
				// existing codes. Null or any other value adds nothing.
				if (!childReg.MultipleBorn.IsNull && childReg.MultipleBorn.Value==1)
				{
					if (sz.OS_SLUCH == null)
						sz.OS_SLUCH = "1";
					else
						sz.OS_SLUCH += ";1";
				}
				// The newborn's weight is reported only for a term under 38 and a weight strictly
				// between 200 and 2500. For example, weight 1800 at term 34 is written, while
				// weight 2500 or term 38 is not.
				if (!childReg.Weight.IsNull && !childReg.PregnantTerm.IsNull && childReg.PregnantTerm.Value < 38 && childReg.Weight.Value < 2500 && childReg.Weight.Value > 200)
						sz.VNOV_D.Value = childReg.Weight.Value;
				
			}

		}


		/// <summary>
		/// Заполнить структуру SCHET_SLUCH.
		/// </summary>
		/// <param name="sluch">Структура заполнения случая.</param>
		/// <param name="bo">Объект учета мед. помощи.</param>
		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
		{
			// Both casts rely on CreateNewSluch having created a SCHET_SLUCH_90 and on bo being a
			// MOVEMENT_RESULT.
			var sluch90 = (SCHET_SLUCH_90)sluch;
			var movementResult = (MOVEMENT_RESULT)bo;
			// A non-emergency event only records an error; filling continues.
			if (!(movementResult.AmbulanceEvent is EMERGENCY_EVENT))
				errBilder.AppendLine("Случай не является стационарным.");
			// NHISTORY is the card number, with '-p' and the child number appended for a newborn:
			// card 1234 with child 2 gives '1234-p2'. An empty card number records an error and
			// leaves NHISTORY unset.
			if (!movementResult.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				if (movementResult.MedicalcardRegistration is CHILD_REGISTRATION)
				{
					sluch90.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value + "-p"
						+ ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).ChildNumber.Value;
				}
				else
				{
					sluch90.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
				}
				
			}
			else
				errBilder.AppendLine("Номер стат карты не может быть пустым.");
			// ED_COL is fixed at one unit per case, and the two dates are the movement's admission
			// and discharge dates.
			sluch90.ED_COL.Value = 1;
			sluch90.DATE_1.Value = movementResult.DatIn.Value;
			sluch90.DATE_2.Value = movementResult.DatOut.Value;
			// DR is read from the parent SCHET_ZAP. DET is 1 only when the 18th birthday falls
			// strictly after DATE_1, so a patient whose 18th birthday is the admission day gets 0.
			var dr = sluch90.SchetZap.DR.Value;
			if (dr.AddYears(18) > sluch90.DATE_1.Value)
			{
				sluch90.DET.Value = 1;
			}
			else
				sluch90.DET.Value = 0;
			        
			// DS0 is set only for an emergency event with a reception diagnosis that holds an MKB
			// code; otherwise DS0 stays empty.
			if (movementResult.AmbulanceEvent is EMERGENCY_EVENT
				&&
			    ((EMERGENCY_EVENT) (movementResult.AmbulanceEvent)).ReceptionDiagnosis != null &&
			    !((DIAGNOSIS) (((EMERGENCY_EVENT) movementResult.AmbulanceEvent).ReceptionDiagnosis)).Mkb.IsNull)
			{
				sluch90.DS0.Value = ((DIAGNOSIS) (((EMERGENCY_EVENT) movementResult.AmbulanceEvent).ReceptionDiagnosis)).Mkb.Value;
			}
			// DS1 is the movement's own MKB code. CODE_MES2 is filled only when a MES is linked.
			sluch90.DS1.Value = movementResult.MKBCode.Value;
			if (movementResult.Mes!=null)
			{
				sluch90.CODE_MES2.Value = movementResult.Mes.Code.Value;
			}
			// Accompanying diseases that have an MKB code are joined with ';', into DS2 for type 0
			// and into DS3 for type 1. For example, two type-0 codes A and B give 'A;B'. Other
			// types and empty codes are skipped.
			foreach (ACCOMPANYING_DISEASES ad in movementResult.AccompanyingDiseasess)
			{
				if (!ad.MKBCode.IsEmpty)
				{
					if (ad.TypeDisease.Value == 0)
					{
						if (sluch90.DS2.IsEmpty)
							sluch90.DS2.Value = ad.MKBCode.Value;
						else
							sluch90.DS2.Value = sluch90.DS2.Value +";"+ ad.MKBCode.Value;
					}
					else if (ad.TypeDisease.Value == 1)
					{
						if (sluch90.DS3.IsEmpty)
							sluch90.DS3.Value = ad.MKBCode.Value;
						else
							sluch90.DS3.Value = sluch90.DS3.Value + ";" + ad.MKBCode.Value;
					}
				}
			}

			// The registration is either a MEDICALCARD_REGISTRATION or, as the else branch's cast
			// requires, a CHILD_REGISTRATION whose parent registration supplies the
			// hospitalization type.
			ENUMS hospitalizationType;
			if (movementResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
			{
				hospitalizationType = ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).HospitalizationType;
				// Each child registration within the same weight and term limits as VNOV_D in
				// FillZap adds its weight to VNOV_M, joined with ';'.
				foreach (CHILD_REGISTRATION childreg in ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).ChildRegistration)
				{
					if (!childreg.Weight.IsNull && !childreg.PregnantTerm.IsNull && childreg.PregnantTerm.Value < 38 && childreg.Weight.Value < 2500 && childreg.Weight.Value > 200)
						if (sluch90.VNOV_M.IsEmpty)
							sluch90.VNOV_M.Value = childreg.Weight.Value.ToString();
						else
							sluch90.VNOV_M.Value = sluch90.VNOV_M.Value+";" + childreg.Weight.Value.ToString();
				}
					
			}
			else
			{
				hospitalizationType =
					((CHILD_REGISTRATION) movementResult.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
			}
			// Enum entries are looked up by group name and numeric code in the current enum
			// holder. Hospitalization type code 1 gives EXTR 1, and any other value gives 2.
			EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;
			if (hospitalizationType.EqualsTo(enumHolder["HospitalizationType", 1, null]))
			{
				sluch90.EXTR.Value = 1;
			}
			else
			{
				sluch90.EXTR.Value = 2;
			}
			ENUMS enumDivisionType = movementResult.Division.DivisionType;
			// The coefficient total starts from 1, adds (ratio − 1) for each KSLP link and is
			// capped at 1.8. For ratios 1.2 and 1.5 the total is 1 + 0.2 + 0.5 = 1.7. For ratios
			// 1.5 and 1.6 it is 2.1, which is cut to 1.8. Each link is also written through
			// FillKslp.
			decimal totalKsg = 0;
			foreach (
				MOVEMENT_RESULT_KSLP_LINK movementResultKslpLink in movementResult.MovementResultKslpLinks)
			{
				SchetBuilder.FillKslp(sluch, movementResultKslpLink.Code.Value, movementResultKslpLink.Ratio.Value);
				totalKsg += movementResultKslpLink.Ratio.Value - 1;
			}
			totalKsg += 1;
			if (totalKsg > Convert.ToDecimal(1.8))
			{
				totalKsg = Convert.ToDecimal(1.8);
			}
			// Only a total above 1 creates the SCHET_KSG_KPG block (when none exists yet) and sets
			// IT_SL and SL_K. With no links the total stays 1 and nothing is written.
			if (totalKsg > 1)
			{
				if (sluch90.SchetKsgKpg == null)
				{
					sluch90.SchetKsgKpg = (SCHET_KSG_KPG) sluch90.Apartment.GetInstance(SCHET_KSG_KPG._Entity, true);
				}
				sluch90.SchetKsgKpg.IT_SL.Value = totalKsg;
				sluch90.SchetKsgKpg.SL_K.Value = 1;
			}
			
			// Division type code 2 gives one set of condition, aid-kind and payment codes, and
			// codes 8, 9 and 10 give the other. Any other type records an error and leaves these
			// fields unset.
			if (enumDivisionType.EqualsTo(enumHolder["DivisionType", 2, null]))
			{
				sluch90.USL_OK.Value = 1;
				sluch90.VIDPOM.Value = 31;
				sluch90.IDSP.Value = 32;
			}
			else if (enumDivisionType.EqualsTo(enumHolder["DivisionType", 8, null])
			         || enumDivisionType.EqualsTo(enumHolder["DivisionType", 9, null])
			         || enumDivisionType.EqualsTo(enumHolder["DivisionType", 10, null]))
			{
				sluch90.USL_OK.Value = 2;
				sluch90.VIDPOM.Value = 13;
				sluch90.IDSP.Value = 34;
			}
			else
				errBilder.AppendLine("Подразделение МО не является стационаром");

			// A missing outcome, result or bed profile each adds an error and leaves the matching
			// field empty; the remaining steps still run.
			if (movementResult.TreatmentOutcome == null)
				errBilder.AppendLine("Не указан результат обращения.");
			else
				sluch90.ISHOD.Value = movementResult.TreatmentOutcome.IDIZ.Value;
			if (movementResult.TreatmentResult == null)
				errBilder.AppendLine("Не указан исход заболевания");
			else
				sluch90.RSLT.Value = movementResult.TreatmentResult.IDRMP.Value;
			if (movementResult.StructureBed.V002Profile!=null)
			{
				sluch90.PROFIL.Value = movementResult.StructureBed.V002Profile.Id.Value;
			}
			else
			{
				errBilder.AppendLine("Не указан профиль койки отделения V002.");
			}
			// For a VMP_SERVICE research, the method and type come from its code and economic
			// code, and IDSP is overwritten with 13. This step must stay after the division block,
			// or the division's IDSP would win.
			if (movementResult.Research is VMP_SERVICE)
			{
				sluch90.METOD_HMP.Value = movementResult.Research.Code.Value;
				sluch90.VID_HMP.Value = movementResult.Research.EconomicCode.Value;
				sluch90.IDSP.Value = 13;
			}
			// Adds a referral row for each linked ROUTE_RECORD that has RouteToOnk. Diagnostics
			// routes linked to any CANCEL_DIAGNOSTICS record are skipped. Subtypes are recognised
			// by their description name.
			foreach (MEDICAL_RECORD_RELATIONSHIP mrr in movementResult.Relationships)
			{
				var ric = mrr.MedicalRecordLink as ROUTE_RECORD;
				if (ric!=null && ric.RouteToOnk!=null)
				{
					bool canInsert = true;
					if (ric.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
					{
						foreach (MEDICAL_RECORD_RELATIONSHIP mmr in ric.Relationships)
						{
							if (mmr.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
							{
								canInsert = false;
							}
						}
					}
					if (canInsert)
					{
						SCHET_NAPR schNapr =
							(SCHET_NAPR)sluch90.SchetNaprs.AddNewChild();
						schNapr.NAPR_DATE.Value = ric.RouteDate.Value;
						schNapr.NAPR_MO.Value = ric.PerformerLpu.LpuCode.Value;
						schNapr.NAPR_V.Value = ric.RouteToOnk.V028ReferralType.IDVN.Value;
						// The research method and service code are filled only for diagnostics
						// routes that have a research method.
						if (ric.RouteToOnk.V029ResearchMethod != null && ric is ROUTE_TO_DIAGNOSTICS)
						{
							schNapr.MET_ISSL.Value = ric.RouteToOnk.V029ResearchMethod.IDMET.Value;
							schNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS) ric).Research.EconomicCode.Value;
						}
						// DS_ONK becomes 1 if any added referral has the flag set; it is never
						// reset to 0 here.
						if (ric.RouteToOnk.DS_ONK.Value)
						{
							sluch90.DS_ONK.Value = 1;
						}
					}
				}
			}
			// Drug-preparation errors are collected separately and appended to the case's own
			// Error field, after a newline when the field already holds text, rather than to
			// errBilder.
			if (movementResult.MovementResultLekPrepLink != null)
			{
                var errorBuilder = new StringBuilder();
				if (!((OUTCOME_OF_INSPECTION)movementResult).MovementResultLekPrepLink.Weight.IsNull)
				{
					sluch90.WEI.Value = ((OUTCOME_OF_INSPECTION)movementResult).MovementResultLekPrepLink.Weight.Value;
				}
				foreach (LEK_PREP lekPrep in ((OUTCOME_OF_INSPECTION)movementResult).MovementResultLekPrepLink.LekPreps)
				{
					// Creates one SCHET_LEK_PR_SL per preparation. NeedMNN decides whether a
					// missing drug identifier or a missing dose counts as an error.
					SCHET_LEK_PR_SL lekPrepSl = (SCHET_LEK_PR_SL) sluch90.LekPrSls.AddNewChild();
					lekPrepSl.DATA_INJ.Value = lekPrep.DateInj.Value;
					lekPrepSl.CODE_SH.Value = lekPrep.V032DrugGrReg.ScheDrugGrCd.Value;
					bool needMnn = (bool) lekPrep.GetAttribute(LEK_PREP.siaNeedMNN);
                    // REGNUM comes from the N020 reference. Without that reference, an error is
                    // recorded only when NeedMNN is set.
                    if (lekPrep.N020OnkLekp != null)
                        lekPrepSl.REGNUM.Value = lekPrep.N020OnkLekp.ID_LEKP.Value;
                    else if (needMnn)
                    {
                        errorBuilder.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению",
                            lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                        errorBuilder.AppendLine();
                    }

                    if (!lekPrep.CodeMark.IsEmpty)
						lekPrepSl.COD_MARK.Value = lekPrep.CodeMark.Value;
					// Dose rows are written only when NeedMNN is set: one row from LekDose, or an
					// error when LekDose is missing. Without NeedMNN no dose row is written, even
					// if LekDose exists.
					if (needMnn)
					{
                        if (lekPrep.LekDose != null)
                        {
                            SCHET_LEK_DOSE_SL lekDose = (SCHET_LEK_DOSE_SL)lekPrepSl.LekDoseSls.AddNewChild();
                            lekDose.ED_IZM.Value = lekPrep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            lekDose.DOSE_INJ.Value = lekPrep.LekDose.DoseInj.Value;
                            lekDose.METHOD_INJ.Value = lekPrep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            lekDose.CODE_INJ.Value = lekPrep.LekDose.ColInj.Value;
                        }
                        else
                        {
                            errorBuilder.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению",
                                lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                            errorBuilder.AppendLine();
                        }
					}
				}
                if (errorBuilder.Length > 0)
                {
                    if (sluch90.Error.IsEmpty)
                        sluch90.Error.Value = errorBuilder.ToString();
                    else
                        sluch90.Error.Value = sluch90.Error.Value + Environment.NewLine + errorBuilder.ToString();
                }
			}
			// Runs only when an oncology case exists: the oncology block is created, filled with
			// its children, and then attached as SchetOnkSls.
			if (movementResult.OnkTreatmentCase != null)
			{
				SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)sluch.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
				// DS1_T prefers the N018 reason; the N000 value is used only when N018 is absent.
				if (movementResult.OnkTreatmentCase.N018OnkReas != null)
				{
					schetOnkSl.DS1_T.Value = movementResult.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				}
				else if (movementResult.OnkTreatmentCase.N000Ds1T != null)
				{
					schetOnkSl.DS1_T.Value = movementResult.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				}
				if (movementResult.OnkTreatmentCase.N002OnkStad!=null)
				{
					schetOnkSl.STAD.Value = movementResult.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				}
				if (movementResult.OnkTreatmentCase.N003OnkT!=null)
				{
					schetOnkSl.ONK_T.Value = movementResult.OnkTreatmentCase.N003OnkT.ID_T.Value;
				}
				if (movementResult.OnkTreatmentCase.N004OnkN!=null)
				{
					schetOnkSl.ONK_N.Value = movementResult.OnkTreatmentCase.N004OnkN.ID_N.Value;
				}
				if (movementResult.OnkTreatmentCase.N005OnkM!=null)
				{
					schetOnkSl.ONK_M.Value = movementResult.OnkTreatmentCase.N005OnkM.ID_M.Value;
				}
				// MTSTZ is written as 1 only when it is true; false or null leaves it unset.
				if (!movementResult.OnkTreatmentCase.MTSTZ.IsNull && movementResult.OnkTreatmentCase.MTSTZ.Value)
				{
					schetOnkSl.MTSTZ.Value = 1;
				}
				if (!movementResult.OnkTreatmentCase.SOD.IsNull)
				{
					schetOnkSl.SOD.Value = movementResult.OnkTreatmentCase.SOD.Value;
				}
				if (!movementResult.OnkTreatmentCase.K_FR.IsNull)
				{
					schetOnkSl.K_FR.Value = movementResult.OnkTreatmentCase.K_FR.Value;
				}
				if (!movementResult.OnkTreatmentCase.Weight.IsNull)
				{
					schetOnkSl.WEI.Value = movementResult.OnkTreatmentCase.Weight.Value;
				}
				if (!movementResult.OnkTreatmentCase.Height.IsNull)
				{
					schetOnkSl.HEI.Value = movementResult.OnkTreatmentCase.Height.Value;
				}
				if (!movementResult.OnkTreatmentCase.BSA.IsNull)
				{
					schetOnkSl.BSA.Value = movementResult.OnkTreatmentCase.BSA.Value;
				}
				
				// Creates one SCHET_B_DIAG per diagnostic record. DIAG_TIP 1 reads the N007 and
				// N008 references, and any other type reads the N010 and N011 ones.
				foreach (B_DIAG bDiag in ((OUTCOME_OF_INSPECTION)movementResult).OnkTreatmentCase.BDiags)
				{
					SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)sluch.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
					schetBDiag.DIAG_CODE.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
					// The guard checks the result reference picked by DIAG_TIP, the one the value
					// is read from.
					if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
						schetBDiag.DIAG_RSLT.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
					
					schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
					if (!bDiag.DIAG_DATE.IsNull)
					{
						schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
					}
					schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
					schetOnkSl.SchetBDiags.Add(schetBDiag);
				}
				// Creates one SCHET_B_PROT per contraindication record, holding its code and date.
				foreach (B_PROT bProt in ((OUTCOME_OF_INSPECTION)movementResult).OnkTreatmentCase.BProts)
				{
					SCHET_B_PROT schetBProt = (SCHET_B_PROT)sluch.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
					schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
					schetBProt.D_PROT.Value = bProt.D_PROT.Value;
					schetOnkSl.SchetBProts.Add(schetBProt);
				}
				// Each oncology service gets a new SCHET_ONK_USL filled by fillOnkUsl.
				foreach (ONKO_SERVICE os in ((OUTCOME_OF_INSPECTION)movementResult).OnkTreatmentCase.OnkoServices)
				{
					SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
					fillOnkUsl(schetOnkUsl, os);
				}
				sluch90.SchetOnkSls = schetOnkSl;
			}
			// A hospital record becomes a service line only if it is a HOSPITAL_SERVICE with a
			// research whose PayType has bit 1 set. It must also be a surgical operation, have
			// VidOplatiy 2, or share the movement's research. For example, PayType 3 passes the
			// bit test and PayType 2 does not.
			foreach (HOSPITAL_RECORD record in movementResult.HospitalRecords)
			{
				var hs = record as HOSPITAL_SERVICE;
				if (hs != null && hs.Research != null
					&& ((hs.Research.PayType.Value & 1) != 0 && (hs is SURGICAL_OPERATION || hs.VidOplatiy.Value == 2
						|| PriteTra.Common.BaseObject.Equals(hs.Research, movementResult.Research)))
						)
				{					
					SchetBuilder.FillUsl(sluch, SCHET_USL_90._Entity, record, 
						_hosprecordBuilder);
					// Each accompanying service adds a further line built from the same record,
					// with CODE_USL replaced by the accompanying service's code.
					foreach (ACCOMPANYING_SERVICE accompanyingService in hs.AccompanyingServices)
					{
						SchetBuilder.FillUsl(sluch, SCHET_USL_90._Entity, record,
							_hosprecordBuilder).CODE_USL.Value = accompanyingService.MedicalService.Code.Value;
					}

				}
			}
			// Creates one SCHET_CONS per council; the date is written only when it is present.
			foreach (PriteTra.Common.BaseObject c in movementResult.Councils)
			{
				COUNCIL council = (COUNCIL) c;
				SCHET_CONS schetCons = (SCHET_CONS)sluch90.Apartment.GetInstance(SCHET_CONS._Entity, true);
				schetCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
				if (!council.CouncilDate.IsNull)
				{
					schetCons.DT_CONS.Value = council.CouncilDate.Value;
				}
				sluch90.SchetConss.Add(schetCons);
			}
			// Links the case back to the source record's ID and its data index.
			sluch90.Event.Value = movementResult.MedicalRecordID.Value;
			sluch90.EntityIndex.Value = movementResult.DataIndex;
		}

		/// <summary>
		/// Copies the optional oncology-service references, writing each one only when it is
		/// present, and adds one SCHET_LEK_PR per drug.
		/// </summary>
		private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
		{
			if (!os.PR_CONS.IsNull)
			{
				schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
			}
			if (os.N013OnkLech != null)
			{
				schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
			}
			if (os.N014OnkHir != null)
			{
				schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
			}
			if (os.N015OnkLekL != null)
			{
				schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
			}
			if (os.N016OnkLekV != null)
			{
				schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
			}
			if (os.N017OnkLuch != null)
			{
				schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
			}
			// PPTR is written as 1 only when it is true.
			if (os.PPTR.Value)
			{
				schetOnkUsl.PPTR.Value = 1;
			}

			foreach (LEK_PR lekPr in os.LekPrs)
			{
				SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
				// REGNUM prefers the N020 identifier, then the V011 registration number; with
				// neither, it is left empty.
				if (lekPr.N020OnkLekp != null)
				{
					schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
				}
				else if (lekPr.V011Drug != null)
				{
					schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
				}
				if (lekPr.V024DoprKr != null)
				{
					schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
				}
				// Injection dates are formatted as yyyy-MM-dd, each followed by ';'. Two dates
				// give 'yyyy-MM-dd;yyyy-MM-dd;' with a trailing ';', and no dates give an empty
				// string.
				StringBuilder dateBuilder = new StringBuilder();

				foreach (LEK_PR_DATE_INJ_LINK lpdil in lekPr.LekPrDateInjLinks)
				{
					dateBuilder.AppendFormat("{0:yyyy-MM-dd};", lpdil.DATE_INJ.Value);
				}
				schetLekPr.DATE_INJ.Value = dateBuilder.ToString();
			}
		}


		/// <summary>
		/// Создать новый объект SCHET_SLUCH.
		/// </summary>
		/// <param name="sz">Структура заполнения СЗ.</param>
		/// <returns>Новый объект SCHET_SLUCH.</returns>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// Creates the SCHET_SLUCH_90 subtype that FillSluch casts to and adds it to the
			// record's case collection.
			SCHET_SLUCH_90 schetSluch = (SCHET_SLUCH_90)sz.Apartment.GetInstance(SCHET_SLUCH_90._Entity, true);
			sz.SchetSluchs.Add(schetSluch);
			return schetSluch;
		}

		/// <summary>
		/// Операнд с критерием выборки случаев.
		/// </summary>
		/// <param name="bObj">Объект учета мед. помощи.</param>
		/// <returns>Лексема с критерием на основании объекта учета мед. помощи.</returns>
		public override ILexem GetBillLexem(PriteTra.Common.BaseObject bObj)
		{
			// Matches cases whose MedicalRecordID equals the object's primary key, compared as a
			// string.
			return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		#endregion

	}
}
