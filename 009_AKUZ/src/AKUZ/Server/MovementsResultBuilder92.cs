/*
 * Builds register records for one hospital stay result. RequiredAttributes lists the attribute
 * paths that must be loaded for a MOVEMENT_RESULT. FillZap adjusts the patient-level ZAP record
 * when the stay belongs to a child registration. FillSluch copies the stay's dates, diagnoses,
 * department type, coefficients, referrals, drugs, oncology data, services, medicines and councils
 * into a SCHET_SLUCH_92, adding a text line to the passed error builder for each problem and
 * carrying on. Qualifying hospital records become service rows through the nested
 * HospitalRecordUslBuilder92, which the constructor binds to this builder and which adds its own
 * required paths. FillSluch reads DR from the owning ZAP, so its age flag depends on whether
 * FillZap has already put a child's birth date there.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Exceptions;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Locator;
using EHR.Entities;
using AKUZ.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Stay-result builder that answers the path and entity questions of SchetBuilder92 and fills
    /// ZAP, SCHET_SLUCH_92 and SCHET_USL_92 records from a MOVEMENT_RESULT.
    /// </summary>
    internal class MovementsResultBuilder92 : SchetBuilder92
    {
        internal MovementsResultBuilder92()
            : base()
        {
            // The nested builder receives this instance as its ISchetBuilder. The field is set
            // only here, and both RequiredAttributes and FillSluch call into it, so it has to
            // exist before either runs.
            _hosprecordBuilder = new HospitalRecordUslBuilder92(this);
        }

        #region Overrides of SchetBuilder

        /// <summary>
        /// Путь до дат госпитализации (выписки)
        /// </summary>
        public override Path DatePath
        {
            // A new Path is built on every read, so callers cannot count on getting the same
            // instance twice.
            get { return new Path(MOVEMENT_RESULT.siaDatOut); }
        }

        public override string Entity
        {
            // Name of the entity whose objects this builder processes; FillZap and FillSluch cast
            // the object they receive to MOVEMENT_RESULT.
            get
            {
                return "AKUZ.MOVEMENT_RESULT";
            }
        }

        public override Path EventPath
        {
            // Path from the stay result to its event. FillSluch expects the loaded event to be an
            // EMERGENCY_EVENT and records an error when it is not.
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            // Post of the medical record; the nested service builder reports the same path for its
            // rows.
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// Service-row builder for hospital records, shared by RequiredAttributes and by the
        /// FillUsl calls in FillSluch.
        /// </summary>
        private HospitalRecordUslBuilder92 _hosprecordBuilder;

        /// <summary>
        /// Возвращает обязательные к заполнению атрибуты
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base builder's collection and adds the paths that FillZap,
                // FillSluch and fillOnkUsl read, so the loaded object graph holds those attributes
                // when the fill methods run.
                PathsCollection result = base.RequiredAttributes;
                // Admission and discharge dates feed DATE_1 and DATE_2 of the SLUCH.
                result.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                result.Add(new Path(MOVEMENT_RESULT.siaDatOut));

                result.Add(new Path(MEDICAL_RECORD.sipPost));
                result.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                result.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // StepAs narrows the event to AKUZ.EMERGENCY_EVENT before its reception diagnosis
                // is read, matching the cast FillSluch uses to fill DS0.
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                // Council goal code and date are copied into SCHET_CONS rows at the end of
                // FillSluch.
                result.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                result.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                // Code and type of each accompanying disease decide whether its code goes to DS2
                // or DS3.
                result.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaMKBCode));
                result.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                result.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));


                // Code and economic code of the main research become METOD_HMP and VID_HMP when
                // the research is a VMP_SERVICE.
                result.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                result.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));


                //Для стат. карт детей обязательно заполнение секции medicalcardRegistration
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                // The same registration link is read as a CHILD_REGISTRATION for NOVOR, W, DR and
                // the multiple-birth flag in FillZap.
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));

                //Онкологический случай
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                // Oncology case classifiers. FillSluch reads each of them only after a null check,
                // except the protocol classifier of B_PROT and the B_DIAG classifier chosen by
                // DIAG_TIP.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));

                // Diagnostic entries supply date, result, type and either the N007/N008 or the
                // N010/N011 pair, depending on DIAG_TIP.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));

                // Protocol entries supply the N001 code and its date for SCHET_B_PROT.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

                // Service-level oncology data read by fillOnkUsl, including each drug entry with
                // its injection dates.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));


                // Weight and pregnancy term are needed twice: on a child registration for VNOV_D
                // in FillZap, and on each child under a mother's registration for VNOV_M in
                // FillSluch.
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
                // The hospitalization type is reached directly on a mother's registration, or for
                // a child through the child's link back to the mother's registration. These match
                // the two branches that decide EXTR.
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
                result.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));

                // Bed profile and bed code feed PROFIL and PROFIL_BED.
                result.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipV002Profile));
                result.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));
                // Department type selects USL_OK, VIDPOM and IDSP in FillSluch.
                result.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));               
                result.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                result.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                result.Add(new Path(MOVEMENT_RESULT.sicLs82MovementResults, LS_82_MOVEMENT_RESULT.sipLs82Dict, LS_82_DICT.siaLS_ID));
                // Fields copied into each SCHET_LS_92 row.
                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.siaLS_ED_COL));
                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.siaLS_SERIES));
                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.siaLS_TERM));
                // Both the international and the trade name are loaded, because LS_MNN falls back
                // to the trade name when no C_MNN is linked.
                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));

                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
                result.Add(new Path(MOVEMENT_RESULT.sicLsMovementResults, LS_92_MOVEMENT_RESULT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode));

                // IVL entries are joined into one IVL string of type and duration pairs.
                result.Add(new Path(MOVEMENT_RESULT.sicIvlSummaryInformations, IVL_SUMMARY_INFORMATION.siaDuration));
                result.Add(new Path(MOVEMENT_RESULT.sicIvlSummaryInformations, IVL_SUMMARY_INFORMATION.siaDurationInTimeString));
                result.Add(new Path(MOVEMENT_RESULT.sicIvlSummaryInformations, IVL_SUMMARY_INFORMATION.sichIvlType));

                // Weight and drug preparations of the stay feed WEI and the SCHET_LEK_PR_SL rows.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                // Dose unit, dose, method and count are copied only for preparations whose NeedMNN
                // flag is set.
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,  LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,  LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                result.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));

                // Referral records linked through relationships become SCHET_NAPR rows when they
                // carry oncology routing data.
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));

                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));

                // The relationships of a diagnostics referral are loaded so FillSluch can see
                // whether a AKUZ.CANCEL_DIAGNOSTICS record is linked to it.
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                result.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                // Hospital services need accompanying service codes, VidOplatiy and the research
                // PayType for the selection of billed services.
                result.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                result.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                result.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));


                // Each KSLP link supplies a code and a ratio for FillKslp and for the summed
                // coefficient.
                result.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                result.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));
                
                // The nested builder's paths start at a hospital record, so they go into the
                // sub-collection for sicHospitalRecords rather than into the root.
                _hosprecordBuilder.CollectRequiredAttributes(result.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords)));

                return result;
            }
        }

        /// <summary>
        /// Заполняет только поля ZAP. Так как для разных версий, определяемых в наследуемых билдерах поля разные
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // The base fills the ZAP first. For a child registration, the block below moves the
            // represented person's fields to the _P fields and overwrites the main ones.
            base.FillZap(errBilder, sz, policy, bo);

            // The as cast yields null for any other registration type, which leaves the ZAP
            // exactly as the base filled it.
            CHILD_REGISTRATION childRegistration = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;

            if (childRegistration != null)
            {
                // NOVOR joins the sex code, the birth date as six digits in day-month-year order
                // and the child number with no separators. Sex code "2" with child number 1 gives
                // "2", the six date digits, then "1".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}",
                    childRegistration.Sex.Code.Value,
                    childRegistration.DataBurn.Value,
                    childRegistration.ChildNumber.Value
                );

                // These copies must come before the overwrites below, or the represented person's
                // name, sex and birth date would be lost.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;

                // The name fields are cleared, and sex and birth date are taken from the child
                // registration.
                sz.FAM.Value =  null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                sz.W.Value = childRegistration.Sex.Code.Value;
                sz.DR.Value = childRegistration.DataBurn.Value;

                // OS_SLUCH holds flags joined by semicolons: null becomes "1" and an existing "2"
                // becomes "2;1".
                if (!childRegistration.MultipleBorn.IsNull && childRegistration.MultipleBorn.Value == 1)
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

                // VNOV_D is set only for a term under 38 and a weight strictly between 200 and
                // 2500. Weight 2400 at term 36 is written; weight 2500 or 200 is not; a missing
                // weight or term skips it.
                if (!childRegistration.Weight.IsNull && !childRegistration.PregnantTerm.IsNull
                    && (childRegistration.PregnantTerm.Value < 38) && (childRegistration.Weight.Value < 2500) && (childRegistration.Weight.Value > 200))
                {
                    sz.VNOV_D.Value = childRegistration.Weight.Value;
                }
            }
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts throw InvalidCastException if the SLUCH was not created as SCHET_SLUCH_92
            // or the object is not a MOVEMENT_RESULT.
            SCHET_SLUCH_92 schetSluch = (SCHET_SLUCH_92)sluch;
            MOVEMENT_RESULT movementResult = (MOVEMENT_RESULT)bo;


            // A non-emergency event only adds an error and filling continues; the DS0 step below
            // then does nothing.
            if (!(movementResult.AmbulanceEvent is EMERGENCY_EVENT))
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }
            
            if ((!movementResult.MedicalcardRegistration.MedCardNumber.IsNull))
            {
                // A child's history number gets the child number appended after "-p", so card 123
                // with child number 2 gives "123-p2". Other registrations use the card number
                // alone.
                if (movementResult.MedicalcardRegistration is CHILD_REGISTRATION)
                    schetSluch.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value + "-p" + ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).ChildNumber.Value;
                else
                    schetSluch.NHISTORY.Value = movementResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
            }
            else
            {
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }

            // ED_COL is set to 1 for every stay built here.
            schetSluch.ED_COL.Value = 1;
            schetSluch.DATE_1.Value = movementResult.DatIn.Value;
            schetSluch.DATE_2.Value = movementResult.DatOut.Value;
            // DR comes from the owning ZAP. If FillZap ran first for a child registration, this is
            // the child's birth date.
            DateTime patientBirthday = schetSluch.SchetZap.DR.Value;
            // DET is 1 only while the 18th birthday lies after the admission date. On admission
            // exactly on the 18th birthday, AddYears(18) equals DATE_1, the test fails and DET is
            // 0.
            if (patientBirthday.AddYears(18) > schetSluch.DATE_1.Value)
            {
                schetSluch.DET.Value = 1;
            }
            else
            {
                schetSluch.DET.Value = 0;
            }

            // Each link is checked before the cast chain reads Mkb, so a missing reception
            // diagnosis or an empty code leaves DS0 unset.
            if (movementResult.AmbulanceEvent is EMERGENCY_EVENT &&
                ((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis != null && 
                !((DIAGNOSIS)((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
            {
                schetSluch.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)movementResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            }

            //Основной диагноз
            schetSluch.DS1.Value = movementResult.MKBCode.Value;
            //Разделение по МЭС
            if (movementResult.Mes != null)
            {
                // Without a linked MES, CODE_MES2 stays empty.
                schetSluch.CODE_MES2.Value = movementResult.Mes.Code.Value;
            }

            //Добавляем сопутствующие и осложнения
            foreach (ACCOMPANYING_DISEASES adis in movementResult.AccompanyingDiseasess)
            {
                // Diseases without a code are skipped. TypeDisease 0 goes to DS2, 1 to DS3, and
                // any other value is dropped; several codes of one kind are joined with ";" in
                // list order.
                if (!adis.MKBCode.IsEmpty)
                {
                    if (adis.TypeDisease.Value == 0)
                    {
                        if (schetSluch.DS2.IsEmpty)
                        {
                            schetSluch.DS2.Value = adis.MKBCode.Value;
                        }
                        else
                        {
                            schetSluch.DS2.Value += ";" + adis.MKBCode.Value;
                        }
                    }
                    else if (adis.TypeDisease.Value == 1)
                    {
                        if (schetSluch.DS3.IsEmpty)
                        {
                            schetSluch.DS3.Value = adis.MKBCode.Value;
                        }
                        else
                        {
                            schetSluch.DS3.Value += ";" + adis.MKBCode.Value;
                        }
                    }
                }
            }

            // Starts as null. String concatenation treats null as empty, so the first entry needs
            // no special case.
            String ivlInformations = null;

            //Длительность ИВЛ
            if (!movementResult.IvlSummaryInformations.IsNull)
            {
                ChildList list = movementResult.IvlSummaryInformations;

                // Every entry except the last gets a trailing ";", so two entries give "A|x;B|y"
                // with no separator at the end.
                for (int j = 0; j < list.Count; j++)
                {
                    if (j != list.Count - 1)
                    {
                        ivlInformations += String.Format("{0}|{1};", ((IVL_SUMMARY_INFORMATION)list[j]).IvlType.Value, ((IVL_SUMMARY_INFORMATION)list[j]).GetAttributeAsString(new Path(IVL_SUMMARY_INFORMATION.siaDurationInTimeString)));
                    }
                    else
                    {
                        ivlInformations += String.Format("{0}|{1}", ((IVL_SUMMARY_INFORMATION)list[j]).IvlType.Value, ((IVL_SUMMARY_INFORMATION)list[j]).GetAttributeAsString(new Path(IVL_SUMMARY_INFORMATION.siaDurationInTimeString)));
                    }
                }

                // IVL is written only when the list is present; for an empty but present list it
                // receives null.
                schetSluch.IVL.Value = ivlInformations;
            }

            //Вычисление типа гоапитализации. В стат. карте ребенка может быть не указан тип госпитализации(берем из связанной стат карты мамы)

            ENUMS hType;
            // A mother's registration carries the hospitalization type itself and lists her
            // children, whose low-weight data is gathered here.
            if (movementResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                hType = ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).HospitalizationType;
                //Вычисление для новорожденного

                foreach (CHILD_REGISTRATION child in ((MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration).ChildRegistration)
                {
                    // Uses the same weight and term limits as VNOV_D in FillZap. Qualifying
                    // weights are joined with ";" in child order, so 1800 and 2100 give
                    // "1800;2100".
                    if (!child.Weight.IsNull && !child.PregnantTerm.IsNull
                                             && (child.PregnantTerm.Value < 38) && (child.Weight.Value < 2500) && (child.Weight.Value > 200))
                    {
                        if (schetSluch.VNOV_M.IsEmpty)
                            schetSluch.VNOV_M.Value = child.Weight.Value.ToString();
                        else 
                            schetSluch.VNOV_M.Value = schetSluch.VNOV_M.Value + ";" + child.Weight.Value;
                    }
                }
            }
            else
            {
                // Any other registration is cast to CHILD_REGISTRATION, and the type is taken from
                // the linked mother's registration.
                hType = ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            ENUMS flagHp;
            // EXTR is 1 when the type equals the HospitalizationType enum value with key 1, and 2
            // for anything else.
            flagHp = SchetBuilder.CurrentEnumHolder["HospitalizationType", 1];
            if (hType.EqualsTo(flagHp))
            {
                schetSluch.EXTR.Value = 1;
            }
            else
            {
                schetSluch.EXTR.Value = 2;
            }

            ENUMS depType;
            depType = movementResult.Division.DivisionType;

            //Если есть КСЛП, то комплексный случай и все к-ты должны быть подвязаны к КСГ
            decimal ksgRatio = 0;
            // Each link is written through FillKslp and its excess over 1 is summed; adding 1
            // afterwards gives the total. Ratios 1.2 and 1.5 give 0.2+0.5+1 = 1.7. Ratios 1.5 and
            // 1.6 give 2.1, which is capped at 1.8. With no links the total stays 1.
            foreach (MOVEMENT_RESULT_KSLP_LINK link in movementResult.MovementResultKslpLinks)
            {
                SchetBuilder.FillKslp(sluch, link.Code.Value, link.Ratio.Value);
                ksgRatio += link.Ratio.Value - 1;
            }
            ksgRatio += 1;
            //Итоговый к-т КСЛП не может превышать 1.8
            if (ksgRatio > 1.8m)
            {
                ksgRatio = 1.8m;
            }

            // A total of exactly 1 leaves SchetKsgKpg untouched. Otherwise the record is created
            // if absent and gets IT_SL set to the total and SL_K set to 1.
            if(ksgRatio > 1)
            {
                if (schetSluch.SchetKsgKpg == null)
                {
                    schetSluch.SchetKsgKpg = (SCHET_KSG_KPG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);
                } 
                schetSluch.SchetKsgKpg.IT_SL.Value = ksgRatio;
                schetSluch.SchetKsgKpg.SL_K.Value = 1;                
            }

            // Department type decides USL_OK, VIDPOM and IDSP. Keys 8, 9 and 10 share one set of
            // values; any other type only adds an error and leaves these fields unset.
            if (depType.EqualsTo(SchetBuilder.CurrentEnumHolder["DivisionType", 2])) //круглосуточный стационар
            { 
                schetSluch.USL_OK.Value = 1;
                schetSluch.VIDPOM.Value = 31;
                schetSluch.IDSP.Value = 32;
            }            
            else if (depType.EqualsTo(SchetBuilder.CurrentEnumHolder["DivisionType", 8]) || depType.EqualsTo(SchetBuilder.CurrentEnumHolder["DivisionType", 9]) || depType.EqualsTo(SchetBuilder.CurrentEnumHolder["DivisionType", 10])) //Дневной стационар
            { 
                schetSluch.USL_OK.Value = 2;
                schetSluch.VIDPOM.Value = 13;
                schetSluch.IDSP.Value = 34;
            }  
            else
            {
                errBilder.AppendLine("Подразделение МО не является стационаром");
            }

            // A missing outcome or result is reported and its field left empty; otherwise the
            // classifier codes IDIZ and IDRMP are copied.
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
            
            // StructureBed itself is read here and for PROFIL_BED without a check, so the bed
            // structure must be loaded; only its V002 profile is optional.
            if (movementResult.StructureBed.V002Profile != null)
            {
                schetSluch.PROFIL.Value = movementResult.StructureBed.V002Profile.Id.Value;
            }
            else
            {
                errBilder.AppendLine("Не указан профиль койки отделения V002.");
            }
            schetSluch.PROFIL_BED.Value = movementResult.StructureBed.CodeMz.Value;
            
            // This runs after the department block, so for a VMP_SERVICE it replaces the IDSP set
            // there with 13.
            if (movementResult.Research is VMP_SERVICE)
            {
                schetSluch.METOD_HMP.Value = movementResult.Research.Code.Value;
                schetSluch.VID_HMP.Value = movementResult.Research.EconomicCode.Value;
                schetSluch.IDSP.Value = 13;
            }
            // Only links to a ROUTE_RECORD that has oncology routing data produce SCHET_NAPR rows.
            foreach (MEDICAL_RECORD_RELATIONSHIP rel in movementResult.Relationships)
            {
                ROUTE_RECORD prescription = rel.MedicalRecordLink as ROUTE_RECORD;
                if (prescription != null && prescription.RouteToOnk != null)
                {
                    bool isDone = true;
                    // A diagnostics referral counts as not done when any of its own relationships
                    // links a AKUZ.CANCEL_DIAGNOSTICS record; other referral kinds always count as
                    // done.
                    if (prescription.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel2 in prescription.Relationships)
                        {
                            //Если исследование отменено
                            if (rel2.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                isDone = false;
                            }
                        }
                    }
                    if (isDone)
                    {
                        // Each done referral adds one row with its date, the performer's LPU code
                        // and the V028 referral type.
                        SCHET_NAPR schetNapr = (SCHET_NAPR)schetSluch.SchetNaprs.AddNewChild();
                        schetNapr.NAPR_DATE.Value = prescription.RouteDate.Value;
                        schetNapr.NAPR_MO.Value = prescription.PerformerLpu.LpuCode.Value;
                        schetNapr.NAPR_V.Value = prescription.RouteToOnk.V028ReferralType.IDVN.Value;
                        // Method and service code are written only for a diagnostics referral that
                        // has a V029 research method.
                        if (prescription.RouteToOnk.V029ResearchMethod != null && prescription is ROUTE_TO_DIAGNOSTICS)
                        {
                            schetNapr.MET_ISSL.Value = prescription.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            schetNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)prescription).Research.EconomicCode.Value;
                        }
                        // DS_ONK is set to 1 as soon as any done referral has the flag; nothing
                        // here resets it to 0.
                        if (prescription.RouteToOnk.DS_ONK.Value)
                        {
                            schetSluch.DS_ONK.Value = 1;
                        }
                    }
                }
            }

            if (movementResult.MovementResultLekPrepLink != null)
            {
                // Drug errors are collected separately and attached to the SLUCH's own Error
                // field, not to errBilder.
                StringBuilder errorBuilderLocal = new StringBuilder();
                if (!movementResult.MovementResultLekPrepLink.Weight.IsNull)
                {
                    schetSluch.WEI.Value = movementResult.MovementResultLekPrepLink.Weight.Value;
                }
                foreach (LEK_PREP prep in movementResult.MovementResultLekPrepLink.LekPreps)
                {
                    // One SCHET_LEK_PR_SL child is added per preparation, with its injection date
                    // and the schema code from V032.
                    SCHET_LEK_PR_SL schetSLPr = (SCHET_LEK_PR_SL)schetSluch.LekPrSls.AddNewChild();
                    schetSLPr.DATA_INJ.Value = prep.DateInj.Value;
                    schetSLPr.CODE_SH.Value = prep.V032DrugGrReg.ScheDrugGrCd.Value;

                    // NeedMNN is read through GetAttribute and unboxed to bool; it controls both
                    // the REGNUM error and the dose block.
                    bool needMNN = (bool)prep.GetAttribute(LEK_PREP.siaNeedMNN);

                    // REGNUM comes from N020 when linked. Its absence counts as an error only when
                    // NeedMNN is set.
                    if (prep.N020OnkLekp != null)
                    {
                        schetSLPr.REGNUM.Value = prep.N020OnkLekp.ID_LEKP.Value;
                    }
                    else if (needMNN)
                    {
                        errorBuilderLocal.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", prep.V032DrugGrReg.ScheDrugGrCd.Value);
                        errorBuilderLocal.AppendLine();
                    }
                    if (!prep.CodeMark.IsEmpty)
                    {
                        schetSLPr.COD_MARK.Value = prep.CodeMark.Value;
                    }
                    // Dose details are copied only when NeedMNN is set. A missing LekDose then
                    // adds an error instead of a dose row.
                    if (needMNN)
                    {
                        if (prep.LekDose != null)
                        {
                            SCHET_LEK_DOSE_SL doseSl = (SCHET_LEK_DOSE_SL)schetSLPr.LekDoseSls.AddNewChild();
                            doseSl.ED_IZM.Value = prep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            doseSl.DOSE_INJ.Value = prep.LekDose.DoseInj.Value;
                            doseSl.METHOD_INJ.Value = prep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            doseSl.CODE_INJ.Value = prep.LekDose.ColInj.Value;
                        }
                        else
                        {
                            errorBuilderLocal.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", prep.V032DrugGrReg.ScheDrugGrCd.Value);
                            errorBuilderLocal.AppendLine();
                        }
                    }
                }
                // Existing Error text is kept, and the new lines follow after a line break.
                if (errorBuilderLocal.Length > 0)
                {
                    if (schetSluch.Error.IsEmpty)
                        schetSluch.Error.Value = errorBuilderLocal.ToString();
                    else
                        schetSluch.Error.Value += Environment.NewLine + errorBuilderLocal.ToString();
                }
            }


            //Сведения об онкологическом заболевании  
            if (movementResult.OnkTreatmentCase != null)
            {

                // The oncology record is built in full and attached to schetSluch only at the end
                // of this block.
                SCHET_ONK_SL schetOnkSL = (SCHET_ONK_SL)schetSluch.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                // N018 takes precedence over N000 for DS1_T; with neither linked, DS1_T stays
                // empty.
                if (movementResult.OnkTreatmentCase.N018OnkReas != null)
                {
                    schetOnkSL.DS1_T.Value = movementResult.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (movementResult.OnkTreatmentCase.N000Ds1T != null)
                {
                    schetOnkSL.DS1_T.Value = movementResult.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }

                if (movementResult.OnkTreatmentCase.N002OnkStad != null)
                {
                    schetOnkSL.STAD.Value = movementResult.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }

                if (movementResult.OnkTreatmentCase.N003OnkT != null)
                {
                    schetOnkSL.ONK_T.Value = movementResult.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }

                if (movementResult.OnkTreatmentCase.N004OnkN != null)
                {
                    schetOnkSL.ONK_N.Value = movementResult.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }

                if (movementResult.OnkTreatmentCase.N005OnkM != null)
                {
                    schetOnkSL.ONK_M.Value = movementResult.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }

                // MTSTZ is written as 1 only when it is set and true; false or missing leaves it
                // empty.
                if (!movementResult.OnkTreatmentCase.MTSTZ.IsNull && movementResult.OnkTreatmentCase.MTSTZ.Value)
                {
                    schetOnkSL.MTSTZ.Value = 1;
                }

                // SOD, K_FR, weight, height and BSA are each copied only when present.
                if (!movementResult.OnkTreatmentCase.SOD.IsNull)
                {
                    schetOnkSL.SOD.Value = movementResult.OnkTreatmentCase.SOD.Value;
                }

                if (!movementResult.OnkTreatmentCase.K_FR.IsNull)
                {
                    schetOnkSL.K_FR.Value = movementResult.OnkTreatmentCase.K_FR.Value;
                }

                if (!movementResult.OnkTreatmentCase.Weight.IsNull)
                {
                    schetOnkSL.WEI.Value = movementResult.OnkTreatmentCase.Weight.Value;
                }
                if (!movementResult.OnkTreatmentCase.Height.IsNull)
                {
                    schetOnkSL.HEI.Value = movementResult.OnkTreatmentCase.Height.Value;
                }
                if (!movementResult.OnkTreatmentCase.BSA.IsNull)
                {
                    schetOnkSL.BSA.Value = movementResult.OnkTreatmentCase.BSA.Value;
                }

                // One SCHET_B_DIAG is made per B_DIAG. DIAG_TIP 1 takes the code from N007; any
                // other value takes it from N010.
                foreach (B_DIAG diag in movementResult.OnkTreatmentCase.BDiags)
                {
                    SCHET_B_DIAG bDiagLocal = (SCHET_B_DIAG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    bDiagLocal.DIAG_CODE.Value = diag.DIAG_TIP.Value == 1 ? diag.N007OnkMrf.ID_Mrf.Value : diag.N010OnkIgh.ID_Igh.Value;
                    // The guard and the read both use DIAG_TIP, so a set result of the other
                    // kind alone is not written.
                    if (diag.DIAG_TIP.Value == 1 ? diag.N008OnkMrfRt != null : diag.N011OnkIghRt != null)
                    {
                        bDiagLocal.DIAG_RSLT.Value = diag.DIAG_TIP.Value == 1 ? diag.N008OnkMrfRt.ID_R_M.Value : diag.N011OnkIghRt.ID_R_I.Value;
                    }

                    bDiagLocal.DIAG_TIP.Value = diag.DIAG_TIP.Value;
                    if (!diag.DIAG_DATE.IsNull)
                    {
                        bDiagLocal.DIAG_DATE.Value = diag.DIAG_DATE.Value;
                    }
                    // REC_RSLT is copied without a presence check, unlike DIAG_DATE above.
                    bDiagLocal.REC_RSLT.Value = diag.REC_RSLT.Value;

                    schetOnkSL.SchetBDiags.Add(bDiagLocal);
                }

                // Each protocol row reads N001 without a null check, so every B_PROT needs that
                // classifier.
                foreach(B_PROT prot in movementResult.OnkTreatmentCase.BProts)
                {
                    SCHET_B_PROT bProtLocal = (SCHET_B_PROT)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    bProtLocal.PROT.Value = prot.N001OnkPrOt.ID_PrOt.Value;
                    bProtLocal.D_PROT.Value = prot.D_PROT.Value;
                    
                    schetOnkSL.SchetBProts.Add(bProtLocal);
                }
                
              
                // Service rows are added as children of the oncology record and filled by
                // fillOnkUsl.
                foreach (ONKO_SERVICE sos in movementResult.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL onkUslLocal = (SCHET_ONK_USL)schetOnkSL.SchetOnkUsls.AddNewChild();                    
                    fillOnkUsl(onkUslLocal, sos);
                }

                schetSluch.SchetOnkSls = schetOnkSL;

            }

            // Добавляем в стоимость комфортности 
            foreach (HOSPITAL_RECORD rcd in movementResult.HospitalRecords)
            {
                // A record is billed only if it is a HOSPITAL_SERVICE whose research has bit 1 set
                // in PayType, and then only if it is a surgical operation, has VidOplatiy 2, or
                // shares the stay's main research.
                HOSPITAL_SERVICE hs = rcd as HOSPITAL_SERVICE;
                if (hs != null && hs.Research != null && (hs.Research.PayType.Value & 1) != 0)
                {

                    //Если услуга умеет быть платной, смотрим, выбрать ли ее
                    if ((hs is SURGICAL_OPERATION) || (hs.VidOplatiy.Value == 2) || BaseObject.Equals(hs.Research, movementResult.Research))
                    {

                        // FillUsl is called after DET has been set above, because the nested
                        // builder's FillCustom copies sluch.DET into each row.
                        SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", rcd, _hosprecordBuilder);

                        //Сопутствующие услуги
                        foreach (BaseObject bUsl in hs.AccompanyingServices)
                        {
                            ACCOMPANYING_SERVICE accService = (ACCOMPANYING_SERVICE)bUsl;
                            // Each accompanying service gets its own row built from the same
                            // hospital record; only CODE_USL is then replaced with the
                            // accompanying service's code.
                            SCHET_USL_92 accschetserv = (SCHET_USL_92)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", rcd, _hosprecordBuilder);
                            accschetserv.CODE_USL.Value = accService.MedicalService.Code.Value;                          
                        }
                    }
                }
            }

            // Добавляем в ЛС
            foreach (BaseObject bl in movementResult.LsMovementResults)
            {
                // Each LS_92 entry becomes one SCHET_LS_92 child of the SLUCH.
                LS_92_MOVEMENT_RESULT ls92mv = (LS_92_MOVEMENT_RESULT)bl;
                SCHET_LS_92 schetLs =  (SCHET_LS_92)schetSluch.SchetLs92s.AddNewChild();

                // LS_MNN takes the international name when a C_MNN is linked, and the trade name
                // otherwise.
                if (ls92mv.CMnn != null)
                {
                    schetLs.LS_MNN.Value = ls92mv.CMnn.NameRus.Value;
                }
                else
                {
                    schetLs.LS_MNN.Value = ls92mv.CTrn.NameRus.Value;
                }

                // LS_FORM stays empty when no medication form is linked.
                if (ls92mv.MedicationForms != null)
                {
                    schetLs.LS_FORM.Value = ls92mv.MedicationForms.Code.Value;
                }

                schetLs.LS_ED_COL.Value = ls92mv.LS_ED_COL.Value;
                schetLs.LS_TERM.Value = ls92mv.LS_TERM.Value;
                schetLs.LS_SERIES.Value = ls92mv.LS_SERIES.Value;
            }
            
            // Councils are created with GetInstance and then added. DT_CONS stays empty when the
            // date is missing.
            foreach (BaseObject bc in movementResult.Councils)
            {
                COUNCIL council = (COUNCIL)bc;
                SCHET_CONS schetcons = (SCHET_CONS)schetSluch.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                schetcons.PR_CONS.Value = council.CouncilGoal.Code.Value;                

                if(!council.CouncilDate.IsNull)
                {
                    schetcons.DT_CONS.Value = council.CouncilDate.Value;                   
                }
                schetSluch.SchetConss.Add(schetcons);
            }

            // The last steps tie the SLUCH back to the source record's ID and its data index.
            schetSluch.Event.Value = movementResult.MedicalRecordID.Value;
            schetSluch.EntityIndex.Value = movementResult.DataIndex;

        }

        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL. Each classifier is written only when
        /// linked, PPTR becomes 1 only when true, and every drug entry becomes a SCHET_LEK_PR
        /// child.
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

            foreach (LEK_PR lekpr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekpr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers N020 over V011; with neither linked it stays empty.
                if (lekpr.N020OnkLekp != null)
                {
                    schetLekpr.REGNUM.Value = lekpr.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lekpr.V011Drug != null)
                {
                    schetLekpr.REGNUM.Value = lekpr.V011Drug.S_NUM_REG.Value;
                }
                if (lekpr.V024DoprKr != null)
                {
                    schetLekpr.CODE_SH.Value = lekpr.V024DoprKr.IDDKK.Value;
                }

                // Injection dates are written as yyyy-MM-dd, each followed by ";". Two dates give
                // "date;date;" with a trailing separator, and no dates give an empty string.
                StringBuilder localBuilder = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK link in lekpr.LekPrDateInjLinks)
                {
                    localBuilder.AppendFormat("{0:yyyy-MM-dd};", link.DATE_INJ.Value);
                }
                schetLekpr.DATE_INJ.Value = localBuilder.ToString();
            }
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The new SLUCH is created in the ZAP's apartment and added to its SchetSluchs before
            // it is returned, so the caller fills a record that is already attached.
            SCHET_SLUCH_92 sluch = (SCHET_SLUCH_92)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_92", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }


        public override PriteTra.Expression.ILexem GetBillLexem(BaseObject bObj)
        {
            // Bills are matched by MedicalRecordID equal to the object's primary key as a string.
            return new Criterion(new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID), new PriteTra.Expression.ConstOperand(bObj.PrimaryKeyAsString));
        }
        #endregion
        /// <summary>
        /// Service-row builder for hospital records. Its paths are relative to a HOSPITAL_RECORD,
        /// and FillCustom adds device, DET, department and quantity data to each SCHET_USL_92.
        /// </summary>
        private class HospitalRecordUslBuilder92 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder92(ISchetBuilder schetBuilder)
                :base(schetBuilder)
            {  
            }            
            public override Path LpuPath
            {
                // LPU is reached through the record's division and branch.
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
                // Admission date of a service row is the record's posting date.
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }
            public override ILexem DateOutPath
            {
                get 
                {
                    // DateOut exists only on a HOSPITAL_SERVICE, hence the StepAs.
                    Path daOut = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
                    // The Case yields DateOut when the criterion comparing it with a null constant
                    // holds, and the record's posting date otherwise.
                    return new Case().
                        If(new Criterion(daOut, new ConstOperand(null), true), daOut).
                        Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }
            public override ILexem DsPath
            {
                // Diagnosis of a service row is the record's own MKB code, not the stay's main
                // diagnosis.
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }
            public override ILexem CodeUslPath
            {
                // Service code comes from the research of a HOSPITAL_SERVICE.
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            }
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the record-relative paths that FillCustom and the path properties read; the
                // outer builder passes a collection rooted at sicHospitalRecords.
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                // The base fill runs first; the lines below add to its result or overwrite it.
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD record = (HOSPITAL_RECORD)bo;
                // The cast requires rows created as AKUZ.SCHET_USL_92, which is the type FillSluch
                // passes to FillUsl.
                SCHET_USL_92 schet_uslug = (SCHET_USL_92)su;

                SURGICAL_OPERATION op = record as SURGICAL_OPERATION;
                // Each extension link of a surgical operation becomes a SCHET_MED_DEV row, dated
                // with the operation's posting date.
                if (op != null)
                {
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK link in op.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV schetMed = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        schetMed.DATE_MED.Value = op.PostingDate.Value;
                        schetMed.CODE_MEDDEV.Value = link.EhrRus9pdrcq63tv.IdEHR.Value;
                        schetMed.NUMBER_SER.Value = link.SerialNumber.Value;
                    }
                }

                // DET is copied from the SLUCH, so FillSluch must set it before calling FillUsl.
                schet_uslug.DET.Value = sluch.DET.Value;
                // PODR takes the MZ code of the record's own division.
                schet_uslug.PODR.Value = record.Division.CodeMz.Value;

                // Only HOSPITAL_SERVICE records carry Quantity; other records keep whatever
                // KOL_USL the base fill set.
                if (record is HOSPITAL_SERVICE)
                {
                    su.KOL_USL.Value = ((HOSPITAL_SERVICE)record).Quantity.Value;
                }
            }
        }
    }
}
