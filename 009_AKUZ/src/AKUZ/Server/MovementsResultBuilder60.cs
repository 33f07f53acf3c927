/*
 * Turns inpatient movement results (MOVEMENT_RESULT) into billing records: patient entries
 * (SCHET_ZAP), SCHET_SLUCH_60 cases, and their service lines, referrals, oncology, drug and
 * consultation blocks. RequiredAttributes lists every attribute path the fill methods read, and
 * each nested service-line builder adds its own paths under a sub-collection. FillZap and
 * FillSluch fill one record per movement, and service lines go through SchetBuilder.FillUsl with
 * one of five nested builders. Two private dictionaries hold state across calls: rlist groups
 * cases by registration and cost coefficient for DoCustomAction to merge, and _researchBuilderObjs
 * stops a diagnostics result from being billed under more than one case.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Bills one MOVEMENT_RESULT per case. The overrides tell the base SchetBuilder60 which paths
	/// give the date, event and post, and this class holds the grouping state that DoCustomAction
	/// needs after every case has been filled.
	/// </summary>
	class MovementsResultBuilder60:SchetBuilder60
	{
		/// <summary>
		/// Each nested builder gets this instance in its constructor, so the builders and this
		/// class work against the same billing run. FillSluch picks one builder per kind of source
		/// object.
		/// </summary>
		private MovementResultUslBuilder _movementsBuilder;
		private HospitalRecordUslBuilder _hosprecordBuilder;
		private DayInReanimationUslBuilder _dayInReanimationBuilder;
		private DopVmpUslBuilder _dopvmpBuilder;
		private ResearchRecordUslBuilder _researchBuilder;

		/// <summary>
		/// Uses the discharge date (DatOut) of the movement as the record date.
		/// </summary>
		public override Path DatePath
		{
			get { return new Path(MOVEMENT_RESULT.siaDatOut); }
		}

		public override string Entity
		{
			get { return "AKUZ.MOVEMENT_RESULT"; }
		}

		/// <summary>
		/// The event is reached through the ambulance card record link. FillSluch later requires it
		/// to be an EMERGENCY_EVENT.
		/// </summary>
		public override Path EventPath
		{
			get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
		}

		public override Path PostPath
		{
			get { return new Path(MEDICAL_RECORD.sipPost); }
		}

		/// <summary>
		/// Lookup is by exact string, so a code must appear exactly as listed (for example "45",
		/// not "045") to match.
		/// </summary>
		internal static HashSet<string> LongKSG = new HashSet<string>(new string[] { "45", "46", "108", "109", "161", "162", "233", "279", "280", "298" });

		/// <summary>
		/// All five builders are created up front because RequiredAttributes and FillSluch both use
		/// them, and they must exist before either is called.
		/// </summary>
		public MovementsResultBuilder60()
		{
			_movementsBuilder = new MovementResultUslBuilder(this);
			_hosprecordBuilder = new HospitalRecordUslBuilder(this);
			_dayInReanimationBuilder = new DayInReanimationUslBuilder(this);
			_dopvmpBuilder = new DopVmpUslBuilder(this);
			_researchBuilder = new ResearchRecordUslBuilder(this);
		}

		/// <summary>
		/// Starts from the base path set and adds every attribute that FillZap, FillSluch and the
		/// nested builders read. A path missing here would leave that attribute unloaded when the
		/// fill methods read it.
		/// </summary>
		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Adds to the base collection, so base requirements are kept rather than replaced.
				PathsCollection pc = base.RequiredAttributes;
				//основные
				pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
				pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
				pc.Add(new Path(MEDICAL_RECORD.sipPost));
				//Движение
				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipMesDrugTherapyScheme, MES_DRUG_THERAPY_SCHEME.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.siaMesDrugTherapySchemeCount));
				// The StepAs cast to EMERGENCY_EVENT matches the DS0 branch in FillSluch, which
				// reads the reception diagnosis only for that event subtype.
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));	
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCostCoefficient));
				pc.Add(new Path(MOVEMENT_RESULT.sichVmpPaymentType));
				pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaInternalCode));

				//пациент
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				// These child-registration paths feed FillZap, which builds NOVOR and the newborn
				// fields from sex, birth date, child number, multiple-birth flag, weight and term.
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"),CHILD_REGISTRATION.sipSex,ENUMS.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));				
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
				// Reached through the mother's registration. FillSluch walks these children to
				// build VNOV_M when the movement belongs to the mother.
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
				pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
				
				//Движение
				pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipV002Profile));
				pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode));
				//Онкослучай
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

				// DIAG_TIP decides whether the morphology (N007/N008) or immunohistochemistry
				// (N010/N011) tables are read, so both pairs must be loaded.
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
				
				//Лекарственные препараты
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
				// Unit and method ids for the dose come from two EHR reference tables and are
				// written out as strings in FillSluch.
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
				pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR));
				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
				pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
				pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
				pc.Add(new Path(MOVEMENT_RESULT.siaMes_Rec_Id));
				//Стенты
				pc.Add(new Path(new StepString("Stent")));
				// The KSLP code and ratio feed both FillKslp and the capped coefficient sum in
				// FillSluch.
				pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));

				// One shared sub-collection of registration attributes. It is attached below both
				// under a direct MEDICALCARD_REGISTRATION and under a child's parent registration,
				// because FillSluch reads HospitalizationType from whichever of these two it
				// resolves.
				PathsCollection upc = new PathsCollection();
				Path mcr = new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"));
                upc.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaCode));
				upc.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaShortName));
				upc.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode));
				upc.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType));
				pc.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))).Add(upc);
				pc.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration)).Add(upc);
				
				//Консультации
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				// The nested relationships of a diagnostics route are loaded so FillSluch can
				// check whether a linked AKUZ.CANCEL_DIAGNOSTICS record exists.
				pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

				//Строительные блоки.
				_movementsBuilder.CollectRequiredAttributes(pc);
				// Hospital records are split by StepAs into the HOSPITAL_SERVICE and
				// DAY_IN_REANIMATION sub-collections. Each builder's relative paths then resolve
				// against its own subtype.
				_hosprecordBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"))));
				_dayInReanimationBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));
				//Доп. вмп
				_dopvmpBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks)));
				//Обследования
				_researchBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
				
				return pc;
			}
		}

		//Данные пациента
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// The base fills the patient entry first. For a newborn (CHILD_REGISTRATION) the entry
			// is then moved to the child: the parent's name, sex and birth date go to the *_P
			// fields, and the child's own sex and birth date replace them.
			base.FillZap(errBilder, sz, policy, bo);
			CHILD_REGISTRATION cr = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
			if (cr != null)
			{
				// NOVOR is the sex code, then the birth date as six digits ddMMyy, then the child
				// number. For example, sex code "2" and child number 1 give "2", the ddMMyy
				// digits, then "1".
				sz.NOVOR.Value = String.Format("{0}{1:ddMMyy}{2}", cr.Sex.Code.Value, cr.DataBurn.Value, cr.ChildNumber.Value);
				// The parent values must be copied into the *_P fields before FAM, IM, OT, W and
				// DR are cleared or overwritten just below. Reversing the order would lose them.
				sz.FAM_P.Value = sz.FAM.Value;
				sz.IM_P.Value = sz.IM.Value;
				sz.OT_P.Value = sz.OT.Value;
				sz.W_P.Value = sz.W.Value;
				sz.DR_P.Value = sz.DR.Value;
				sz.FAM.Value = null;
				sz.IM.Value = null;
				sz.OT.Value = null;
				sz.W.Value = cr.Sex.Code.Value;
				sz.DR.Value = cr.DataBurn.Value;
                // A multiple-birth flag of 1 adds the code "1" to OS_SLUCH. If codes are already
                // there, it is appended after a semicolon (existing "2" becomes "2;1").
                if (!cr.MultipleBorn.IsNull && cr.MultipleBorn.Value == 1)
                {
                    if (sz.OS_SLUCH == null)
                    {
                        sz.OS_SLUCH = "1";
                    }
                    else
                    {
                        sz.OS_SLUCH = sz.OS_SLUCH + ";" + "1";
                    }
                }
                // VNOV_D is set only when both weight and term are known, the term is below 38,
                // and the weight is strictly between 200 and 2500. Term 36 with 2400 sets it.
                // Weight 2500 or term 38 does not.
                if (!cr.Weight.IsNull && !cr.PregnantTerm.IsNull)
				{
					if (cr.PregnantTerm.Value < 38 && cr.Weight.Value < 2500 && cr.Weight.Value > 200)
					{
						sz.VNOV_D.Value = cr.Weight.Value;
					}
				}
			}
		}

        /// <summary>
        /// Fills one case from a movement. Missing data is mostly reported to errBilder while
        /// filling continues. The final block either ties the case to the movement or files it in
        /// rlist for DoCustomAction to merge.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			base.FillSluch(errBilder, sluch, bo, zap);
			// Cast to SCHET_SLUCH_60; CreateNewSluch below creates cases of this type.
			SCHET_SLUCH_60 s = (SCHET_SLUCH_60)sluch;
			MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
			// A non-emergency event is only reported; the rest of the case is still filled.
			if (!(mr.AmbulanceEvent is EMERGENCY_EVENT))
				errBilder.AppendLine("Случай не является стационарным.");
			// For a newborn the history number gets "-p" and the child number. For example, card
			// 1234 with child 2 gives "1234-p2". Otherwise it is the card number alone.
			if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
					s.NHISTORY.Value = String.Format("{0}-p{1}", mr.MedicalcardRegistration.MedCardNumber.Value, ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value);
				else
					s.NHISTORY.Value = String.Format("{0}", mr.MedicalcardRegistration.MedCardNumber.Value);
			}
			else
				errBilder.AppendLine("Номер стат карты не может быть пустым.");
			s.LPU_1.Value = mr.Division.Branch.TFomsCode.Value;
			// Every case counts as one unit. DATE_1 and DATE_2 may later be widened by Merge.
			s.ED_COL.Value = 1;
			s.DATE_1.Value = mr.DatIn.Value;
			s.DATE_2.Value = mr.DatOut.Value;
			// DR is read from the patient entry, so for a newborn entry it is the child's birth
			// date as FillZap set it. DET is 1 when the 18th birthday falls after admission.
			// Someone born 17 years before admission gets 1.
			DateTime pacDate = s.SchetZap.DR.Value;
			if (pacDate.AddYears(18) > s.DATE_1.Value)
				s.DET.Value = 1;
			else
				s.DET.Value = 0;
			// DS0 is set only when the event is an emergency event with a reception diagnosis
			// whose MKB is not null.
			if (mr.AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null && !((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis.Mkb.IsNull)
				s.DS0.Value = ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis.Mkb.Value;
			s.DS1.Value = mr.MKBCode.Value;
			// ksg is the KSG cost coefficient and later the grouping key in rlist. It stays 0 when
			// there is no MES, MES has no coefficient, or CODE_MES1 was already filled.
			decimal ksg = 0;
			if (mr.Mes != null && s.CODE_MES1.IsEmpty)
			{
				s.CODE_MES1.Value = mr.Mes.Code.Value;
				if (!mr.Mes.CostCoefficient.IsNull)
					ksg = mr.Mes.CostCoefficient.Value;
			}
			
			// Accompanying diseases with type 0 go to DS2 and type 1 to DS3, joined with ";".
			// Codes "A" and "B" of type 0 give DS2 "A;B". Other types and empty codes are skipped.
			foreach (ACCOMPANYING_DISEASES ad in mr.AccompanyingDiseasess)
			{
				if (!ad.MKBCode.IsEmpty)
				{
					if (ad.TypeDisease.Value == 0)
					{
						if (s.DS2.IsEmpty)
							s.DS2.Value = ad.MKBCode.Value;
						else
							s.DS2.Value += ";" + ad.MKBCode.Value;
					}
					else if (ad.TypeDisease.Value == 1)
					{
						if (s.DS3.IsEmpty)
							s.DS3.Value = ad.MKBCode.Value;
						else
							s.DS3.Value += ";" + ad.MKBCode.Value;
					}
				}
			}
			// For a newborn this resolves to the mother's registration. Otherwise it is the
			// movement's own registration, cast directly.
			MEDICALCARD_REGISTRATION rmedcardRegistration;
			if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
				rmedcardRegistration = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration;
			else
			{
				rmedcardRegistration = (MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration;
				// On the mother's movement, each child with a term below 38 and a weight strictly
				// between 200 and 2500 adds that weight to VNOV_M. Weights 2100 and 1900 give
				// "2100;1900".
				foreach (CHILD_REGISTRATION chid in rmedcardRegistration.ChildRegistration)
				{
					if (!chid.Weight.IsNull && !chid.PregnantTerm.IsNull)
					{
						if (chid.PregnantTerm.Value < 38 && chid.Weight.Value < 2500 && chid.Weight.Value > 200)
						{
							if (s.VNOV_M.IsEmpty)
								s.VNOV_M.Value = chid.Weight.Value.ToString();
							else
								s.VNOV_M.Value += ";" + chid.Weight.Value.ToString();
						}
					}
				}
			}
			// Planned gives EXTR 1 and FOR_POM 3, Urgent gives 2 and 1, and any other or unmatched
			// type falls to 1 and 2.
			ENUMS hType = rmedcardRegistration.HospitalizationType;
			BaseEnumHolder eh = SchetBuilder.CurrentEnumHolder;
			if (hType.EqualsTo(eh["HospitalizationType", "Planned"]))
			{
				s.EXTR.Value = 1;
				s.FOR_POM.Value = 3;
			}
			else if (hType.EqualsTo(eh["HospitalizationType", "Urgent"]))
			{
				s.EXTR.Value = 2;
				s.FOR_POM.Value = 1;
			}
			else
			{
				s.EXTR.Value = 1;
				s.FOR_POM.Value = 2;
			}
			// Reanimation days always become service lines. A HOSPITAL_SERVICE is billed only if
			// it is an ADD_HOSPITAL_SERVICE, or a SURGICAL_OPERATION whose research has an
			// economic code. Other records are skipped.
			foreach (HOSPITAL_RECORD hr in mr.HospitalRecords)
			{
				if (hr is DAY_IN_REANIMATION)
				{
					SCHET_USL_60 su = (SCHET_USL_60)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_60", hr, _dayInReanimationBuilder);
				}
				else if (hr is HOSPITAL_SERVICE)
				{
					HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hr;
					if ((hs is ADD_HOSPITAL_SERVICE) ||
						(hs is SURGICAL_OPERATION && !hs.Research.EconomicCode.IsNull))
						SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_60", hs, _hosprecordBuilder);
				}
			}
			// The total KSLP is 1 plus the sum of (ratio - 1) over all links, capped at 1.8.
			// Ratios 1.4 and 1.6 give 1 + 0.4 + 0.6 = 2.0, capped to 1.8. With no links it is 1.
			decimal ksgk = 0;
			foreach (MOVEMENT_RESULT_KSLP_LINK mkl in mr.MovementResultKslpLinks)
			{
				// Each link is passed to FillKslp whatever its ratio, before the sum is checked.
				SchetBuilder.FillKslp(sluch,mkl.Code.Value,mkl.Ratio.Value);
				ksgk = ksgk + mkl.Ratio.Value - 1;
			}
			ksgk = ksgk + 1;
			if (ksgk > (decimal)1.8)
				ksgk = (decimal)1.8;
			// The KSG/KPG block is created only when the total exceeds 1, and an existing block is
			// reused. With no links or all ratios at 1, nothing is written here.
			if (ksgk > 1)
			{
				if (s.SchetKsgKpg == null)
					s.SchetKsgKpg = (SCHET_KSG_KPG)s.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);
				s.SchetKsgKpg.IT_SL.Value = ksgk;
				s.SchetKsgKpg.SL_K.Value = 1;

			}
			// The division type fixes USL_OK, VIDPOM and IDSP. Any other type only adds an error
			// and leaves these three unset, which also affects the USL_OK test in
			// MovementResultUslBuilder.FillCustom.
			ENUMS divisionType = mr.Division.DivisionType;
			if (divisionType.EqualsTo(eh["DivisionType", "Hospital"]))
			{
				s.USL_OK.Value = 1;
				s.VIDPOM.Value = 31;
				s.IDSP.Value = 33;
			}
			else if (divisionType.EqualsTo(eh["DivisionType", "HospitalTreatment"]) ||
				divisionType.EqualsTo(eh["DivisionType", "HospitalHospice"]) ||
				divisionType.EqualsTo(eh["DivisionType", "HospitalSurgical"]))
			{
				s.USL_OK.Value = 2;
				s.VIDPOM.Value = 13;
				s.IDSP.Value = 43;
			}
			else
				errBilder.AppendLine("Подразделение МО не является стационаром");
			// A missing outcome or result adds an error and leaves ISHOD or RSLT unset.
			if (mr.TreatmentOutcome == null)
				errBilder.AppendLine("Не указан результат обращения.");
			else
				s.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
			if (mr.TreatmentResult == null)
				errBilder.AppendLine("Не указан исход заболевания");
			else
				s.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
			s.PODR.Value = mr.Division.CodeMz.Value;
			// PROFIL comes from the bed profile (V002). It must be set before the scheme and VMP
			// service lines below copy it.
			if (mr.StructureBed.V002Profile != null)
				s.PROFIL.Value = mr.StructureBed.V002Profile.Id.Value;
			else
				errBilder.AppendLine("Не указан профиль койки отделения V002.");
			// A drug therapy scheme adds one service line for the movement itself. LPU_1, PODR and
			// PROFIL are copied from the case, so they must be filled above first. KOL_USL is
			// overwritten with the scheme count only when a count is set.
			if (mr.MesDrugTherapyScheme != null)
			{
				SCHET_USL_60 su = (SCHET_USL_60)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_60", mr, _movementsBuilder);
				su.LPU_1.Value = s.LPU_1.Value;
				su.PODR.Value = s.PODR.Value;
				su.PROFIL.Value = s.PROFIL.Value;
				su.CODE_USL.Value = mr.MesDrugTherapyScheme.Code.Value;
				if (!mr.MesDrugTherapySchemeCount.IsNull)
					su.KOL_USL.Value = mr.MesDrugTherapySchemeCount.Value;
			}
			// A VMP research replaces CODE_MES1 (even one taken from MES above) and sets IDSP to
			// 13. This overrides the division-based IDSP because it runs after that block.
			if (mr.Research is VMP_SERVICE)
			{
				s.CODE_MES1.Value = mr.Research.InternalCode.Value;
				s.METOD_HMP.Value = mr.Research.Code.Value;
				s.VID_HMP.Value = mr.Research.EconomicCode.Value;
				s.IDSP.Value = 13;
			}

			// Each related ROUTE_RECORD with onco-routing data adds a referral row. A diagnostics
			// route is skipped when any of its relationships links an AKUZ.CANCEL_DIAGNOSTICS
			// record.
			foreach (MEDICAL_RECORD_RELATIONSHIP mrr in mr.Relationships)
			{
				ROUTE_RECORD rr = mrr.MedicalRecordLink as ROUTE_RECORD;
				if (rr != null && rr.RouteToOnk != null)
				{
					bool use_cons = true;
					if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
					{
						foreach (MEDICAL_RECORD_RELATIONSHIP diag_res in rr.Relationships)
						{
							if (diag_res.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
								use_cons = false;
						}
					}
					if (use_cons)
					{
						SCHET_NAPR sn = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
						sn.NAPR_DATE.Value = rr.RouteDate.Value;
						sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
						sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
						// The research method and service code are written only for
						// ROUTE_TO_DIAGNOSTICS routes that have a V029 method.
						if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
						{
							sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
							sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
						}
						// DS_ONK becomes 1 if any counted referral flags it, and is never set back
						// to 0 here.
						if (rr.RouteToOnk.DS_ONK.Value)
							s.DS_ONK.Value = 1;
					}
				}
			}
			// Drug problems are collected in sb and written to the case's own Error field, not to
			// errBilder.
			if (mr.MovementResultLekPrepLink != null)
			{
				StringBuilder sb = new StringBuilder();
				if (!mr.MovementResultLekPrepLink.Weight.IsNull)
				{
					s.WEI.Value = mr.MovementResultLekPrepLink.Weight.Value;
				}
				foreach (LEK_PREP lp in mr.MovementResultLekPrepLink.LekPreps)
				{
					SCHET_LEK_PR_SL lpr = (SCHET_LEK_PR_SL)s.LekPrSls.AddNewChild();
					lpr.DATA_INJ.Value = lp.DateInj.Value;
					lpr.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
					// NeedMNN decides whether a missing N020 drug id or a missing dose is
					// reported. Without it, both are simply left out.
					bool NeedMNN = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);
					if (lp.N020OnkLekp != null)
						lpr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
					else if (NeedMNN)
					{
						sb.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
						sb.AppendLine();
					}
					if (!lp.CodeMark.IsEmpty)
						lpr.COD_MARK.Value = lp.CodeMark.Value;
					if (NeedMNN)
					{
						if (lp.LekDose != null)
						{
							SCHET_LEK_DOSE_SL sds = (SCHET_LEK_DOSE_SL)lpr.LekDoseSls.AddNewChild();
							// Unit and method are written as the string form of their EHR
							// reference ids.
							sds.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
							sds.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
							sds.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
							sds.CODE_INJ.Value = lp.LekDose.ColInj.Value;
						}
						else
						{
							sb.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
							sb.AppendLine();
						}
					}
				}
				// The collected messages are added to any existing case error on a new line.
				if (sb.Length > 0)
					if (s.Error.IsEmpty)
						s.Error.Value = sb.ToString();
					else
						s.Error.Value += Environment.NewLine + sb.ToString();
			}

			if (mr.OnkTreatmentCase != null)
			{
				// A new oncology block is built, filled, and attached at the end as SchetOnkSls.
				SCHET_ONK_SL so = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
				// DS1_T prefers the N018 reason id and falls back to N000 only when N018 is
				// absent. With neither, DS1_T stays unset.
				if (mr.OnkTreatmentCase.N018OnkReas != null)
				{
					so.DS1_T.Value = mr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				}
				else if(mr.OnkTreatmentCase.N000Ds1T!=null)
				{
					so.DS1_T.Value = mr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				}
				if (mr.OnkTreatmentCase.N002OnkStad != null)
				{
					so.STAD.Value = mr.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				}
				if (mr.OnkTreatmentCase.N003OnkT != null)
				{
					so.ONK_T.Value = mr.OnkTreatmentCase.N003OnkT.ID_T.Value;
				}
				if (mr.OnkTreatmentCase.N004OnkN != null)
				{
					so.ONK_N.Value = mr.OnkTreatmentCase.N004OnkN.ID_N.Value;
				}
				if (mr.OnkTreatmentCase.N005OnkM != null)
				{
					so.ONK_M.Value = mr.OnkTreatmentCase.N005OnkM.ID_M.Value;
				}
				// MTSTZ is written as 1 only when it is set and true. Otherwise the field is left
				// unset.
				if (!mr.OnkTreatmentCase.MTSTZ.IsNull && mr.OnkTreatmentCase.MTSTZ.Value)
				{
					so.MTSTZ.Value = 1;
				}
				if (!mr.OnkTreatmentCase.SOD.IsNull)
				{
					so.SOD.Value = mr.OnkTreatmentCase.SOD.Value;
				}
				if (!mr.OnkTreatmentCase.K_FR.IsNull)
				{
					so.K_FR.Value = mr.OnkTreatmentCase.K_FR.Value;
				}
				if (!mr.OnkTreatmentCase.Weight.IsNull)
				{
					so.WEI.Value = mr.OnkTreatmentCase.Weight.Value;
				}
				if (!mr.OnkTreatmentCase.Height.IsNull)
				{
					so.HEI.Value = mr.OnkTreatmentCase.Height.Value;
				}
				if (!mr.OnkTreatmentCase.BSA.IsNull)
				{
					so.BSA.Value = mr.OnkTreatmentCase.BSA.Value;
				}					
				foreach (BaseObject rbd in mr.OnkTreatmentCase.BDiags)
				{
					B_DIAG bd = (B_DIAG)rbd;
					// Each B_DIAG becomes a new SCHET_B_DIAG row added to the oncology block.
					SCHET_B_DIAG sbd = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
					// DIAG_TIP 1 reads the morphology tables. Any other value reads the
					// immunohistochemistry tables. The result is written only when the result
					// reference that matches the type is set.
					sbd.DIAG_CODE.Value = (bd.DIAG_TIP.Value == 1) ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
					if ((bd.DIAG_TIP.Value == 1) ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
					sbd.DIAG_RSLT.Value = (bd.DIAG_TIP.Value == 1) ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
					sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
					if (!bd.DIAG_DATE.IsNull)
						sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
					sbd.REC_RSLT.Value = bd.REC_RSLT.Value;
					so.SchetBDiags.Add(sbd);
					}
				foreach (BaseObject rbp in mr.OnkTreatmentCase.BProts)
				{
					B_PROT bp = (B_PROT)rbp;
					// Each protocol row takes its N001 id and date. The reference is read without
					// a null check.
					SCHET_B_PROT sbp = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
					sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
					sbp.D_PROT.Value = bp.D_PROT.Value;
					so.SchetBProts.Add(sbp);
					}
				// Each oncology service adds a row that fillOnkUsl fills.
				foreach (ONKO_SERVICE os in mr.OnkTreatmentCase.OnkoServices)
				{
					SCHET_ONK_USL sou = (SCHET_ONK_USL)so.SchetOnkUsls.AddNewChild();
					fillOnkUsl(sou, os);
				}
				s.SchetOnkSls = so;
			}

			// Each council becomes a consultation row with its goal code. The date is copied only
			// when set.
			foreach (BaseObject bcon in mr.Councils)
			{
				COUNCIL c = (COUNCIL)bcon;
				SCHET_CONS sc = (SCHET_CONS)s.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
				sc.PR_CONS.Value = c.CouncilGoal.Code.Value;
				if (!c.CouncilDate.IsNull)
					sc.DT_CONS.Value = c.CouncilDate.Value;
				s.SchetConss.Add(sc);
			}

			// Each additional VMP link adds a service line through _dopvmpBuilder. The link's own
			// MKB replaces DS when present, and any such link forces IDSP to 13.
			foreach (MOVEMENT_RESULT_VMP_SERVICE_LINK dvpl in mr.MovementResultVmpServiceLinks)
			{
				SCHET_USL_60 su = (SCHET_USL_60)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_60", dvpl, _dopvmpBuilder);
				if (!dvpl.MKBCode.IsEmpty)
				{
					su.DS.Value = dvpl.MKBCode.Value;
				}
				su.LPU_1.Value = s.LPU_1.Value;
				su.PODR.Value = s.PODR.Value;
				su.PROFIL.Value = s.PROFIL.Value;
				s.IDSP.Value = 13;
			}
			// A diagnostics result is billed when its economic code is non-empty, its division
			// equals the movement's, its posting date is within DatIn..DatOut inclusive, and its
			// id is not yet in _researchBuilderObjs. That dictionary is not cleared by
			// DoCustomAction, so a result in two overlapping movements is billed only with
			// whichever is filled first.
			foreach (AMBULANCE_CARD_RECORD acr in mr.AmbulanceEvent.AmbulanceRecords)
			{
				DIAGNOSTICS_RESULTS dr = acr as DIAGNOSTICS_RESULTS;
				if (dr != null && 
					!dr.Research.EconomicCode.IsEmpty && 
					BaseObject.Equals(mr.Division, dr.Division) &&
                    mr.DatIn.Value<= dr.PostingDate.Value && mr.DatOut.Value>= dr.PostingDate.Value &&
					!_researchBuilderObjs.ContainsKey(dr.MedicalRecordID.Value)
					)
					{
					_ =(SCHET_USL_60)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_60", dr, _researchBuilder);
					_researchBuilderObjs.Add(dr.MedicalRecordID.Value, true);
				}
			}
			// With a group lexem the case stays tied to this movement. Otherwise it is filed in
			// rlist under the registration's MovementID and then under ksg, and tied to the
			// registration. SortedList keeps coefficients ascending, and cases with equal ksg
			// share one list.
			if (SchetBuilder.CurrentPG.GroupLexemValue != null)
			{
				s.Event.Value = mr.MedicalRecordID.Value;
				s.EntityIndex.Value = mr.DataIndex;
			}
			else
			{
				MOVEMENT medCard = mr.MedicalcardRegistration;
				SortedList<decimal, List<SCHET_SLUCH>> ss;
				if (!rlist.TryGetValue(medCard.MovementID.Value, out ss))
				{
					ss = new SortedList<decimal, List<SCHET_SLUCH>>();
					rlist.Add(medCard.MovementID.Value, ss);
				}
				List<SCHET_SLUCH> lst;
				if (!ss.TryGetValue(ksg, out lst))
				{
					lst = new List<SCHET_SLUCH>();
					ss.Add(ksg, lst);
				}
				lst.Add(s);
				s.Event.Value = medCard.MovementID.Value;
				s.EntityIndex.Value = medCard.DataIndex;
			}
		}

		/// <summary>
		/// Copies only the oncology service references that are set. For each drug, REGNUM prefers
		/// the N020 id and falls back to the V011 registration number.
		/// </summary>
		private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
		{
            if (!os.PR_CONS.IsNull)
            {
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            }
			if (os.N013OnkLech!=null)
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
			// PPTR is written as 1 only when the flag is true; false leaves the field unset.
			if (os.PPTR.Value)
			{
				schetOnkUsl.PPTR.Value = 1;
			}
			foreach (LEK_PR lp in os.LekPrs)
			{
				var sl = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
				if (lp.N020OnkLekp!=null)
				{
					sl.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
				}
				else if (lp.V011Drug != null)
				{
					sl.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
				}
				if (lp.V024DoprKr != null)
				{
					sl.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
				}
				// Each injection date is written as yyyy-MM-dd followed by ";", so two dates give
				// two segments with a trailing semicolon, and no dates give an empty string.
				StringBuilder _dates = new StringBuilder();
				foreach (LEK_PR_DATE_INJ_LINK date in lp.LekPrDateInjLinks)
				{
					_dates.AppendFormat("{0:yyyy-MM-dd};", date.DATE_INJ.Value);
				}
				sl.DATE_INJ.Value = _dates.ToString();
			}
		}

        /// <summary>
        /// Creates the SCHET_SLUCH_60 type that FillSluch casts to and attaches it to the patient
        /// entry.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sluch = (SCHET_SLUCH_60)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_60", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

		/// <summary>
		/// For each registration group, the first case in the highest-coefficient list survives. It
		/// takes CODE_MES2 from the first case of the lowest list and absorbs every other case.
		/// With keys 0.8 (case A) and 1.2 (cases B, C), B survives, gets A's CODE_MES1, then
		/// absorbs C and A. It must run after all FillSluch calls, and it clears rlist.
		/// </summary>
		public override void DoCustomAction()
		{
			foreach (SortedList<decimal, List<SCHET_SLUCH>> bySL in rlist.Values)
			{
				List<SCHET_SLUCH> lasts = bySL.Values[bySL.Count - 1];
				SCHET_SLUCH last = lasts[0];
				SCHET_SLUCH first = bySL.Values[0][0];
				last.CODE_MES2.Value = first.CODE_MES1.Value;
				Merge(lasts, last);
				for (int i = 0; i < bySL.Count - 1; i++)
				{
					Merge(bySL.Values[i], last);
				}
				bySL.Clear();
			}
			rlist.Clear();
		}

		/// <summary>
		/// Merges every case in the list except the survivor. IDSP 13 is carried over, dates widen
		/// to the earliest start and latest end, and donor DS1 and DS2 are appended to the
		/// survivor's DS2 with ";". Only service lines and referrals move. The donor is then
		/// removed from its patient entry.
		/// </summary>
		private static void Merge(List<SCHET_SLUCH> lasts, SCHET_SLUCH last)
		{
			for (int i = 0; i < lasts.Count; i++)
			{
				SCHET_SLUCH todel = lasts[i];
				if (todel != last)
				{
					if (!todel.IDSP.IsNull && todel.IDSP.Value == 13)
						last.IDSP.Value = 13;
					if (todel.DATE_1.Value < last.DATE_1.Value)
						last.DATE_1.Value = todel.DATE_1.Value;
					if (todel.DATE_2.Value > last.DATE_2.Value)
						last.DATE_2.Value = todel.DATE_2.Value;
					if (!todel.DS1.IsEmpty)
					{
						if (last.DS2.IsEmpty)
							last.DS2.Value = todel.DS1.Value;
						else
							last.DS2.Value += ";" + todel.DS1.Value;
					}
					if (!todel.DS2.IsEmpty)
					{
						if (last.DS2.IsEmpty)
							last.DS2.Value = todel.DS2.Value;
						else
							last.DS2.Value += ";" + todel.DS2.Value;
					}
					foreach (SCHET_USL su in todel.SchetUsls)
					{
						last.SchetUsls.Add(su);
					}
					foreach (SCHET_NAPR su in todel.SchetNaprs)
					{
						last.SchetNaprs.Add(su);
					}
					// Once its lines are on the survivor, the donor's service list is emptied
					// through GetRealList, and the donor is then removed from its entry's case
					// list.
					todel.SchetUsls.GetRealList().Clear();
					todel.SchetZap.SchetSluchs.Remove(todel);
				}
			}
		}

		/// <summary>
		/// Selects the bill by a criterion matching MedicalRecordID to the object's primary key
		/// string.
		/// </summary>
		public override ILexem GetBillLexem(BaseObject bObj)
		{
			return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		//для случаев
		private Dictionary<Guid, SortedList<decimal, List<SCHET_SLUCH>>> rlist = new Dictionary<Guid, SortedList<decimal, List<SCHET_SLUCH>>>();

		//для обследований
		Dictionary<Guid, bool> _researchBuilderObjs = new Dictionary<Guid, bool>();

		//Строительные блоки для случаев
		private class MovementResultUslBuilder : SchetUslBuilder
		{
			/// <summary>
			/// Builds the scheme service line, with paths relative to the MOVEMENT_RESULT itself.
			/// </summary>
			internal MovementResultUslBuilder(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			public override Path LpuPath
			{
				get { return new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}

			public override Path DivisionPath
			{
				get { return new Path(MOVEMENT_RESULT.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}


			public override ILexem DateInPath
			{
				get { return new Path(MOVEMENT_RESULT.siaDatIn); }
			}

			public override ILexem DateOutPath
			{
				get { return new Path(MOVEMENT_RESULT.siaDatOut); }
			}

			public override ILexem DsPath
			{
				get { return new Path(OUTCOME_OF_INSPECTION.siaMKBCode); }
			}

			/// <summary>
			/// No code path is given; FillSluch sets CODE_USL from the drug therapy scheme after
			/// the line is built.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return null; }
			}

            /// <summary>
            /// When USL_OK is 1, the quantity is the number of calendar days between admission and
            /// discharge, with a minimum of 1 (in on day 3, out on day 7 gives 4; same day gives
            /// 1). Otherwise it is Oplday. USL_OK must already be set on the case, which FillSluch
            /// does before the scheme line.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
				SCHET_USL_60 s = (SCHET_USL_60)su;
				if (!sluch.USL_OK.IsNull && sluch.USL_OK.Value == 1)
				{
					if (mr.DatIn.Date == mr.DatOut.Date)
					{
						((SCHET_USL)s).KOL_USL.Value = 1;
					}
					else
					{
						((SCHET_USL)s).KOL_USL.Value = (decimal)(mr.DatOut.Date - mr.DatIn.Date).Days;
					}
				}
				else
				{
                    ((SCHET_USL)s).KOL_USL.Value = mr.Oplday.Value;
				}
			}

			/// <summary>
			/// Adds Oplday, which FillCustom reads when USL_OK is not 1.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MOVEMENT_RESULT.siaOplday));
			}
		}

		private class HospitalRecordUslBuilder : SchetUslBuilder
		{
			/// <summary>
			/// Bills hospital services, with LPU and division taken from the performing division.
			/// </summary>
			internal HospitalRecordUslBuilder(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			public override Path LpuPath
			{
				get { return new Path(HOSPITAL_SERVICE.sipMakeDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}
			public override Path DivisionPath
			{
				get { return new Path(HOSPITAL_SERVICE.sipMakeDivision); }
			}
			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			/// <summary>
			/// Builds a Case lexem: when the Criterion comparing HOSPITAL_SERVICE.DateOut with null
			/// holds, DateOut is used, otherwise the posting date.
			/// </summary>
			public override ILexem DateOutPath
			{
				get
				{
					Path outPath = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
					return (new Case().If(new Criterion(outPath, new ConstOperand(null), true), outPath).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));
				}
			}

			public override ILexem DsPath
			{
				get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaEconomicCode); }
			}

			/// <summary>
			/// Adds the performing division, quantity, posting date and surgical extension links
			/// that FillCustom reads, the last through a StepAs to SURGICAL_OPERATION.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(HOSPITAL_SERVICE.sipMakeDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
				pc.Add(new Path(HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));
			}

            /// <summary>
            /// For a surgical operation, each extension link adds a medical device row with the
            /// posting date, device code and serial number. Then the division codes, the quantity,
            /// and DET from the case are set.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)bo;
				var s = (SCHET_USL_60)su;
                SURGICAL_OPERATION so = hs as SURGICAL_OPERATION;
                if (so != null)
                {
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK sol in so.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV smd = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        smd.DATE_MED.Value = so.PostingDate.Value;
                        smd.CODE_MEDDEV.Value = sol.EhrRus9pdrcq63tv.IdEHR.Value;
                        smd.NUMBER_SER.Value = sol.SerialNumber.Value;
                    }
                }
                s.LPU_1.Value = hs.MakeDivision.Branch.TFomsCode.Value;
				// DET is copied from the case, which FillSluch sets before it bills hospital
				// records.
				s.DET.Value = sluch.DET.Value;
				s.PODR.Value = hs.MakeDivision.CodeMz.Value;
                s.KOL_USL.Value = hs.Quantity.Value;
            }
		}

		/// <summary>
		/// Bills additional VMP links. LPU, division, post and diagnosis are reached back through
		/// the link's parent movement result, while dates and code come from the link.
		/// </summary>
		class DopVmpUslBuilder : SchetUslBuilder
		{
			internal DopVmpUslBuilder(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			public override Path LpuPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}
			public override Path DivisionPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision); }
			}
			public override Path PostPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MEDICAL_RECORD.sipPost); }
			}

			/// <summary>
			/// Both dates are the link's DateVmp, so each line covers a single date.
			/// </summary>
			public override ILexem DateInPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp); }
			}
			public override ILexem DateOutPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp); }
			}
			public override ILexem DsPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, OUTCOME_OF_INSPECTION.siaMKBCode); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode); }
			}

			/// <summary>
			/// Payment type and the link's own MKB are added; FillSluch reads the MKB to override
			/// DS.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
                pc.Add(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType);
                pc.Add(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMKBCode);
			}

			/// <summary>
			/// Sets only DET from the case. FillSluch copies LPU_1, PODR and PROFIL after the line
			/// is returned.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				MOVEMENT_RESULT_VMP_SERVICE_LINK dvpl = (MOVEMENT_RESULT_VMP_SERVICE_LINK)bo;
				var s = (SCHET_USL_60)su;
				((SCHET_USL)s).DET.Value = sluch.DET.Value;
			}
		}

		class DayInReanimationUslBuilder : SchetUslBuilder
		{
			/// <summary>
			/// Bills days in reanimation from the reanimation record's own division and dates.
			/// </summary>
			internal DayInReanimationUslBuilder(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			public override Path LpuPath
			{
				get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}
			public override Path DivisionPath
			{
				get { return new Path(HOSPITAL_RECORD.sipDivision); }
			}
			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(DAY_IN_REANIMATION.siaDatIn); }
			}
			public override ILexem DateOutPath
			{
				get { return new Path(DAY_IN_REANIMATION.siaDatOut); }
			}

			public override ILexem DsPath
			{
				get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
			}

			/// <summary>
			/// No code path is given; FillCustom marks CODE_USL as null.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return null; }
			}

			/// <summary>
			/// Adds the bed structure and division codes that FillCustom reads for PROFIL, PODR and
			/// LPU_1.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
				pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode));
				pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.sipV002Profile));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
			}
            /// <summary>
            /// Uses the same day count as the scheme line: calendar days between DatIn and DatOut,
            /// minimum 1. A missing bed or bed profile adds an error and leaves PROFIL unset.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DAY_IN_REANIMATION rd = (DAY_IN_REANIMATION)bo;
				var s = (SCHET_USL_60)su;
				s.CODE_USL.IsNull = true;
				s.LPU_1.Value = rd.Division.Branch.TFomsCode.Value;
				s.DET.Value = sluch.DET.Value;
				s.PODR.Value = rd.Division.CodeMz.Value;
				if (rd.StructureBed != null && rd.StructureBed.V002Profile != null)
					((SCHET_USL)s).PROFIL.Value = rd.StructureBed.V002Profile.Id.Value;
				else
					errBuilder.AppendLine("Не указан профиль койки нахождения в реанимации V002.");
				if (rd.DatIn.Date == rd.DatOut.Date)
				{
					((SCHET_USL)s).KOL_USL.Value = 1;
				}
				else
				{
					((SCHET_USL)s).KOL_USL.Value = (decimal)(rd.DatOut.Date - rd.DatIn.Date).Days;
				}
			}
		}

		class ResearchRecordUslBuilder : SchetUslBuilder
		{
			/// <summary>
			/// Bills diagnostics results, with the service code taken from the research economic
			/// code.
			/// </summary>
			internal ResearchRecordUslBuilder(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			public override Path LpuPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}
			public override Path DivisionPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipDivision); }
			}
			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}

			/// <summary>
			/// Both dates are the posting date, the same date FillSluch checks against the
			/// movement's DatIn..DatOut.
			/// </summary>
			public override ILexem DateInPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}
			public override ILexem DateOutPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			public override ILexem DsPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode); }
			}

			/// <summary>
			/// Adds the division codes and quantity that FillCustom copies.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}

            /// <summary>
            /// Sets LPU_1, PODR and the quantity from the result itself, and DET from the case.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
				var s = (SCHET_USL_60)su;
				s.LPU_1.Value = dr.Division.Branch.TFomsCode.Value;
				s.DET.Value = sluch.DET.Value;
				s.PODR.Value = dr.Division.CodeMz.Value;
				s.KOL_USL.Value = dr.Quantity.Value;
			}
		}
	}
}
