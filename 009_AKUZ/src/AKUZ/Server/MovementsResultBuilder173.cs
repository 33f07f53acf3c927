/*
 * Turns one hospital stay result (a MOVEMENT_RESULT) into billing records: the patient record
 * (SCHET_ZAP), a case record (SCHET_SLUCH_173) and the case's nested referral, drug, oncology,
 * consultation and service-line records. RequiredAttributes lists every attribute path the fill
 * methods read. FillZap adjusts the patient record when the stay belongs to a newborn.
 * CreateNewSluch makes the case record, and FillSluch fills it. FillSluch passes service lines to
 * two nested SchetUslBuilder subclasses through SchetBuilder.FillUsl. Most data problems are added
 * as text lines to the error builder, or to the case's Error field, and filling goes on.
 */
namespace AKUZ.Server
{
	using System;
	using System.Text;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Data;
	using PriteTra.Expression;
	using AKUZ.Common;
	using PriteTra.Common.Fields;
	using AKUZ.Server;

	/// <summary>
	/// Stay-result builder for the 173 layout. Its overrides tell the base builder which entity it
	/// handles and which attribute paths give that entity's date, event and post.
	/// </summary>
	class MovementsResultBuilder173 : SchetBuilder173
	{
		/// <summary>
		/// Makes service lines from hospital records. It is created with this builder as its
		/// parent. RequiredAttributes also calls it to add its own paths to the hospital-records
		/// collection.
		/// </summary>
		private HospitalRecordUslBuilder173 _hosprecordBuilder;
		/// <summary>
		/// Makes service lines from service waiver records. It is set up the same way as the
		/// hospital record builder and adds its paths to the waivers collection.
		/// </summary>
		private WaivesUslBuilder173 _waivesUslBuilder;

		/// <summary>
		/// Points at the stay's out date. FillSluch also copies this attribute into DATE_2.
		/// </summary>
		public override Path DatePath
		{
			get { return new Path(MOVEMENT_RESULT.siaDatOut); }
		}

		/// <summary>
		/// Entity name of the stay result. FillSluch casts every object it receives to
		/// MOVEMENT_RESULT.
		/// </summary>
		public override string Entity
		{
			get { return MOVEMENT_RESULT._Entity; }
		}

		/// <summary>
		/// Link to the stay's ambulance event. FillSluch expects this event to be an
		/// EMERGENCY_EVENT and reports an error otherwise.
		/// </summary>
		public override Path EventPath
		{
			get { return new Path(MOVEMENT_RESULT.sipAmbulanceEvent); }
		}

		public override Path PostPath
		{
			get { return new Path(MOVEMENT_RESULT.sipPost); }
		}

		/// <summary>
		/// Both nested builders are created here, before anything reads RequiredAttributes, because
		/// that getter calls them.
		/// </summary>
		internal MovementsResultBuilder173() : base()
		{
			this._hosprecordBuilder = new HospitalRecordUslBuilder173(this);
			this._waivesUslBuilder = new WaivesUslBuilder173(this);
		}

		/// <summary>
		/// Starts from the base collection and adds every path that FillZap, FillSluch and
		/// fillOnkUsl read. When one of those methods starts reading a new attribute, add its path
		/// here as well. OUTCOME_OF_INSPECTION paths describe attributes that FillSluch reads from
		/// the same object, which it also casts to OUTCOME_OF_INSPECTION. A StepAs step limits the
		/// rest of the path to objects of that subtype.
		/// </summary>
		public override PathsCollection RequiredAttributes
		{
			get
			{
				PathsCollection requiredAttributes = base.RequiredAttributes;

				// The in and out dates become DATE_1 and DATE_2. The branch's LPU type is listed
				// here but is not read by the fill methods in this class.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaDatIn));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipPost));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				// The ambulance event is narrowed to EMERGENCY_EVENT, the same type test FillSluch
				// makes before it copies the reception diagnosis into DS0.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				// Council goal code and council date feed the SCHET_CONS records. Accompanying
				// disease code and type feed DS2 and DS3.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				// Research code, economic code and patient model feed the high-tech care fields
				// (METOD_HMP, VID_HMP, MODEL_HMP) when the research is a VMP_SERVICE.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipV022PatientModel, V022_PATIENT_MODEL.siaIDMPAC));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				// The card number becomes NHISTORY. The child registration's sex, birth date,
				// child number and multiple-birth flag are what FillZap uses to rewrite a
				// newborn's patient record.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaDataBurn));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichMultipleBorn));

				// Oncology treatment case paths feed the SCHET_ONK_SL block in FillSluch: reason,
				// stage, T/N/M, dose, fractions, weight, height and body surface area.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));

				// Diagnostic entries carry both morphology (N007/N008) and IHC (N010/N011)
				// references, because DIAG_TIP decides which pair FillSluch reads.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));

				// Protocol code and date feed the SCHET_B_PROT records.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

				// Oncology service paths, down to drug schemes and injection dates, are read by
				// fillOnkUsl.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
				
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

				/* LEK_PREP */
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
				// Drug preparation paths feed the SCHET_LEK_PR_SL records. NeedMNN must be loaded
				// because FillSluch reads it through GetAttribute and casts it to bool. The two
				// EHR reference ids become the dose unit and the injection method.
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR));

