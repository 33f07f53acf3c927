/*
 * Turns a hospital movement result (MOVEMENT_RESULT) into billing data: the patient entry
 * (SCHET_ZAP), one case (SCHET_SLUCH_06) and its child rows for referrals, drugs, oncology
 * details, consultations, KSLP coefficients and services. RequiredAttributes lists every attribute
 * path the fill methods read, so the data is loaded before they run. FillZap runs before
 * FillSluch, and FillSluch reads the birth date that FillZap may replace. Services come from the
 * movement's hospital records. Reanimation days go through one nested service builder and
 * qualifying hospital services through another, both created once in the constructor and reused
 * for every record.
 */
namespace AKUZ.Server
{
    using System;
    using System.Text;
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PHARM.Entities;

    /// <summary>
    /// Billing builder for movement results. It reads the record through the MOVEMENT_RESULT,
    /// OUTCOME_OF_INSPECTION and MEDICAL_RECORD views of the same object, so all three sets of
    /// paths and casts apply to one entity.
    /// </summary>
    class MovementsResultBuilder06 : SchetBuilder06
    {
        /// <summary>
        /// Created once with this builder as its parent. It fills service rows for HOSPITAL_SERVICE
        /// records and adds their paths to the hospital-records sub-collection.
        /// </summary>
        HospitalRecordUslBuilder06 _hosprecordBuilder;
        /// <summary>
        /// Created once with this builder as its parent. It fills service rows for
        /// DAY_IN_REANIMATION records and adds their paths to the sub-collection reached through
        /// the reanimation StepAs.
        /// </summary>
        DayInReanimationUslBuilder06 _dayInReanimationBuilder;

        /// <summary>
        /// Discharge date of the movement, exposed to the base builder as the record's date.
        /// </summary>
        public override Path DatePath => new Path(MOVEMENT_RESULT.siaDatOut);

        public override string Entity => "AKUZ.MOVEMENT_RESULT";

        /// <summary>
        /// Path to the ambulance event. FillSluch requires that event to be an EMERGENCY_EVENT.
        /// </summary>
        public override Path EventPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);

        public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

        /// <summary>
        /// Passing this lets each nested service builder reach back to the parent builder, for
        /// example when FillUsl fills service rows for a case.
        /// </summary>
        public MovementsResultBuilder06()
        {
            this._hosprecordBuilder = new HospitalRecordUslBuilder06(this);
            this._dayInReanimationBuilder = new DayInReanimationUslBuilder06(this);
        }

        /// <summary>
        /// Adds to the base paths every attribute that FillSluch and FillZap dereference, so a new
        /// attribute read in those methods needs a matching path here. StepAs steps narrow a
        /// reference to a subtype, so a path through one applies only when the object is that
        /// subtype.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection and extends it, so attributes the base FillZap
                // and FillSluch need stay requested.
                var pc = base.RequiredAttributes;

                pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                pc.Add(new Path(MEDICAL_RECORD.sipPost));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // Reception diagnosis is reachable only when the ambulance event is an
                // EMERGENCY_EVENT, which FillSluch checks before it reads DS0.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                // The registration may be a CHILD_REGISTRATION or a MEDICALCARD_REGISTRATION, so
                // child-only attributes are requested through a StepAs to the child type.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
                // Oncology treatment case attributes feed the SCHET_ONK_SL block, the B_DIAG and
                // B_PROT rows and fillOnkUsl.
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

                // Drug link attributes feed the WEI value and the SCHET_LEK_PR_SL rows and their
                // dose rows in FillSluch.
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
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
                // Newborn weight and gestation term are requested on both paths: directly when the
                // registration is a child, and through the mother's child collection when it is a
                // MEDICALCARD_REGISTRATION. These feed VNOV_D in FillZap and VNOV_M in FillSluch.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
                // The hospitalization type is read from the card registration, either directly or
                // through a child's parent registration, and drives EXTR.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                // Referral paths go through the generic relationship link with a StepAs to the
                // route type. FillSluch does the matching type check at runtime.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                // The nested relationships of a diagnostics referral are loaded so FillSluch can
                // find a CANCEL_DIAGNOSTICS link and drop that referral.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));

