/*
 * Turns a hospital movement result into billing records. RequiredAttributes lists the attribute
 * paths that FillZap, FillSluch and the nested service builder read, so they are loaded with the
 * movement result. FillZap adjusts the patient entry for newborn registrations. FillSluch fills
 * the case with dates, diagnoses, hospitalization kind, KSLP coefficients, conditions of care,
 * referrals, drugs, oncology data, services and councils. Problems found on the way are mostly
 * written as text lines to the error builder, and filling goes on. Services are written through
 * SchetBuilder.FillUsl with the nested HospitalRecordUslBuilder95, whose FillCustom copies the
 * case's DET value, so DET is set before services are filled.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server
{
    /// <summary>
    /// Построитель сведений о результатах движения пациентов в стационаре
    /// </summary>
    class MovementsResultBuilder95 : SchetBuilder95
    {
        /// <summary>
        /// Service builder bound to this instance. FillSluch passes it to SchetBuilder.FillUsl for
        /// each billed hospital service, and RequiredAttributes lets it add its own paths under the
        /// hospital records collection.
        /// </summary>
        private HospitalRecordUslBuilder95 _hosprecordBuilder;
        #region Override

        /// <summary>
        /// These overrides tell the base builder which entity it handles and where the date, event
        /// and post attributes sit; each expression-bodied getter builds a new Path on every
        /// access.
        /// </summary>
        public override Path DatePath => new Path(MOVEMENT_RESULT.siaDatOut);

        public override string Entity => "AKUZ.MOVEMENT_RESULT";

        /// <summary>
        /// FillSluch expects the event reached through this path to be an EMERGENCY_EVENT and
        /// reports the case as non-stationary otherwise.
        /// </summary>
        public override Path EventPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);

        public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

        #endregion Override


        /// <summary>
        /// Passes itself to the nested builder, so the service builder is always tied to the
        /// builder that created it.
        /// </summary>
        internal MovementsResultBuilder95()
        {
            _hosprecordBuilder = new HospitalRecordUslBuilder95(this);
        }
        #region Override
        /// <summary>
        /// Starts from the base collection and appends the paths this builder reads, so attribute
        /// access during filling finds loaded data. A path added here that is read nowhere costs
        /// only loading; a path read in FillSluch but missing here would reach unloaded data.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                var required = base.RequiredAttributes;

                // Admission and discharge dates become DATE_1 and DATE_2; DATE_1 also drives the
                // under-18 test for DET.
                required.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                required.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                required.Add(new Path(MEDICAL_RECORD.sipPost));
                // Goes through the division and its branch to the LPU type attribute.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sichLpuType));
                // The main diagnosis code is copied into DS1.
                required.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // StepAs narrows the event to EMERGENCY_EVENT so the reception diagnosis code can
                // be loaded for DS0.
                required.Add(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EMERGENCY_EVENT"),
                    EMERGENCY_EVENT.silReceptionDiagnosis,
                    DIAGNOSIS.siaMkb));
                // Council goal code and date become PR_CONS and DT_CONS of each SCHET_CONS.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicCouncils,
                    COUNCIL.sipCouncilGoal,
                    COUNCIL_GOAL.siaCode));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicCouncils,
                    COUNCIL.siaCouncilDate));
                // Code and type of each accompanying disease decide whether it goes to DS2 or DS3.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    OUTCOME_OF_INSPECTION.siaMKBCode));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    ACCOMPANYING_DISEASES.sichTypeDisease));
                // MES code is copied to CODE_MES2 when a MES is linked.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.sipMes,
                    MES.siaCode));
                // Code and economic code of the research feed METOD_HMP and VID_HMP when the
                // research is a VMP_SERVICE.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipResearch,
                    MEDICAL_SERVICE.siaCode));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipResearch,
                    MEDICAL_SERVICE.siaEconomicCode));
                // Card number is the base of NHISTORY; an empty number is reported as an error.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    MOVEMENT.siaMedCardNumber));
                // Sex, birth date, child number and multiple-birth flag of a child registration
                // are used by FillZap to build NOVOR and to replace W and DR.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sipSex,
                    VCLib.Entities.ENUMS.siaCode));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.siaDataBurn));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sichChildNumber));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sichMultipleBorn));


                #region онкология
                // Oncology paths: reference ids, measurements, biopsy diagnostics, protocols and
                // oncology services that FillSluch and fillOnkUsl copy into SCHET_ONK_SL and its
                // children.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN000Ds1T,
                    N000_DS1_T.siaID_DS1_T));

                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN002OnkStad,
                    N002_OnkStad.siaID_St));

                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN003OnkT,
                    N003_OnkT.siaID_T));

                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN004OnkN,
                    N004_OnkN.siaID_N));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN005OnkM,
                    N005_OnkM.siaID_M));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN018OnkReas,
                    N018_OnkReas.siaID_REAS));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaHeight));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaK_FR));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMKB));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMTSTZ));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaSOD));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaWeight));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaBSA));
                // B_DIAG date, result flag and type; the type chooses which pair of the following
                // references supplies the code and result.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.siaDIAG_DATE));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.siaREC_RSLT));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.sichDIAG_TIP));

                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.sipN007OnkMrf,
                    N007_OnkMrf.siaID_Mrf));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.sipN008OnkMrfRt,
                    N008_OnkMrfRt.siaID_R_M));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.sipN010OnkIgh,
                    N010_OnkIgh.siaID_Igh));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags,
                    B_DIAG.sipN011OnkIghRt,
                    N011_OnkIghRt.siaID_R_I));

                // Protocol reference id and date for each B_PROT entry.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts,
                    B_PROT.sipN001OnkPrOt,
                    N001_OnkPrOt.siaID_PrOt));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts,
                    B_PROT.siaD_PROT));

                // Oncology service fields and references read by fillOnkUsl.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.siaLUCH_SNS));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.siaPPTR));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.siaSOD));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sichPR_CONS));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipLEK_SHEM));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipN013OnkLech,
                    N013_OnkLech.siaID_TLech));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipN014OnkHir,
                    N014_OnkHir.siaID_THir));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipN015OnkLekL,
                    N015_OnkLek_L.siaID_TLek_L));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipN016OnkLekV,
                    N016_OnkLek_V.siaID_TLek_V));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sipN017OnkLuch,
                    N017_OnkLuch.siaID_TLuch));
                // Injection dates of each drug, joined into one string in fillOnkUsl.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sicLekPrs,
                    LEK_PR.sicLekPrDateInjLinks,
                    LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sicLekPrs,
                    LEK_PR.sipV011Drug,
                    V011_DRUG.siaS_NUM_REG));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sicLekPrs,
                    LEK_PR.sipN020OnkLekp,
                    N020_OnkLekp.siaID_LEKP));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices,
                    ONKO_SERVICE.sicLekPrs,
                    LEK_PR.sipV024DoprKr,
                    V024_DoprKr.siaIDDKK));
                #endregion

                // Weight and pregnancy term of a child registration feed VNOV_D in FillZap.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.siaWeight));

                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.siaPregnantTerm));

                // Weight and term of each child listed under a parent registration feed VNOV_M in
                // FillSluch.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                    MEDICALCARD_REGISTRATION.sicChildRegistration,
                    CHILD_REGISTRATION.siaWeight));

                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                    MEDICALCARD_REGISTRATION.sicChildRegistration,
                    CHILD_REGISTRATION.siaPregnantTerm));

                // Hospitalization type is loaded through both registration shapes, because
                // FillSluch reads it from the parent registration when the movement is registered
                // on a child.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sipMedicalcardRegistration,
                    MEDICALCARD_REGISTRATION.sipHospitalizationType));

                required.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                    MEDICALCARD_REGISTRATION.sipHospitalizationType));

                // V002 profile of the bed becomes PROFIL; a missing profile is reported.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipStructureBed,
                    STRUCTURE_BED.sipV002Profile));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipStructureBed,
                    STRUCTURE_BED.siaCodeMz));
                // Division type picks USL_OK, VIDPOM and IDSP.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.sipDivisionType));
                // Treatment result and outcome become RSLT and ISHOD; a missing one is reported.
                required.Add(new Path(
                    MOVEMENT_RESULT.sipTreatmentResult));
                required.Add(new Path(
                    MOVEMENT_RESULT.sipTreatmentOutcome));

                // Drug usage paths: patient weight, then for each drug its mark code, injection
                // date, need flag, N020 id, scheme codes and dose details.
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, 
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.siaCodeMark));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.siaDateInj));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.siaNeedMNN));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.sipN020OnkLekp, 
                    N020_OnkLekp.siaID_LEKP));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.sipN020OnkLekp,
                    N020_OnkLekp.siaMNN));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.sipV032DrugGrReg,
                    V032_DRUG_GR_REG.siaScheDrugGrCd));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.sipV032DrugGrReg,
                    V032_DRUG_GR_REG.siaSchemCode));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.silLekDose,
                    LEK_DOSE.siaColInj));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.silLekDose,
                    LEK_DOSE.siaDoseInj));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.silLekDose,
                    LEK_DOSE.sipEhrRusD4U765T5TH,
                    EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.silLekDose,
                    LEK_DOSE.sipEhrRusS0JLHGTLBJ,
                    EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                required.Add(new Path(
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                    LEK_PREP.silLekDose,
                    LEK_DOSE.sipEhrRusS0JLHGTLBJ,
                    EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR));

                // Referral paths through the record's relationships, read when building SCHET_NAPR
                // entries.
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.sipV028ReferralType));
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.sipV029ResearchMethod));
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.siaDS_ONK));
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    ROUTE_RECORD.sipPerformerLpu,
                    LPU_MAIN.siaLpuCode));
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_RECORD"),
                    PRESCRIPTION_RECORD.siaRouteDate));
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                    ROUTE_TO_DIAGNOSTICS.sipResearch,
                    MEDICAL_SERVICE.siaEconomicCode));
                // Relationships of a diagnostics route are loaded so cancelled diagnostics routes
                // can be skipped.
                required.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                // Fields FillSluch uses to choose billed services and their accompanying service
                // codes.
                required.Add(new Path(
                    MOVEMENT_RESULT.sicHospitalRecords,
                    new StepAs("AKUZ.HOSPITAL_SERVICE"),
                    HOSPITAL_SERVICE.sicAccompanyingServices,
                    ACCOMPANYING_SERVICE.sipMedicalService,
                    MEDICAL_SERVICE.siaCode));

                required.Add(new Path(
                    MOVEMENT_RESULT.sicHospitalRecords,
                    new StepAs("AKUZ.HOSPITAL_SERVICE"),
                    HOSPITAL_SERVICE.sichVidOplatiy));

                required.Add(new Path(
                    MOVEMENT_RESULT.sicHospitalRecords,
                    new StepAs("AKUZ.HOSPITAL_SERVICE"),
                    HOSPITAL_SERVICE.sipResearch,
                    MEDICAL_SERVICE.sichPayType));

                // KSLP code and ratio of each link, summed into IT_SL.
                required.Add(new Path(
                    MOVEMENT_RESULT.sicMovementResultKslpLinks,
                    MOVEMENT_RESULT_KSLP_LINK.siaCode));

                required.Add(new Path(
                    MOVEMENT_RESULT.sicMovementResultKslpLinks,
                    MOVEMENT_RESULT_KSLP_LINK.siaRatio));

                // The nested builder adds its paths relative to the hospital records
                // sub-collection, not to the root.
                _hosprecordBuilder.CollectRequiredAttributes(required.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords)));

                return required;
            }
        }

        /// <summary>
        /// The base call runs first because this method moves the FAM, IM, OT, W and DR values it
        /// filled into the _P fields before overwriting them. Only a CHILD_REGISTRATION changes the
        /// entry; any other registration leaves what the base wrote.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);

            if (((MOVEMENT_RESULT)bo).MedicalcardRegistration is CHILD_REGISTRATION CR)
            {
                // NOVOR joins the child's sex code, the birth date as six digits ddMMyy and the
                // child number with no separators, for example sex code 2 and child number 1 give
                // "2", then the six date digits, then "1".
                sz.NOVOR.Value = $"{CR.Sex.Code.Value}{CR.DataBurn.Value:ddMMyy}{CR.ChildNumber.Value}";

                // These copies must precede the assignments below, or the values filled by the
                // base would be lost.
                sz.FAM_P.Value = sz.FAM.Value;
               
                sz.IM_P.Value = sz.IM.Value;
               
                sz.OT_P.Value = sz.OT.Value;
               
                sz.W_P.Value = sz.W.Value;

                sz.DR_P.Value = sz.DR.Value;

                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                // W and DR now describe the child: its sex code and birth date.
                sz.W.Value = CR.Sex.Code.Value;
                sz.DR.Value = CR.DataBurn.Value;

                // A multiple-birth flag of 1 adds the value "1" to OS_SLUCH; an existing value is
                // extended with ";", so "2" becomes "2;1".
                if (!CR.MultipleBorn.IsNull && CR.MultipleBorn.Value == 1)
                {
                    if(sz.OS_SLUCH == null)
                    {
                        sz.OS_SLUCH = "1";
                    }
                    else
                    {
                        sz.OS_SLUCH += ";1";
                    }
                }

                // VNOV_D is set only when both values exist, the term is under 38 and the weight
                // is strictly between 200 and 2500; weight 1800 with term 34 is written, weight
                // 2500 or term 38 is not.
                if (!CR.Weight.IsNull && !CR.PregnantTerm.IsNull &&
                    CR.PregnantTerm.Value < 38 &&
                    CR.Weight.Value < 2500 &&
                    CR.Weight.Value > 200)
                {
                    sz.VNOV_D.Value = CR.Weight.Value;
                }
            }
        }

        /// <summary>
        /// The case must be a SCHET_SLUCH_95 and the object a MOVEMENT_RESULT; CreateNewSluch
        /// supplies the first. Missing data is mostly reported as lines in errBilder and filling
        /// continues with the next field.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            var schetSluch = (SCHET_SLUCH_95)sluch;
            var movResult = (MOVEMENT_RESULT)bo;

            // Only a message is added here; the rest of the case is still filled.
            if (movResult.AmbulanceEvent is not EMERGENCY_EVENT)
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }

            // MedicalcardRegistration itself is dereferenced without a null check; only its card
            // number is tested.
            if (!movResult.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                //дополнительно для детей
                if (movResult.MedicalcardRegistration is CHILD_REGISTRATION C)
                {
                    // Child cases get a suffix with the child number, so card 1234 and child 2
                    // give "1234-p2".
                    schetSluch.NHISTORY.Value = $"{movResult.MedicalcardRegistration.MedCardNumber.Value}-p{C.ChildNumber.Value}";
                }
                else
                {
                    schetSluch.NHISTORY.Value = movResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
                }
            }
            else
            {
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }

            // One unit per case.
            schetSluch.ED_COL.Value = 1;
            schetSluch.DATE_1.Value = movResult.DatIn.Value;
            schetSluch.DATE_2.Value = movResult.DatOut.Value;
            // Birth date comes from the owning zap; after FillZap has run for a child registration
            // this is the child's birth date.
            var birthday = schetSluch.SchetZap.DR.Value;
            // DET is 1 when the 18th birthday falls after admission; if it falls on the admission
            // day AddYears gives an equal date, the test fails and DET is 0.
            if (birthday.AddYears(18) > schetSluch.DATE_1.Value)
            {
                schetSluch.DET.Value = 1;
            }
            else
            {
                schetSluch.DET.Value = 0;
            }

            // DS0 is set only for an emergency event that has a reception diagnosis with a code.
            if (movResult.AmbulanceEvent is EMERGENCY_EVENT em &&
                em.ReceptionDiagnosis != null &&
                !em.ReceptionDiagnosis.Mkb.IsNull)
            {
                schetSluch.DS0.Value = em.ReceptionDiagnosis.Mkb.Value;
            }

            schetSluch.DS1.Value = movResult.MKBCode.Value;

            if (movResult.Mes != null)
            {
                schetSluch.CODE_MES2.Value = movResult.Mes.Code.Value;
            }

            // Empty codes are skipped; type 0 goes to DS2, type 1 to DS3, other types are ignored.
            // Several codes are joined with ";", so I10 then E11 of type 0 give "I10;E11".
            foreach (ACCOMPANYING_DISEASES accompanDisease in movResult.AccompanyingDiseasess)
            {
                if (!accompanDisease.MKBCode.IsEmpty)
                {
                    if (accompanDisease.TypeDisease.Value == 0)
                    {
                        if (schetSluch.DS2.IsEmpty)
                        {
                            schetSluch.DS2.Value = accompanDisease.MKBCode.Value;
                        }
                        else
                        {
                            schetSluch.DS2.Value += ";" + accompanDisease.MKBCode.Value;
                        }
                    }
                    else if (accompanDisease.TypeDisease.Value == 1)
                    {
                        if (schetSluch.DS3.IsEmpty)
                        {
                            schetSluch.DS3.Value = accompanDisease.MKBCode.Value;
                        }
                        else
                        {
                            schetSluch.DS3.Value += ";" + accompanDisease.MKBCode.Value;
                        }
                    }
                }
            }


            // Hospitalization type comes from a parent registration directly, or, when the
            // movement is registered on a child, from that child's parent registration.
            VCLib.Entities.ENUMS hopType;
            if (movResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION MEM)
            {
                hopType = MEM.HospitalizationType;

                // Each child of a parent registration that passes the same preterm test as in
                // FillZap adds its weight to VNOV_M.
                foreach (CHILD_REGISTRATION ch in MEM.ChildRegistration)
                {
                    if (!ch.Weight.IsNull && !ch.PregnantTerm.IsNull &&
                        ch.PregnantTerm.Value < 38 &&
                        ch.Weight.Value < 2500 &&
                        ch.Weight.Value > 200)
                    {
                        // Weights are joined with ";", so twins of 1800 and 2100 give "1800;2100".
                        if (schetSluch.VNOV_M.IsEmpty)
                        {
                            schetSluch.VNOV_M.Value = ch.Weight.Value.ToString();
                        }
                        else
                        {
                            schetSluch.VNOV_M.Value += ";" + ch.Weight.Value.ToString();
                        }
                    }
                }
            }
            else
            {
               hopType = ((CHILD_REGISTRATION)movResult.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            // Enum lookup: a hospitalization type equal to code 1 gives EXTR 1; any other value,
            // including a different code, gives EXTR 2.
            var hoptype = SchetBuilder.CurrentEnumHolder;
            if (hopType.EqualsTo(hoptype["HospitalizationType", 1, null]))
            {
                schetSluch.EXTR.Value = 1;
            }
            else
            {
                schetSluch.EXTR.Value = 2;
            }

            var divType = movResult.Division.DivisionType;

            // Each KSLP link is recorded through FillKslp, and its ratio minus one is added to a
            // running total that starts at 1 and is capped at 1.8. Ratios 1.2 and 1.3 give 1.5;
            // ratios 1.5 and 1.6 give 2.1, cut to 1.8.
            decimal sum=0;
            foreach (MOVEMENT_RESULT_KSLP_LINK kslp in movResult.MovementResultKslpLinks)
            {
                SchetBuilder.FillKslp(sluch, kslp.Code.Value, kslp.Ratio.Value);
                sum += kslp.Ratio.Value - 1;
            }
            sum += 1;
            if (sum > 1.8M)
            {
                sum = 1.8M;
            }
            // With no links, or ratios whose excess adds up to zero or less, the sum stays at or
            // below 1 and no KSG record is touched.
            if (sum > 1)
            {
                // The KSG record is created only when the case has none yet, so an existing one
                // keeps its other values and only IT_SL and SL_K are set.
                if(schetSluch.SchetKsgKpg == null)
                {
                    schetSluch.SchetKsgKpg = (SCHET_KSG_KPG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);
                }
                schetSluch.SchetKsgKpg.IT_SL.Value = sum;
                schetSluch.SchetKsgKpg.SL_K.Value = 1;
            }

            // Division type code 2 gives USL_OK 1, VIDPOM 31, IDSP 32; codes 8, 9 and 10 give
            // USL_OK 2, VIDPOM 13, IDSP 34; any other type leaves the three fields unset and
            // reports an error.
            if (divType.EqualsTo(hoptype["DivisionType", 2, null]))
            {
                schetSluch.USL_OK.Value = 1;
                schetSluch.VIDPOM.Value = 31;
                schetSluch.IDSP.Value = 32;
            }
            else if (divType.EqualsTo(hoptype["DivisionType", 8, null]) ||
                divType.EqualsTo(hoptype["DivisionType", 9, null]) || divType.EqualsTo(hoptype["DivisionType", 10, null]))
            {
                schetSluch.USL_OK.Value = 2;
                schetSluch.VIDPOM.Value = 13;
                schetSluch.IDSP.Value = 34;
            }
            else
            {
                errBilder.AppendLine("Подразделение МО не является стационаром");
            }

            if (movResult.TreatmentOutcome == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                schetSluch.ISHOD.Value = movResult.TreatmentOutcome.IDIZ.Value;
            }

            if (movResult.TreatmentResult == null)
            {
                errBilder.AppendLine("Не указан исход заболевания");
            }
            else
            {
                schetSluch.RSLT.Value = movResult.TreatmentResult.IDRMP.Value;
            }

            // StructureBed is dereferenced without a check; only its V002 profile is tested.
            if (movResult.StructureBed.V002Profile != null)
            {
                schetSluch.PROFIL.Value = movResult.StructureBed.V002Profile.Id.Value;
            }
            else
            {
                errBilder.AppendLine("Не указан профиль койки отделения V002.");
            }

            // Runs after the division-type branch, so for a VMP_SERVICE research IDSP 13 replaces
            // the value set there.
            if (movResult.Research is VMP_SERVICE)
            {
                schetSluch.METOD_HMP.Value = movResult.Research.Code.Value;
                schetSluch.VID_HMP.Value = movResult.Research.EconomicCode.Value;
                schetSluch.IDSP.Value = 13;
            }

            // Направления
            foreach (var rel in ((MEDICAL_RECORD)movResult).Relationships)
            {
                // Only relationships that link to a ROUTE_RECORD with oncology routing data become
                // referrals.
                if (((MEDICAL_RECORD_RELATIONSHIP)rel).MedicalRecordLink is ROUTE_RECORD RR && RR.RouteToOnk != null)
                {
                    bool canSend = true;
                    // A diagnostics route is skipped when any of its own relationships links to a
                    // CANCEL_DIAGNOSTICS record.
                    if (RR.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP reldl in RR.Relationships)
                        {
                            if (reldl.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                canSend = false;
                            }
                        }
                    }
                    if (canSend)
                    {
                        // Each referral that is kept adds one SCHET_NAPR to the case, with its
                        // date, performer LPU code and referral type id.
                        var schetNapr = (SCHET_NAPR)schetSluch.SchetNaprs.AddNewChild();
                        schetNapr.NAPR_DATE.Value = RR.RouteDate.Value;
                        schetNapr.NAPR_MO.Value = RR.PerformerLpu.LpuCode.Value;
                        schetNapr.NAPR_V.Value = RR.RouteToOnk.V028ReferralType.IDVN.Value;
                        // Research method and service code are written only when the route is a
                        // ROUTE_TO_DIAGNOSTICS and a research method is set.
                        if (RR.RouteToOnk.V029ResearchMethod != null && RR is ROUTE_TO_DIAGNOSTICS RTD)
                        {
                            schetNapr.MET_ISSL.Value = RR.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            schetNapr.NAPR_USL.Value = RTD.Research.EconomicCode.Value;
                        }
                        // DS_ONK is raised to 1 by any kept referral with the flag and is never
                        // cleared here.
                        if (RR.RouteToOnk.DS_ONK.Value)
                        {
                            schetSluch.DS_ONK.Value = 1;
                        }
                    }
                }
            }

            // Использование лекарственных препаратов
            if (movResult.MovementResultLekPrepLink != null)
            {
                // Drug errors are collected apart from errBilder and stored in the case's own
                // Error field, so they stay with this case.
                var currError = new StringBuilder();
                if (!movResult.MovementResultLekPrepLink.Weight.IsNull)
                {
                    schetSluch.WEI.Value = movResult.MovementResultLekPrepLink.Weight.Value;
                }
                foreach (LEK_PREP lekPrep in movResult.MovementResultLekPrepLink.LekPreps)
                {
                    // One SCHET_LEK_PR_SL per drug, with injection date and scheme code.
                    var SLekPrSl = (SCHET_LEK_PR_SL)schetSluch.LekPrSls.AddNewChild();
                    SLekPrSl.DATA_INJ.Value = lekPrep.DateInj.Value;
                    SLekPrSl.CODE_SH.Value = lekPrep.V032DrugGrReg.ScheDrugGrCd.Value;
                    var needMNN = (bool)lekPrep.GetAttribute(LEK_PREP.siaNeedMNN);
                    // REGNUM comes from the N020 reference; if it is missing and the drug needs
                    // MNN, an error line naming the scheme code is recorded instead.
                    if (lekPrep.N020OnkLekp != null)
                    {
                        SLekPrSl.REGNUM.Value = lekPrep.N020OnkLekp.ID_LEKP.Value;
                    }
                    else if (needMNN)
                    {
                        currError.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                        currError.AppendLine();
                    }

                    if (!lekPrep.CodeMark.IsEmpty)
                    {
                        SLekPrSl.COD_MARK.Value = lekPrep.CodeMark.Value;
                    }

                    // Dose details are written only for drugs that need MNN; one dose record holds
                    // unit, dose, method and count of injections, and a missing dose adds an error
                    // line.
                    if (needMNN)
                    {
                        if (lekPrep.LekDose != null)
                        {
                            var SLekDos = (SCHET_LEK_DOSE_SL)SLekPrSl.LekDoseSls.AddNewChild();
                            SLekDos.ED_IZM.Value = lekPrep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            SLekDos.DOSE_INJ.Value = lekPrep.LekDose.DoseInj.Value;
                            SLekDos.METHOD_INJ.Value = lekPrep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            SLekDos.CODE_INJ.Value = lekPrep.LekDose.ColInj.Value;
                        }
                        else
                        {
                            currError.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                            currError.AppendLine();
                        }
                    }
                }

                // A new block is appended on a new line after any existing error text instead of
                // replacing it.
                if (currError.Length > 0)
                {
                    if (schetSluch.Error.IsEmpty)
                    {
                        schetSluch.Error.Value = currError.ToString();
                    }
                    else
                    {
                        schetSluch.Error.Value += Environment.NewLine + currError.ToString();
                    }
                }
            }

            if (movResult.OnkTreatmentCase != null)
            {
                // A new oncology record is built from the treatment case and attached to the case
                // only at the end of this block.
                var schetOnkSl = (SCHET_ONK_SL)schetSluch.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                // DS1_T takes the N018 reason id when present and falls back to the N000 id
                // otherwise.
                if (movResult.OnkTreatmentCase.N018OnkReas != null)
                {
                    schetOnkSl.DS1_T.Value = movResult.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (movResult.OnkTreatmentCase.N000Ds1T != null)
                {
                    schetOnkSl.DS1_T.Value = movResult.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }

                if (movResult.OnkTreatmentCase.N002OnkStad != null)
                {
                    schetOnkSl.STAD.Value = movResult.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (movResult.OnkTreatmentCase.N003OnkT != null)
                {
                    schetOnkSl.ONK_T.Value = movResult.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (movResult.OnkTreatmentCase.N004OnkN != null)
                {
                    schetOnkSl.ONK_N.Value = movResult.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (movResult.OnkTreatmentCase.N005OnkM != null)
                {
                    schetOnkSl.ONK_M.Value = movResult.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is written as 1 only when the flag is set and true; otherwise it is left
                // unset.
                if (!movResult.OnkTreatmentCase.MTSTZ.IsNull && movResult.OnkTreatmentCase.MTSTZ.Value)
                {
                    schetOnkSl.MTSTZ.Value = 1;
                }
                if (!movResult.OnkTreatmentCase.SOD.IsNull)
                {
                    schetOnkSl.SOD.Value = movResult.OnkTreatmentCase.SOD.Value;
                }
                if (!movResult.OnkTreatmentCase.K_FR.IsNull)
                {
                    schetOnkSl.K_FR.Value = movResult.OnkTreatmentCase.K_FR.Value;
                }
                if (!movResult.OnkTreatmentCase.Weight.IsNull)
                {
                    schetOnkSl.WEI.Value = movResult.OnkTreatmentCase.Weight.Value;
                }
                if (!movResult.OnkTreatmentCase.Height.IsNull)
                {
                    schetOnkSl.HEI.Value = movResult.OnkTreatmentCase.Height.Value;
                }
                if (!movResult.OnkTreatmentCase.BSA.IsNull)
                {
                    schetOnkSl.BSA.Value = movResult.OnkTreatmentCase.BSA.Value;
                }

                foreach (var bDiag in movResult.OnkTreatmentCase.BDiags)
                {
                    var bDiag1 = (B_DIAG)bDiag;
                    var schetBDiag = (SCHET_B_DIAG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                    // DIAG_TIP 1 takes the code from the N007 reference; any other type takes it
                    // from N010.
                    schetBDiag.DIAG_CODE.Value = bDiag1.DIAG_TIP.Value == 1 ? bDiag1.N007OnkMrf.ID_Mrf.Value : bDiag1.N010OnkIgh.ID_Igh.Value;
                    // The result is read by DIAG_TIP from whichever reference the type selects,
                    // and only when that reference is present.
                    if (bDiag1.DIAG_TIP.Value == 1 ? bDiag1.N008OnkMrfRt != null : bDiag1.N011OnkIghRt != null)
                    {
                        schetBDiag.DIAG_RSLT.Value = bDiag1.DIAG_TIP.Value == 1 ? bDiag1.N008OnkMrfRt.ID_R_M.Value : bDiag1.N011OnkIghRt.ID_R_I.Value;
                    }
                    // Type and result flag are always copied; the date only when set.
                    schetBDiag.DIAG_TIP.Value = bDiag1.DIAG_TIP.Value;
                    if (!bDiag1.DIAG_DATE.IsNull)
                    {
                        schetBDiag.DIAG_DATE.Value = bDiag1.DIAG_DATE.Value;
                    }
                    schetBDiag.REC_RSLT.Value = bDiag1.REC_RSLT.Value;
                    schetOnkSl.SchetBDiags.Add(schetBDiag);
                }
                foreach (var bProt in movResult.OnkTreatmentCase.BProts)
                {
                    var protBProt = (B_PROT)bProt;
                    var schBProt = (SCHET_B_PROT)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                    // Protocol id and date of each B_PROT are copied into one SCHET_B_PROT.
                    schBProt.PROT.Value = protBProt.N001OnkPrOt.ID_PrOt.Value;
                    schBProt.D_PROT.Value = protBProt.D_PROT.Value;

                    schetOnkSl.SchetBProts.Add(schBProt);
                }

                foreach (var onkoService in movResult.OnkTreatmentCase.OnkoServices)
                {
                    // Each oncology service adds one SCHET_ONK_USL, filled by fillOnkUsl.
                    var schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, onkoService);
                }
                schetSluch.SchetOnkSls = schetOnkSl;
            }

            foreach (var hospRecord in movResult.HospitalRecords)
            {
                if (hospRecord is HOSPITAL_SERVICE HS)
                {
                    // A hospital service is billed only when its research has bit 1 set in PayType
                    // (PayType 3 passes, 2 does not) and it is a surgical operation, has
                    // VidOplatiy 2, or uses the same research as the movement result.
                    if (HS.Research != null && (HS.Research.PayType.Value & 1) != 0)
                    {
                        if (HS is SURGICAL_OPERATION || HS.VidOplatiy.Value == 2 || BaseObject.Equals(HS.Research, movResult.Research))
                        {
                            // The service record is built by the nested builder; its FillCustom
                            // reads DET, which was set earlier in this method.
                            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", hospRecord, _hosprecordBuilder);
                            foreach (var service in HS.AccompanyingServices)
                            {
                                var AS = (ACCOMPANYING_SERVICE)service;
                                // Each accompanying service adds another record built from the
                                // same hospital record, with CODE_USL then replaced by the
                                // accompanying service's code.
                                SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", hospRecord, _hosprecordBuilder).CODE_USL.Value = AS.MedicalService.Code.Value;
                            }
                        }
                    }
                }
            }


            foreach (var cons in movResult.Councils)
            {
                var council = (COUNCIL)cons;
                // One SCHET_CONS per council, with goal code and, when set, the council date.
                var schConsul = (SCHET_CONS)schetSluch.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                schConsul.PR_CONS.Value = council.CouncilGoal.Code.Value;
                if (!council.CouncilDate.IsNull)
                {
                    schConsul.DT_CONS.Value = council.CouncilDate.Value;
                }
                schetSluch.SchetConss.Add(schConsul);
            }

            // Event and EntityIndex tie the case back to the source medical record and its data
            // index.
            schetSluch.Event.Value = movResult.MedicalRecordID.Value;
            schetSluch.EntityIndex.Value = movResult.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service into its SCHET_ONK_USL. Each reference id is written only
        /// when the reference exists, and each LEK_PR adds one SCHET_LEK_PR.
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
            // PPTR is written as 1 only when true.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }

            foreach (LEK_PR lekpr in os.LekPrs)
            {
                var schLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers the N020 id, falls back to the V011 registration number, and
                // stays unset when neither exists.
                if(lekpr.N020OnkLekp != null)
                {
                    schLekPr.REGNUM.Value = lekpr.N020OnkLekp.ID_LEKP.Value;
                }
                else if(lekpr.V011Drug != null)
                {
                    schLekPr.REGNUM.Value = lekpr.V011Drug.S_NUM_REG.Value;
                }

                if (lekpr.V024DoprKr != null)
                {
                    schLekPr.CODE_SH.Value = lekpr.V024DoprKr.IDDKK.Value;
                }
               
                // Injection dates are formatted yyyy-MM-dd and each is followed by ";", so two
                // dates give two such values each ending in ";"; no dates give an empty string.
                var dtSB = new StringBuilder();
                foreach (var dInj in lekpr.LekPrDateInjLinks)
                {
                    var LDI = (LEK_PR_DATE_INJ_LINK)dInj;
                    dtSB.AppendFormat("{0:yyyy-MM-dd};", LDI.DATE_INJ.Value);
                }

                schLekPr.DATE_INJ.Value = dtSB.ToString();
            }
        }

        /// <summary>
        /// Creates the case as a SCHET_SLUCH_95 in the zap's apartment and adds it to the zap's
        /// cases; FillSluch depends on that type in its cast.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var schetSluch = (SCHET_SLUCH_95)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_95", true);
            sz.SchetSluchs.Add(schetSluch);
            return schetSluch;
        }

        /// <summary>
        /// Selects the bill source by comparing MedicalRecordID with the object's primary key as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj) => new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        #endregion Override

        /// <summary>
        /// Supplies the paths and custom filling used when a hospital record becomes a
        /// SCHET_USL_95.
        /// </summary>
        private class HospitalRecordUslBuilder95 : SchetUslBuilder
        {
            #region Overrride

            public override Path LpuPath { get => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            public override Path DivisionPath { get => new Path(HOSPITAL_RECORD.sipDivision); }
            public override Path PostPath { get => new Path(MEDICAL_RECORD.sipPost); }
            public override ILexem DateInPath { get => new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            /// <summary>
            /// A Case returns the HOSPITAL_SERVICE DateOut or the posting date, depending on how
            /// DateOut compares with null.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    var dOut = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);

                    return new Case()
                        .If(new Criterion(dOut, new ConstOperand(null), true), dOut)
                        .Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }
            public override ILexem DsPath { get => new Path(HOSPITAL_RECORD.siaMKBCode); }
            public override ILexem CodeUslPath { get => new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            #endregion Overrride
            internal HospitalRecordUslBuilder95(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            /// <summary>
            /// Adds division codes, service code, quantity, posting date and the device links of
            /// surgical operations to the base paths, because FillCustom reads them.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            /// <summary>
            /// Base filling runs first, then the fields specific to this service type.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var hosRec = (HOSPITAL_RECORD)bo;
                var convSU = (SCHET_USL_95)su;
                if (hosRec is SURGICAL_OPERATION surgoperation)
                {

                    // Each extension link of a surgical operation adds one SCHET_MED_DEV, dated by
                    // the operation's posting date, with the device code and serial number.
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK SOE in surgoperation.SurgicalOperationExtensionLinks)
                    {
                        var SMD = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        SMD.DATE_MED.Value = surgoperation.PostingDate.Value;
                        SMD.CODE_MEDDEV.Value = SOE.EhrRus9pdrcq63tv.IdEHR.Value;
                        SMD.NUMBER_SER.Value = SOE.SerialNumber.Value;
                    }
                }
                // DET is copied from the case, so it must be set on the case before services are
                // filled, as FillSluch does.
                convSU.DET.Value = sluch.DET.Value;
                convSU.PODR.Value = hosRec.Division.CodeMz.Value;

                // Quantity is copied only for HOSPITAL_SERVICE records; other hospital records
                // keep what the base filled.
                if (hosRec is HOSPITAL_SERVICE hosServ)
                {
                    su.KOL_USL.Value = hosServ.Quantity.Value;
                }
            }
        }
    }
}