				// Weight and pregnancy term are listed twice. FillZap reads them on a
				// CHILD_REGISTRATION itself, for VNOV_D. FillSluch reads them on the children of a
				// MEDICALCARD_REGISTRATION, for VNOV_M. Hospitalization type is also reachable
				// from either registration kind.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaWeight));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaPregnantTerm));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sipHospitalizationType));

				// The division code and branch code make up LPU_1. The division type chooses
				// USL_OK, VIDPOM and IDSP.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));

				// These two links are null-checked in FillSluch and give ISHOD and RSLT.
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));

				// Route records reached through the relationships become SCHET_NAPR referrals. The
				// last path loads the relationships of diagnostic routes so that FillSluch can
				// find a linked CANCEL_DIAGNOSTICS.
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), PRESCRIPTION_RECORD.siaRouteDate));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

				// GetCollection returns the nested collection for hospital records, so the paths
				// added to it start at a hospital record and not at the stay.
				PathsCollection hospitalRecordsCollection = requiredAttributes.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));

				// The pay type is needed for the bit test in FillSluch that decides which hospital
				// services are billed.
				hospitalRecordsCollection.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
				hospitalRecordsCollection.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sichVidOplatiy));

				// The hospital record builder adds its own paths to the same nested collection.
				this._hosprecordBuilder.CollectRequiredAttributes(hospitalRecordsCollection);

				// The waiver records get their own nested collection, which the waivers builder
				// fills.
				PathsCollection waiversCollection = requiredAttributes.GetCollection(new Path(MOVEMENT_RESULT.sicServiceWaiversInformations));

				this._waivesUslBuilder.CollectRequiredAttributes(waiversCollection);
				return requiredAttributes;
			}
		}

		/// <summary>
		/// Runs the base fill first and then only acts when the stay's registration is a
		/// CHILD_REGISTRATION. In that case the record is turned into a newborn record: the values
		/// already in the patient fields are kept as the parent's (_P) fields, and the patient
		/// fields are rewritten.
		/// </summary>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);

			CHILD_REGISTRATION cr = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
			if (cr != null)
			{
				// NOVOR joins the sex code, the birth date as six ddMMyy digits and the child
				// number. For example, sex code 1 and child number 2 give "1", then the six date
				// digits, then "2".
				sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", cr.Sex.Code.Value, cr.DataBurn.Value, cr.ChildNumber.Value);

				// These copies must happen before the lines below overwrite FAM, IM, OT, W and DR.
				// Done the other way round, the parent's data would be lost.
				sz.FAM_P.Value = sz.FAM.Value;
				sz.IM_P.Value = sz.IM.Value;
				sz.OT_P.Value = sz.OT.Value;
				sz.W_P.Value = sz.W.Value;
				sz.DR_P.Value = sz.DR.Value;

				// Name fields are cleared so that the patient's names are kept only in the _P
				// fields.
				sz.FAM.Value = null;
				sz.IM.Value = null;
				sz.OT.Value = null;

				// Sex and birth date now belong to the newborn. FillSluch later computes DET from
				// this DR.
				sz.W.Value = cr.Sex.Code.Value;
				sz.DR.Value = cr.DataBurn.Value;

				// A multiple-birth flag of 1 adds code "1" to OS_SLUCH, after a ';' separator when
				// OS_SLUCH already has a value.
				if (!cr.MultipleBorn.IsNull && cr.MultipleBorn.Value == 1)
				{
					if (sz.OS_SLUCH == null)
					{
						sz.OS_SLUCH = "1";
					}
					else
					{
						sz.OS_SLUCH += ";1";
					}
				}

				// Low birth weight needs both values, a term below 38 and a weight strictly
				// between 200 and 2500. For example, 1800 at term 34 is recorded. 2500, or 1800 at
				// term 38, is not.
				if (!cr.Weight.IsNull && !cr.PregnantTerm.IsNull && cr.PregnantTerm.Value < 38 && cr.Weight.Value < 2500 && cr.Weight.Value > 200)
				{
					sz.VNOV_D.Value = cr.Weight.Value;
				}
			}

		}

		/// <summary>
		/// Fills one case record from the stay. Checks that fail add a line to errBilder and do not
		/// stop the method. The SCHET_ONK_SL, diagnostic, protocol and consultation records are
		/// created through GetInstance on the case's Apartment and then attached to the case.
		/// </summary>
		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			SCHET_SLUCH_173    schetSluch     = (SCHET_SLUCH_173)sluch;
			MOVEMENT_RESULT    movementResult = (MOVEMENT_RESULT)bo;
			
			// Only EMERGENCY_EVENT stays are inpatient cases. For any other event a message is
			// added and the case is still filled.
			if (!(movementResult.AmbulanceEvent is EMERGENCY_EVENT))
			{
				errBilder.AppendLine("Случай не является стационарным.");
			}

			// LPU_1 is the branch code, a dot and the division code. For example, branch 12 and
			// division 3 give "12.3".
			schetSluch.LPU_1.Value     = string.Format("{0}.{1}", movementResult.Division.Branch.BranchCode.Value, movementResult.Division.Code.Value);

			// A child registration's card number gets "-p" and the child number added, so card
			// 4512 with child 2 gives "4512-p2". An empty card number leaves NHISTORY unset and
			// adds a message.
			if (!movementResult.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				if (movementResult.MedicalcardRegistration is CHILD_REGISTRATION)
				{
					schetSluch.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).ChildNumber.Value.ToString();
				}
				else
				{
					schetSluch.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
				}
			}
			else
			{
				errBilder.AppendLine("Номер стат карты не может быть пустым.");
			}

			// One unit per case. The case dates are the stay's in and out dates.
			schetSluch.ED_COL.Value = 1;
			schetSluch.DATE_1.Value = movementResult.DatIn.Value;
			schetSluch.DATE_2.Value = movementResult.DatOut.Value;

			// детское учреждение
			DateTime dr = schetSluch.SchetZap.DR.Value;
			// DET is 1 when the patient is under 18 on the admission date, meaning DR plus 18
			// years falls after DATE_1. On the 18th birthday itself the two dates are equal, so
			// DET is 0. For a newborn, DR is the child's birth date set in FillZap.
			if(dr.AddYears(18) > schetSluch.DATE_1.Value)
			{
				schetSluch.DET.Value = 1;
			}
			else
			{
				schetSluch.DET.Value = 0;
			}

			// DS0 is set only when the event is an emergency event with a reception diagnosis that
			// has an ICD code. Otherwise it stays unset.
			if (movementResult.AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis != null && !((DIAGNOSIS)((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
			{
				schetSluch.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
			}

			/* DS1 */
			schetSluch.DS1.Value = movementResult.MKBCode.Value;


			// если код мэса не заполнен
			if (movementResult.Mes != null && schetSluch.CODE_MES1.IsEmpty)
			{
				// The stay's MES code is copied only into an empty CODE_MES1. A value that is
				// already there is kept.
				schetSluch.CODE_MES1.Value = movementResult.Mes.Code.Value;
			}

			// Accompanying diseases with a code go to DS2 when their type is 0 and to DS3 when
			// their type is 1. Codes are joined with ';', for example "I10;E11". Other types and
			// empty codes are skipped.
			foreach (ACCOMPANYING_DISEASES ad in movementResult.AccompanyingDiseasess)
			{
				if (!ad.MKBCode.IsEmpty)
				{
					if (ad.TypeDisease.Value == 0)
					{
						if (schetSluch.DS2.IsEmpty)
						{
							schetSluch.DS2.Value = ad.MKBCode.Value;
						}
						else
						{
							schetSluch.DS2.Value += ";" + ad.MKBCode.Value;
						}
					}
					else if (ad.TypeDisease.Value == 1)
					{
						if (schetSluch.DS3.IsEmpty)
						{
							schetSluch.DS3.Value = ad.MKBCode.Value;
						}
						else
						{
							schetSluch.DS3.Value += ";" + ad.MKBCode.Value;
						}
					}
				}
			}

			// Reference enum values are looked up by kind and code through this holder and
			// compared with EqualsTo.
			EnumHolder currentEnumHolder = SchetBuilder.CurrentEnumHolder;
			
			VCLib.Entities.ENUMS hospType;
			// A main registration holds the hospitalization type itself. Its low-weight children,
			// under the same test as in FillZap, are listed in VNOV_M, for example "1800;2100".
			if (movementResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
			{
				hospType = ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).HospitalizationType;

				foreach (CHILD_REGISTRATION child in ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).ChildRegistration)
				{
					if (!child.Weight.IsNull && !child.PregnantTerm.IsNull && child.PregnantTerm.Value < 38 && child.Weight.Value < 2500 && child.Weight.Value > 200)
					{
						if (schetSluch.VNOV_M.IsEmpty)
						{
							schetSluch.VNOV_M.Value = child.Weight.Value.ToString();
						}
						else
						{
							schetSluch.VNOV_M.Value += ";" + child.Weight.Value.ToString();
						}
					}
				}
			}
			else
			{
				// For a child registration, the hospitalization type is read from the registration
				// that the child record points to.
				hospType = ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
			}
		
			// EXTR is 1 when the type matches HospitalizationType code 1 and 2 for any other type.
			if (hospType.EqualsTo(currentEnumHolder["HospitalizationType", 1, (Apartment)null]))
			{
				schetSluch.EXTR.Value = 1;
			}
			else
			{
				schetSluch.EXTR.Value = 2;
			}

			// DivisionType code 2 sets USL_OK 1, VIDPOM 31 and IDSP 32. Codes 8, 9 and 10 all set
			// USL_OK 2, VIDPOM 13 and IDSP 34. Any other type leaves the three fields unset and
			// adds a message.
			VCLib.Entities.ENUMS divisionType = movementResult.Division.DivisionType;
			if (divisionType.EqualsTo(currentEnumHolder["DivisionType", 2, (Apartment)null]))
			{
				schetSluch.USL_OK.Value = 1;
				schetSluch.VIDPOM.Value = 31;
				schetSluch.IDSP.Value = 32;
			}
			else if (divisionType.EqualsTo(currentEnumHolder["DivisionType", 8, (Apartment)null]))
			{
				schetSluch.USL_OK.Value = 2;
				schetSluch.VIDPOM.Value = 13;
				schetSluch.IDSP.Value = 34;
			}
			else if (divisionType.EqualsTo(currentEnumHolder["DivisionType", 9, (Apartment)null]))
			{
				schetSluch.USL_OK.Value = 2;
				schetSluch.VIDPOM.Value = 13;
				schetSluch.IDSP.Value = 34;
			}
			else if (divisionType.EqualsTo(currentEnumHolder["DivisionType", 10, (Apartment)null]))
			{
				schetSluch.USL_OK.Value = 2;
				schetSluch.VIDPOM.Value = 13;
				schetSluch.IDSP.Value = 34;
			}
			else
			{
				errBilder.AppendLine("Подразделение МО не является стационаром");
			}


			// Each missing link adds its own message. A present link copies its reference id into
			// ISHOD or RSLT.
			if (movementResult.TreatmentOutcome == null)
			{
				errBilder.AppendLine("Не указан результат обращения.");
			}
			else
			{
				schetSluch.ISHOD.Value = movementResult.TreatmentOutcome.IDIZ.Value;
			}

			if (movementResult.TreatmentResult == null)
			{
				errBilder.AppendLine("Не указан исход заболевания");
			}
			else
			{
				schetSluch.RSLT.Value = movementResult.TreatmentResult.IDRMP.Value;
			}

			// For a VMP_SERVICE research, IDSP is overwritten with 13. This block must stay after
			// the division-type block, or that block would replace the 13.
			if (movementResult.Research is VMP_SERVICE)
			{
				schetSluch.METOD_HMP.Value = movementResult.Research.Code.Value;
				schetSluch.VID_HMP.Value = movementResult.Research.EconomicCode.Value;
				schetSluch.IDSP.Value = 13;
				if (movementResult.V022PatientModel != null)
				{
					schetSluch.MODEL_HMP.Value = movementResult.V022PatientModel.IDMPAC.Value;
				}
			}
			

			// Each relationship that links a ROUTE_RECORD with RouteToOnk set becomes a
			// SCHET_NAPR. A ROUTE_TO_DIAGNOSTICS is skipped when any of its own relationships
			// links a CANCEL_DIAGNOSTICS. Types are checked by comparing Description.Name.
			foreach (MEDICAL_RECORD_RELATIONSHIP record in movementResult.Relationships)
			{
				ROUTE_RECORD route = record.MedicalRecordLink as ROUTE_RECORD;

				if (route != null && route.RouteToOnk != null)
				{
					bool allowAddRoute = true;
					if (route.Description.Name == ROUTE_TO_DIAGNOSTICS._Entity)
					{
						foreach (MEDICAL_RECORD_RELATIONSHIP childRecord in route.Relationships)
						{
							if (childRecord.MedicalRecordLink.Description.Name == CANCEL_DIAGNOSTICS._Entity)
							{
								allowAddRoute = false;
							}
						}
					}
					if (allowAddRoute)
					{
						SCHET_NAPR schetNapr = (SCHET_NAPR)schetSluch.SchetNaprs.AddNewChild();
						schetNapr.NAPR_DATE.Value = route.RouteDate.Value;
						schetNapr.NAPR_MO.Value = route.PerformerLpu.LpuCode.Value;
						schetNapr.NAPR_V.Value = route.RouteToOnk.V028ReferralType.IDVN.Value;

						// The research method and the referred service are filled only for
						// diagnostics routes that have a research method.
						if (route.RouteToOnk.V029ResearchMethod != null && route is ROUTE_TO_DIAGNOSTICS)
						{
							schetNapr.MET_ISSL.Value = route.RouteToOnk.V029ResearchMethod.IDMET.Value;
							schetNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)route).Research.EconomicCode.Value;
						}

						// DS_ONK becomes 1 if any added route has the flag set. Nothing here sets
						// it back to 0.
						if (route.RouteToOnk.DS_ONK.Value)
						{
							schetSluch.DS_ONK.Value = 1;
						}
					}
				}
			}

			// Problems with drug preparations are collected in a local builder and stored in the
			// case's Error field, not in errBilder. When Error already has text, the new lines are
			// added after a newline.
			if (movementResult.MovementResultLekPrepLink != null)
			{
				StringBuilder sb = new StringBuilder();
				if(!movementResult.MovementResultLekPrepLink.Weight.IsNull)
				{
					schetSluch.WEI.Value = movementResult.MovementResultLekPrepLink.Weight.Value;
				}

				foreach (LEK_PREP l in movementResult.MovementResultLekPrepLink.LekPreps)
				{
					// Each preparation adds one SCHET_LEK_PR_SL with its injection date and scheme
					// code.
					var lek_pr_sl = (SCHET_LEK_PR_SL)schetSluch.LekPrSls.AddNewChild();
					lek_pr_sl.DATA_INJ.Value = l.DateInj.Value;
					lek_pr_sl.CODE_SH.Value = l.V032DrugGrReg.ScheDrugGrCd.Value;

					// NeedMNN decides whether a drug id and a dose are required. Without it, a
					// missing id or dose is not reported.
					bool needMnn = (bool)(l.GetAttribute(LEK_PREP.siaNeedMNN));

					// REGNUM comes from the N020 drug reference. When that reference is missing
					// and NeedMNN is set, a message naming the scheme code is collected.
					if (l.N020OnkLekp != null)
					{
						lek_pr_sl.REGNUM.Value = l.N020OnkLekp.ID_LEKP.Value;
					}
					else if (needMnn)
					{
						sb.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", l.V032DrugGrReg.ScheDrugGrCd.Value);
						sb.AppendLine();
					}

					if (!l.CodeMark.IsEmpty)
					{
						lek_pr_sl.COD_MARK.Value = l.CodeMark.Value;
					}
					
					// The dose record takes its unit and method from the ids of two EHR reference
					// records, and its amount and injection count from the dose. If NeedMNN is set
					// and there is no dose, a message is collected.
					if (needMnn)
					{
						if (l.LekDose != null)
						{
							var lek_dose_sl = (SCHET_LEK_DOSE_SL)lek_pr_sl.LekDoseSls.AddNewChild();
							lek_dose_sl.ED_IZM.Value = l.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
							lek_dose_sl.DOSE_INJ.Value = l.LekDose.DoseInj.Value;
							lek_dose_sl.METHOD_INJ.Value = l.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
							lek_dose_sl.CODE_INJ.Value = l.LekDose.ColInj.Value;
						}
						else
						{
							sb.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", l.V032DrugGrReg.ScheDrugGrCd.Value);
							sb.AppendLine();
						}
					}
				}

				// Nothing is written to Error when no preparation had a problem.
				if (sb.Length > 0)
				{
					if (schetSluch.Error.IsEmpty)
					{
						schetSluch.Error.Value = sb.ToString();
					}
					else
					{
						schetSluch.Error.Value += System.Environment.NewLine + sb.ToString();
					}
				}
			}

			// A new SCHET_ONK_SL is filled and attached to the case at the end. For DS1_T, the
			// N018 reason wins over the N000 value when both are set. Missing references leave
			// their fields unset.
			if (movementResult.OnkTreatmentCase != null)
			{
				SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)schetSluch.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);

				if (movementResult.OnkTreatmentCase.N018OnkReas != null)
				{
					schetOnkSl.DS1_T.Value = movementResult.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				}
				else if (movementResult.OnkTreatmentCase.N000Ds1T != null)
				{
					schetOnkSl.DS1_T.Value = movementResult.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				}

				if (movementResult.OnkTreatmentCase.N002OnkStad != null)
				{
					schetOnkSl.STAD.Value = movementResult.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				}

				if (movementResult.OnkTreatmentCase.N003OnkT != null)
				{
					schetOnkSl.ONK_T.Value = movementResult.OnkTreatmentCase.N003OnkT.ID_T.Value;
				}

				if (movementResult.OnkTreatmentCase.N004OnkN != null)
				{
					schetOnkSl.ONK_N.Value = movementResult.OnkTreatmentCase.N004OnkN.ID_N.Value;
				}

				if (movementResult.OnkTreatmentCase.N005OnkM != null)
				{
					schetOnkSl.ONK_M.Value = movementResult.OnkTreatmentCase.N005OnkM.ID_M.Value;
				}

				// MTSTZ is 1 when the flag is true and stays unset when it is false.
				if (movementResult.OnkTreatmentCase.MTSTZ.Value)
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

				// DIAG_TIP 1 reads the morphology references N007 and N008. Any other value reads
				// the IHC references N010 and N011. The result is written only when the reference
				// matching the type is set.
				foreach (B_DIAG bd in movementResult.OnkTreatmentCase.BDiags)
				{
					B_DIAG bdiag = (B_DIAG)bd;
					SCHET_B_DIAG sd = (SCHET_B_DIAG)schetSluch.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);

					sd.DIAG_CODE.Value = bdiag.DIAG_TIP.Value == 1 ? bdiag.N007OnkMrf.ID_Mrf.Value : bdiag.N010OnkIgh.ID_Igh.Value;

					if (bdiag.DIAG_TIP.Value == 1 ? bdiag.N008OnkMrfRt != null : bdiag.N011OnkIghRt != null)
					{
						sd.DIAG_RSLT.Value = bdiag.DIAG_TIP.Value == 1 ? bdiag.N008OnkMrfRt.ID_R_M.Value : bdiag.N011OnkIghRt.ID_R_I.Value;
					}

					sd.DIAG_TIP.Value = bdiag.DIAG_TIP.Value;
					if (!bdiag.DIAG_DATE.IsNull)
					{
						sd.DIAG_DATE.Value = bdiag.DIAG_DATE.Value;
					}
					sd.REC_RSLT.Value = bdiag.REC_RSLT.Value;
					schetOnkSl.SchetBDiags.Add(sd);
				}

				// Each protocol becomes a SCHET_B_PROT with its N001 code and date.
				foreach (B_PROT bp in movementResult.OnkTreatmentCase.BProts)
				{
					B_PROT bprot = (B_PROT)bp;
					SCHET_B_PROT sp = (SCHET_B_PROT)schetSluch.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
					sp.PROT.Value = bprot.N001OnkPrOt.ID_PrOt.Value;
					sp.D_PROT.Value = bprot.D_PROT.Value;
					schetOnkSl.SchetBProts.Add(sp);
				}

				// Each oncology service becomes a new SCHET_ONK_USL, which fillOnkUsl fills.
				foreach (ONKO_SERVICE onkService in movementResult.OnkTreatmentCase.OnkoServices)
				{
					var schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
					fillOnkUsl(schetOnkUsl, (ONKO_SERVICE)onkService);
				}

				schetSluch.SchetOnkSls = schetOnkSl;
			}
			// Only hospital services whose research has bit 1 set in PayType are billed, and only
			// abortion or surgical operations among them. For example, PayType 3 passes and 2 does
			// not. They become service lines through the hospital record builder.
			foreach (HOSPITAL_RECORD hosprecord in movementResult.HospitalRecords)
			{
				if (hosprecord is HOSPITAL_SERVICE)
				{
					HOSPITAL_SERVICE hospitalService = (HOSPITAL_SERVICE)hosprecord;

					if (hospitalService.Research != null && (hospitalService.Research.PayType.Value & 1) != 0)
					{
						if (hospitalService is ABORT_OPERATION || hospitalService is SURGICAL_OPERATION)
						{
							SchetBuilder.FillUsl(sluch, SCHET_USL_173._Entity, hospitalService, this._hosprecordBuilder);
						}
					}
				}
			}

			// Every waiver record becomes a service line through the waivers builder.
			foreach (SERVICE_WAIVERS_INFORMATION waversInfo in movementResult.ServiceWaiversInformations)
			{
				SchetBuilder.FillUsl(sluch, SCHET_USL_173._Entity, waversInfo, this._waivesUslBuilder);
			}

			// Councils are read by casting the same object to OUTCOME_OF_INSPECTION. DT_CONS is
			// left unset when the council date is missing.
			foreach (COUNCIL council in ((OUTCOME_OF_INSPECTION)bo).Councils)
			{
				SCHET_CONS schetCons = (SCHET_CONS)schetSluch.Apartment.GetInstance(SCHET_CONS._Entity, true);
				schetCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
				if (!council.CouncilDate.IsNull)
				{
					schetCons.DT_CONS.Value = council.CouncilDate.Value;
				}
				schetSluch.SchetConss.Add(schetCons);
			}

			// Links the case back to the medical record id and the data index of the source
			// object.
			schetSluch.Event.Value = movementResult.MedicalRecordID.Value;
			schetSluch.EntityIndex.Value = bo.DataIndex;
		}

		/// <summary>
		/// Copies the optional reference ids of one oncology service. A reference that is not set
		/// leaves its field unset, and PPTR is 1 only when the flag is true.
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

			if (os.PPTR.Value)
			{
				schetOnkUsl.PPTR.Value = 1;
			}
			
			// Each drug record becomes a SCHET_LEK_PR. REGNUM prefers the N020 id over the V011
			// registration number.
			foreach (LEK_PR lp in os.LekPrs)
			{
				var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

				if (lp.N020OnkLekp != null)
				{
					schetLekPr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
				}
				else if (lp.V011Drug != null)
				{
					schetLekPr.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
				}
				if (lp.V024DoprKr != null)
				{
					schetLekPr.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
				}

				// Injection dates are written as yyyy-MM-dd, each followed by ';'. Two dates give
				// "date1;date2;" with a trailing separator, and no dates give an empty string.
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach (LEK_PR_DATE_INJ_LINK di in lp.LekPrDateInjLinks)
				{
					LEK_PR_DATE_INJ_LINK dil = (LEK_PR_DATE_INJ_LINK)di;
					sb.AppendFormat("{0:yyyy-MM-dd};", dil.DATE_INJ.Value);
				}
				schetLekPr.DATE_INJ.Value = sb.ToString();
			}
		}


		/// <summary>
		/// Gets a new case instance from the patient record's Apartment, adds it to that record's
		/// case list and returns it for FillSluch to fill.
		/// </summary>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			SCHET_SLUCH_173 schetSluch = (SCHET_SLUCH_173)sz.Apartment.GetInstance(SCHET_SLUCH_173._Entity, true);
			sz.SchetSluchs.Add(schetSluch);

			return schetSluch;
		}

		/// <summary>
		/// Builds a criterion that matches the medical record id against the object's primary key
		/// as a string.
		/// </summary>
		public override ILexem GetBillLexem(BaseObject bObj)
		{
			Criterion cr = new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));

			return cr;
		}
		
		/// <summary>
		/// Describes, for the base service-line builder, where a hospital record keeps its LPU,
		/// division, post, dates, diagnosis and service code. FillCustom then adds the fields this
		/// layout needs.
		/// </summary>
		class HospitalRecordUslBuilder173 : SchetUslBuilder
		{
			internal HospitalRecordUslBuilder173(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			/// <summary>
			/// The LPU is reached through the record's division and branch.
			/// </summary>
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
				get { return new Path(HOSPITAL_RECORD.sipPost); }
			}

			/// <summary>
			/// The posting date is the service's start date. DateOutPath also uses it as its
			/// fallback.
			/// </summary>
			public override ILexem DateInPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			/// <summary>
			/// Builds a conditional expression that gives the hospital service's own out date when
			/// the criterion comparing it with null holds, and the posting date otherwise.
			/// </summary>
			public override ILexem DateOutPath
			{
				get 
				{ 
					Path pRealDateOut = new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.siaDateOut);

					return new Case().If((Lexem)new Criterion(pRealDateOut, new ConstOperand(null), true), (Lexem)pRealDateOut).Else((Lexem)new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				}
			}

			public override ILexem DsPath
			{
				get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
			}

			/// <summary>
			/// The service code comes from the research code, read only when the record is a
			/// HOSPITAL_SERVICE.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
			}

			/// <summary>
			/// Adds the quantity, the posting date, and the surgical extension serial numbers and
			/// device ids that FillCustom reads.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);

				pc.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.siaQuantity));
				pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				pc.Add(new Path(new StepAs(SURGICAL_OPERATION._Entity), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
				pc.Add(new Path(new StepAs(SURGICAL_OPERATION._Entity), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));
			}

			/// <summary>
			/// After the base fill, each extension link of a surgical operation becomes a
			/// SCHET_MED_DEV dated at the operation's posting date. DET, PODR and LPU_1 are copied
			/// from the case, so FillSluch must have set them before it calls FillUsl, as it does.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				SURGICAL_OPERATION so = bo as SURGICAL_OPERATION;

				if (so != null)
				{
					foreach (SURGICAL_OPERATION_EXTENSION_LINK l in so.SurgicalOperationExtensionLinks)
					{
						SCHET_MED_DEV medDev = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
						medDev.DATE_MED.Value = so.PostingDate.Value;
						medDev.CODE_MEDDEV.Value = l.EhrRus9pdrcq63tv.IdEHR.Value;
						medDev.NUMBER_SER.Value = l.SerialNumber.Value;
					}
				}

				su.DET.Value = sluch.DET.Value;
				su.PODR.Value = sluch.PODR.Value;
				su.LPU_1.Value = sluch.LPU_1.Value;

				// Only an ADD_HOSPITAL_SERVICE sets KOL_USL from its quantity.
				if (bo is ADD_HOSPITAL_SERVICE)
				{
					su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
				}
			}
		}
		
		/// <summary>
		/// Describes a waiver record for the base service-line builder. It reaches the LPU,
		/// division and diagnosis through the waiver's stay result, and uses one date for both
		/// start and end.
		/// </summary>
		class WaivesUslBuilder173 : SchetUslBuilder
		{
			internal WaivesUslBuilder173(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}

			public override Path DivisionPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.sipMovementResult, MOVEMENT_RESULT.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.siaDate); }
			}

			public override ILexem DateOutPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.siaDate); }
			}

			public override ILexem DsPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.sipMovementResult, OUTCOME_OF_INSPECTION.siaMKBCode); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(SERVICE_WAIVERS_INFORMATION.sipMedicalService, MEDICAL_SERVICE.siaCode); }
			}

			/// <summary>
			/// The reason and the service's economic code are read in FillCustom.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);

				pc.Add(new Path(SERVICE_WAIVERS_INFORMATION.sichReason));
				pc.Add(new Path(SERVICE_WAIVERS_INFORMATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
			}

			/// <summary>
			/// After the base fill, copies DET, PODR and LPU_1 from the case and puts the waiver
			/// reason into NPL. VID_VME is set only when the service has an economic code.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				SERVICE_WAIVERS_INFORMATION wi = (SERVICE_WAIVERS_INFORMATION)bo;

				su.DET.Value = sluch.DET.Value;
				su.PODR.Value = sluch.PODR.Value;
				su.LPU_1.Value = sluch.LPU_1.Value;
				su.NPL.Value = wi.Reason.Value;
				if (!wi.MedicalService.EconomicCode.IsEmpty)
				{
					su.VID_VME.Value = wi.MedicalService.EconomicCode.Value;
				}
			}
		}
	}
}