                // Sub-collection for the HospitalRecords collection. Paths added to it are
                // relative to each hospital record, not to the movement.
                var recordsPc = pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                // Pay type and payment kind are what FillSluch tests before it bills a hospital
                // service, so they are requested here next to the nested builder's own paths.
                recordsPc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
                recordsPc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                this._hosprecordBuilder.CollectRequiredAttributes(recordsPc);

                // Reanimation paths are gathered in a separate sub-collection rooted at the
                // DAY_IN_REANIMATION subtype of the hospital records.
                this._dayInReanimationBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));

                return pc;
            }
        }

        /// <summary>
        /// Runs the base fill first, then rewrites the patient fields when the registration is a
        /// newborn's. The patient entry then describes the child, and the entry's original person
        /// goes into the _P fields.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            // Cast with as, so a MEDICALCARD_REGISTRATION yields null and the entry is left as the
            // base fill wrote it.
            CHILD_REGISTRATION cRegistration = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if (cRegistration != null)
            {
                // NOVOR joins the child's sex code, the birth date as six digits in ddMMyy form,
                // and the child number. With sex code 2 and child number 1 it is "2", six date
                // digits, then "1": eight characters.
                sz.NOVOR.Value = $"{cRegistration.Sex.Code.Value}{cRegistration.DataBurn.Value:ddMMyy}{cRegistration.ChildNumber.Value}";
                // The parent's name, sex and birth date are copied into the _P fields before they
                // are overwritten below. Reversing the two blocks would lose them.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;

                // Name fields are cleared. Sex and birth date are replaced with the child's, so
                // later reads of DR, including the DET age check in FillSluch, see the child's
                // birth date.
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                sz.W.Value = cRegistration.Sex.Code.Value;
                sz.DR.Value = cRegistration.DataBurn.Value;

                // A multiple-birth flag of exactly 1 adds the marker "1" to OS_SLUCH. A null
                // OS_SLUCH becomes "1", and an existing "2" becomes "2;1".
                if (!cRegistration.MultipleBorn.IsNull && cRegistration.MultipleBorn.Value == 1)
                {
                    if (sz.OS_SLUCH == null)
                    {
                        sz.OS_SLUCH = "1";
                    }
                    else sz.OS_SLUCH += ";1";
                }

                // Newborn weight is written only when both values are present, the term is under
                // 38 and the weight is strictly between 200 and 2500. Weight 1800 with term 34 is
                // written. Weight 2500, weight 200 or term 38 is not.
                if (!cRegistration.Weight.IsNull && !cRegistration.PregnantTerm.IsNull && cRegistration.PregnantTerm.Value < 38 && cRegistration.Weight.Value < 2500 && cRegistration.Weight.Value > 200)
                {
                    sz.VNOV_D.Value = cRegistration.Weight.Value;
                }
            }
        }

        /// <summary>
        /// Fills one case from the movement result. Problems are appended to errBilder and filling
        /// continues, so one call can report several errors and still produce a partly filled case.
        /// Steps run in order: identity and dates, diagnoses, admission kind, care conditions,
        /// outcome, referrals, drugs, oncology, services, KSLP and consultations.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Relies on CreateNewSluch having created the case as SCHET_SLUCH_06.
            var sls = (SCHET_SLUCH_06)sluch;
            var mr = (MOVEMENT_RESULT)bo;
            // A non-emergency event only adds a message. The rest of the case is still filled,
            // though DS0 stays unset.
            if (!(mr.AmbulanceEvent is EMERGENCY_EVENT)){
                errBilder.AppendLine("Случай не является стационарным.");
            }
            if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                // For a child registration the history number gets "-p" and the child number. Card
                // 123 and child 2 give "123-p2". Other registrations use the card number alone.
                if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    sls.NHISTORY.Value = mr.MedicalcardRegistration.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value.ToString();
                }
                else
                    sls.NHISTORY.Value = mr.MedicalcardRegistration.MedCardNumber.Value.ToString();
            }
            else errBilder.AppendLine("Номер стат карты не может быть пустым.");
            // Each case counts as one unit, and its period runs from admission to discharge.
            sls.ED_COL.Value = 1;
            sls.DATE_1.Value = mr.DatIn.Value;
            sls.DATE_2.Value = mr.DatOut.Value;
            // DET is 1 when the 18th birthday falls after DATE_1. A patient aged 17 years 364 days
            // at admission gets 1, and one admitted on or after the 18th birthday gets 0. DR is
            // read from the entry, so after FillZap it is the child's birth date for a newborn
            // registration.
            if (sls.SchetZap.DR.Value.AddYears(18) > sls.DATE_1.Value)
            {
                sls.DET.Value = 1;
            }
            else
            {
                sls.DET.Value = 0;
            }

            // DS0 is filled only through the emergency event's reception diagnosis, and only when
            // that diagnosis has a code.
            if ((mr.AmbulanceEvent is EMERGENCY_EVENT) && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null && !((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
            {
                sls.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            }

            sls.DS1.Value = mr.MKBCode.Value;
            // CODE_MES1 is written only if still empty, so a value already present on the case is
            // kept.
            if (mr.Mes != null && sls.CODE_MES1.IsEmpty)
            {
                sls.CODE_MES1.Value = mr.Mes.Code.Value;
            }
            // Accompanying diseases are split by TypeDisease: 0 goes to DS2 and 1 to DS3. Any
            // other type, or an empty code, is skipped. Codes join with ";", so two type-0
            // diseases c1 and c2 give DS2 "c1;c2".
            foreach (ACCOMPANYING_DISEASES ad in ((OUTCOME_OF_INSPECTION)mr).AccompanyingDiseasess)
            {
                if (!((OUTCOME_OF_INSPECTION)ad).MKBCode.IsEmpty)
                {
                    if (ad.TypeDisease.Value == 0)
                    {
                        if (sls.DS2.IsEmpty)
                        {
                            sls.DS2.Value = ((OUTCOME_OF_INSPECTION)ad).MKBCode.Value;
                        }
                        else sls.DS2.Value = sls.DS2.Value + ";" + ((OUTCOME_OF_INSPECTION)ad).MKBCode.Value;
                    }
                    else if (ad.TypeDisease.Value == 1)
                    {
                        if (sls.DS3.IsEmpty)
                        {
                            sls.DS3.Value = ((OUTCOME_OF_INSPECTION)ad).MKBCode.Value;
                        }
                        else sls.DS3.Value = sls.DS3.Value + ";" + ((OUTCOME_OF_INSPECTION)ad).MKBCode.Value;
                    }
                }
                
            }

            // The hospitalization type comes from the card registration. A child registration
            // reaches it through its parent registration.
            VCLib.Entities.ENUMS hospitalizationType;
            if(mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                hospitalizationType = ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).HospitalizationType;
                // For a mother's card every child passing the same low-weight test as FillZap adds
                // its weight to VNOV_M. Weights 1800 and 2100 give "1800;2100".
                foreach (CHILD_REGISTRATION item in ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).ChildRegistration)
                {
                    if(!item.Weight.IsNull && !item.PregnantTerm.IsNull && item.PregnantTerm.Value < 38 && item.Weight.Value < 2500 && item.Weight.Value > 200)
                    {
                        if (sls.VNOV_M.IsEmpty)
                        {
                            sls.VNOV_M.Value = item.Weight.Value.ToString();
                        }
                        else
                            sls.VNOV_M.Value = sls.VNOV_M.Value + ";" + item.Weight.Value.ToString();
                    }
                }
                
            }
            else
            {
                hospitalizationType = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            
            // Enum values are looked up by group name and number in the current enum holder and
            // compared with EqualsTo, not by reference.
            var ceh = SchetBuilder.CurrentEnumHolder;
            // EXTR is 1 only when the type equals HospitalizationType entry 1. Every other value,
            // including no match, gives 2.
            if (hospitalizationType.EqualsTo(ceh["HospitalizationType", 1]))
            {
                sls.EXTR.Value = 1;
            }
            else sls.EXTR.Value = 2;
            // The division type sets the care conditions, care kind and payment method. Type 2
            // gives USL_OK 1, VIDPOM 31, IDSP 32. Types 8, 9 and 10 all give 2, 13, 34. Any other
            // type leaves the three fields unset and adds an error.
            var divisionEnum = mr.Division.DivisionType;
            if (divisionEnum.EqualsTo(ceh["DivisionType", 2]))
            {
                sls.USL_OK.Value = 1;
                sls.VIDPOM.Value = 31;
                sls.IDSP.Value = 32;
            }
            else if (divisionEnum.EqualsTo(ceh["DivisionType", 8]))
            {
                sls.USL_OK.Value = 2;
                sls.VIDPOM.Value = 13;
                sls.IDSP.Value = 34;
            }
            else if (divisionEnum.EqualsTo(ceh["DivisionType", 9]))
            {
                sls.USL_OK.Value = 2;
                sls.VIDPOM.Value = 13;
                sls.IDSP.Value = 34;
            }
            else if (divisionEnum.EqualsTo(ceh["DivisionType", 10]))
            {
                sls.USL_OK.Value = 2;
                sls.VIDPOM.Value = 13;
                sls.IDSP.Value = 34;
            }
            else errBilder.AppendLine("Подразделение МО не является стационаром");
            
            // A missing outcome or result leaves ISHOD or RSLT unset and adds an error, and
            // filling continues.
            if(mr.TreatmentOutcome == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
                sls.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
            if (mr.TreatmentResult == null)
            {
                errBilder.AppendLine("Не указан исход заболевания");
            }
            else
            {
                sls.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
            }
            
            // For a VMP_SERVICE research the HMP method and kind come from its code and economic
            // code, and IDSP is overwritten with 13. This must run after the division mapping
            // above, or that mapping would replace it.
            if (mr.Research is VMP_SERVICE)
            {
                sls.METOD_HMP.Value = mr.Research.Code.Value;
                sls.VID_HMP.Value = mr.Research.EconomicCode.Value;
                sls.IDSP.Value = 13;
            }

            // Each relationship linking to a ROUTE_RECORD that carries a RouteToOnk block becomes
            // one SCHET_NAPR row. Other links are ignored.
            foreach(MEDICAL_RECORD_RELATIONSHIP mrr in mr.Relationships)
            {
                ROUTE_RECORD rr = mrr.MedicalRecordLink as ROUTE_RECORD;
                if (rr != null && rr.RouteToOnk != null)
                {
                    bool isRoute = true;
                    // A diagnostics referral is dropped when any of its own relationships links to
                    // a record whose description is AKUZ.CANCEL_DIAGNOSTICS. The type is told
                    // apart by the description name string.
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach(MEDICAL_RECORD_RELATIONSHIP item in rr.Relationships)
                        {
                            if(item.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                isRoute = false;
                            }
                        }
                    }
                    if (isRoute)
                    {
                        // The referral row is added to the case's SchetNaprs collection, and its
                        // date, target organization code and referral kind are filled.
                        var napr = (SCHET_NAPR)sls.SchetNaprs.AddNewChild();
                        napr.NAPR_DATE.Value = rr.RouteDate.Value;
                        napr.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        napr.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and service code are written only for a diagnostics
                        // referral that has a research method, and the service code is read
                        // through its Research.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            napr.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            napr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // DS_ONK is set to 1 when any kept referral carries the flag. It is never
                        // reset, so one flagged referral is enough.
                        if (rr.RouteToOnk.DS_ONK.Value)
                        {
                            sls.DS_ONK.Value = 1;
                        }
                    }
                }
            }
            // Drug rows are built only when the drug link exists. Messages about missing drug data
            // go into the case's own Error field, not into errBilder.
            if(((OUTCOME_OF_INSPECTION)mr).MovementResultLekPrepLink != null)
            {
                StringBuilder preCodeErrBilder = new StringBuilder();
                if (!((OUTCOME_OF_INSPECTION)mr).MovementResultLekPrepLink.Weight.IsNull)
                {
                    sls.WEI.Value = ((OUTCOME_OF_INSPECTION)mr).MovementResultLekPrepLink.Weight.Value;
                }
                foreach (LEK_PREP lekPrep in ((OUTCOME_OF_INSPECTION)mr).MovementResultLekPrepLink.LekPreps)
                {
                    // One SCHET_LEK_PR_SL row per drug, with injection date and scheme code read
                    // from V032DrugGrReg.
                    var lek = (SCHET_LEK_PR_SL)sls.LekPrSls.AddNewChild();
                    lek.DATA_INJ.Value = lekPrep.DateInj.Value;
                    lek.CODE_SH.Value = lekPrep.V032DrugGrReg.ScheDrugGrCd.Value;
                    // NeedMNN is read as a raw attribute and unboxed to bool. It decides whether a
                    // missing drug identifier or dose is reported.
                    bool needMnn = (bool)lekPrep.GetAttribute(LEK_PREP.siaNeedMNN);
                    // REGNUM comes from the N020 reference when present. Otherwise the row keeps
                    // no identifier, and this is reported only when NeedMNN is true.
                    if (lekPrep.N020OnkLekp != null)
                    {
                        lek.REGNUM.Value = lekPrep.N020OnkLekp.ID_LEKP.Value;
                    }
                    else if (needMnn)//Если признак заполнения справочника обязательно
                    {
                        preCodeErrBilder.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                        preCodeErrBilder.AppendLine();
                    }
                    if (!lekPrep.CodeMark.IsEmpty)
                    {
                        lek.COD_MARK.Value = lekPrep.CodeMark.Value;
                    }
                    
                    // With NeedMNN true, a dose row is added from LekDose: unit and method as the
                    // EHR reference ids converted to strings, then dose and count. A missing
                    // LekDose is reported instead.
                    if (needMnn)//Если признак заполнения справочника обязательно
                    {
                        if(lekPrep.LekDose != null)
                        {
                            var dose = (SCHET_LEK_DOSE_SL)lek.LekDoseSls.AddNewChild();
                            dose.ED_IZM.Value = lekPrep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            dose.DOSE_INJ.Value = lekPrep.LekDose.DoseInj.Value;
                            dose.METHOD_INJ.Value = lekPrep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            dose.CODE_INJ.Value = lekPrep.LekDose.ColInj.Value;
                        }
                        else
                        {
                            preCodeErrBilder.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                            preCodeErrBilder.AppendLine();
                        }
                    }
                }

                // Collected drug messages are appended to any existing case error, separated by a
                // newline, so earlier errors are kept.
                if(preCodeErrBilder.Length > 0)
                {
                    if (sls.Error.IsEmpty)
                    {
                        sls.Error.Value = preCodeErrBilder.ToString();
                    }
                    else
                        sls.Error.Value = sls.Error.Value + Environment.NewLine + preCodeErrBilder.ToString();
                }
            }

            // With an oncology case present, one SCHET_ONK_SL is created from the case's apartment
            // and filled. Each optional reference or value is copied only when set. The block is
            // attached to the case at the end.
            if(((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase != null)
            {
                var sosl = (SCHET_ONK_SL)((BaseObject)sls).Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // DS1_T is taken from N018 when it is set, and from N000 only when N018 is
                // missing.
                if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N018OnkReas != null)
                {
                    sosl.DS1_T.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N000Ds1T != null)
                {
                    sosl.DS1_T.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N002OnkStad != null)
                {
                    sosl.STAD.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N003OnkT != null)
                {
                    sosl.ONK_T.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N004OnkN != null)
                {
                    sosl.ONK_N.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N005OnkM != null)
                {
                    sosl.ONK_M.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is written as 1 only for a stored true. False or null leave it unset.
                if(!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.MTSTZ.IsNull && ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.MTSTZ.Value)
                {
                    sosl.MTSTZ.Value = 1;
                }
                if (!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.SOD.IsNull)
                {
                    sosl.SOD.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.SOD.Value;
                }
                if (!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.K_FR.IsNull)
                {
                    sosl.K_FR.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.K_FR.Value;
                }
                if (!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.Weight.IsNull)
                {
                    sosl.WEI.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.Weight.Value;
                }
                if (!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.Height.IsNull)
                {
                    sosl.HEI.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.Height.Value;
                }
                if (!((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.BSA.IsNull)
                {
                    sosl.BSA.Value = ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.BSA.Value;
                }
                // Each B_DIAG becomes a SCHET_B_DIAG. DIAG_TIP 1 takes the code from N007 and any
                // other value from N010.
                foreach(var bDiagInt in ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.BDiags)
                {
                    var bDiag = (B_DIAG)bDiagInt;
                    var sdiag = (SCHET_B_DIAG)((BaseObject)sls).Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    sdiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                    // A result is written when the result reference chosen by DIAG_TIP is set,
                    // and it is read from that reference.
                    if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    {
                        sdiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                    }
                    // The type and the record-result flag are always copied. The diagnosis date is
                    // copied only when present.
                    sdiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    if (!bDiag.DIAG_DATE.IsNull)
                    {
                        sdiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    }
                    sdiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                    sosl.SchetBDiags.Add(sdiag);

                }
                // Each protocol becomes a SCHET_B_PROT with its N001 identifier and date.
                foreach(var bProtInt in ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.BProts)
                {
                    var bProt = (B_PROT)bProtInt;
                    var sprot = (SCHET_B_PROT)((BaseObject)sls).Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sprot.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    sprot.D_PROT.Value = bProt.D_PROT.Value;
                    sosl.SchetBProts.Add(sprot);
                }
                // Each oncology service becomes a SCHET_ONK_USL row under the oncology block, and
                // fillOnkUsl fills it.
                foreach (var os in ((OUTCOME_OF_INSPECTION)mr).OnkTreatmentCase.OnkoServices)
                {
                    var schetOnkUsl = (SCHET_ONK_USL)sosl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, os);
                }
                sls.SchetOnkSls = (SCHET_ONK_SL)sosl;
            }
            // Hospital records become service rows through the nested builders. Reanimation days
            // always do. A hospital service needs a Research whose PayType has bit 0 set (3
            // passes, 2 does not), and it must also be a surgical operation, an abortion operation
            // or have VidOplatiy 2. Other records add no row.
            foreach(var hr in mr.HospitalRecords)
            {
                if(hr is DAY_IN_REANIMATION)
                {
                    // FillUsl receives the case and the reanimation builder, whose FillCustom
                    // reads DET from the case. DET is set earlier in this method.
                    SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_06", hr, this._dayInReanimationBuilder);
                }
                else if(hr is HOSPITAL_SERVICE)
                {
                    var hs = (HOSPITAL_SERVICE)hr;
                    var so = hs as SURGICAL_OPERATION;
                    if(hs.Research != null && (hs.Research.PayType.Value & 1) != 0)
                    {
                        if (so != null || hs is ABORT_OPERATION || hs.VidOplatiy.Value == 2)
                        {
                            var schetUsl = (SCHET_USL_06)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_06", hs, this._hosprecordBuilder);
                        }
                    }
                }
            }

            // Each KSLP link passes its code and ratio to FillKslp for this case.
            foreach(var kslpInt in mr.MovementResultKslpLinks)
            {
                var kslp = (MOVEMENT_RESULT_KSLP_LINK)kslpInt;
                SchetBuilder.FillKslp(sluch, kslp.Code.Value, kslp.Ratio.Value);
            }

            // Each council becomes a SCHET_CONS with its goal code. The date is copied only when
            // set.
            foreach(var councilInt in ((OUTCOME_OF_INSPECTION)mr).Councils)
            {
                var council = (COUNCIL)councilInt;
                var schetCons = (SCHET_CONS)((BaseObject)sls).Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                schetCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
                if (!council.CouncilDate.IsNull)
                {
                    schetCons.DT_CONS.Value = council.CouncilDate.Value;
                }
                sls.SchetConss.Add(schetCons);
            }

            // Links the case back to its source: the medical record id as the event and the loaded
            // object's data index.
            sls.Event.Value = mr.MedicalRecordID.Value;
            sls.EntityIndex.Value = bo.DataIndex;
            
        }

        /// <summary>
        /// Copies an oncology service into a billing row. Each reference or value is written only
        /// when present, and PPTR becomes 1 only when true.
        /// </summary>
        void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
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
            // Each LEK_PR becomes a SCHET_LEK_PR row. REGNUM prefers the N020 identifier and falls
            // back to the V011 registration number. With neither set it stays empty.
            foreach (LEK_PR lp in os.LekPrs)
            {
                var schetlp = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lp.N020OnkLekp != null)
                {
                    schetlp.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lp.V011Drug != null)
                {
                    schetlp.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }

                if (lp.V024DoprKr != null)
                {
                    schetlp.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }
                // Injection dates are written as yyyy-MM-dd, each followed by ";". Two dates give
                // "yyyy-MM-dd;yyyy-MM-dd;", ending in a semicolon, and no dates give an empty
                // string.
                StringBuilder sb = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK di in lp.LekPrDateInjLinks)
                {
                    var ldi = (LEK_PR_DATE_INJ_LINK)di;
                    sb.AppendFormat("{0:yyyy-MM-dd};", ldi.DATE_INJ.Value);
                }
                schetlp.DATE_INJ.Value = sb.ToString();

            }
        }

        /// <summary>
        /// Creates the case as SCHET_SLUCH_06 in the entry's apartment and adds it to the entry's
        /// cases. FillSluch casts to that type.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sluch = (SCHET_SLUCH_06)((BaseObject)sz).Apartment.GetInstance("AKUZ.SCHET_SLUCH_06", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Selects the bill's source record by matching MedicalRecordID against the object's
        /// primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service builder keyed on the movement itself. Organization, division, dates and
        /// diagnosis come from the movement, and there is no service code path.
        /// </summary>
        class MovementResultUslBuilder06 : SchetUslBuilder
        {
            internal MovementResultUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(MOVEMENT_RESULT.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            public override ILexem DateInPath => new Path(MOVEMENT_RESULT.siaDatIn);

            public override ILexem DateOutPath => new Path(MOVEMENT_RESULT.siaDatOut);

            public override ILexem DsPath => new Path(OUTCOME_OF_INSPECTION.siaMKBCode);

            public override ILexem CodeUslPath => null;

            /// <summary>
            /// Copies DET from the case, the division's CodeMz as PODR and the paid days as the
            /// service count.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var mr = (MOVEMENT_RESULT)bo;
                var suc = (SCHET_USL_06)su;
                suc.DET.Value = sluch.DET.Value;
                suc.PODR.Value = mr.Division.CodeMz.Value;
                suc.KOL_USL.Value = mr.Oplday.Value;
            }

            /// <summary>
            /// Requests the paid days and division CodeMz that FillCustom reads.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.siaOplday));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Service builder for hospital services. Its paths are relative to a hospital record and
        /// are added to the HospitalRecords sub-collection.
        /// </summary>
        class HospitalRecordUslBuilder06 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(HOSPITAL_RECORD.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            /// <summary>
            /// The service's start is the record's posting date.
            /// </summary>
            public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            /// <summary>
            /// Builds a conditional expression whose condition compares the service's DateOut with
            /// null. It returns DateOut in one branch and the record's posting date in the other.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    var res = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
                    return new Case().If(new Criterion(res, new ConstOperand(null), true), res)
                    .Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            public override ILexem DsPath => new Path(HOSPITAL_RECORD.siaMKBCode);

            /// <summary>
            /// The service code is the code of the hospital service's research.
            /// </summary>
            public override ILexem CodeUslPath => new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

                // Implant serial numbers and device references are requested through the
                // SURGICAL_OPERATION subtype for the device rows in FillCustom.
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            /// <summary>
            /// After the base fill, sets DET and PODR, takes the count from Quantity only for
            /// additional hospital services, and adds one device row per operation extension link.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var hr = (HOSPITAL_RECORD)bo;
                var suc = (SCHET_USL_06)su;
                suc.DET.Value = sluch.DET.Value;
                suc.PODR.Value = hr.Division.CodeMz.Value;
                if(bo is ADD_HOSPITAL_SERVICE) 
                {
                    su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
                }
                var so = hr as SURGICAL_OPERATION;
                if (so != null)
                {
                    // Each device row uses the operation's posting date, the EHR device id and the
                    // serial number from its link.
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK item in so.SurgicalOperationExtensionLinks)
                    {
                        var smd = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        smd.DATE_MED.Value = so.PostingDate.Value;
                        smd.CODE_MEDDEV.Value = item.EhrRus9pdrcq63tv.IdEHR.Value;
                        smd.NUMBER_SER.Value = item.SerialNumber.Value;
                    }
                    
                }
                
            }
        }


        /// <summary>
        /// Service builder for reanimation days. Dates come from the reanimation day, and the
        /// diagnosis and division from its hospital record.
        /// </summary>
        class DayInReanimationUslBuilder06 : SchetUslBuilder
        {
            internal DayInReanimationUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(HOSPITAL_RECORD.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            public override ILexem DateInPath => new Path(DAY_IN_REANIMATION.siaDatIn);

            public override ILexem DateOutPath => new Path(DAY_IN_REANIMATION.siaDatOut);

            public override ILexem DsPath => new Path(HOSPITAL_RECORD.siaMKBCode);

            /// <summary>
            /// No service code path. FillCustom sets a fixed code instead.
            /// </summary>
            public override ILexem CodeUslPath => null;

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Adds the movement reference and the division's CodeMz, which FillCustom writes
                // as PODR.
                pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// After the base fill, writes the fixed service code, DET copied from the already
            /// filled case, and the division's CodeMz.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var dr = (DAY_IN_REANIMATION)bo;
                var suc = (SCHET_USL_06)su;
                suc.CODE_USL.Value = "B01.003.003";
                suc.DET.Value = sluch.DET.Value;
                suc.PODR.Value = dr.Division.CodeMz.Value;
            }
        }
    }
}
