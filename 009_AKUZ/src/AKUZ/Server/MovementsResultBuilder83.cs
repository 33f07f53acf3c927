/*
 * Builds billing records of one type from inpatient movement results. RequiredAttributes lists the
 * attribute paths that FillZap, FillSluch and the nested hospital-record builder later read.
 * FillZap rewrites the patient entry for newborns, and CreateNewSluch supplies the case object
 * that FillSluch fills. FillSluch copies dates, diagnoses, hospitalization and division codes,
 * referrals, drug data, oncology data, services, coefficients and councils onto it. Problems are
 * collected as text in the error builder, or in the case's Error field, and filling goes on after
 * them. The nested builder supplies paths and custom filling for each surgical hospital record
 * that becomes a service line.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Text;
using VCLib.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Maps a MOVEMENT_RESULT and the records linked to it onto SCHET_ZAP and SCHET_SLUCH_83
    /// objects. It holds one nested service builder, created in the constructor and reused for
    /// every record.
    /// </summary>
    internal class MovementsResultBuilder83 : SchetBuilder83
    {
        #region Constructors
        /// <summary>
        /// The nested builder receives this instance so that its service lines are produced for
        /// this schet builder.
        /// </summary>
        public MovementsResultBuilder83()
        {
            _hosprecordBuilder = new HospitalRecordUslBuilder83(this);
        }
        #endregion

        #region ISchetBuilder Members
        /// <summary>
        /// The date that dates a case is the discharge date (DatOut), not the admission date.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(MOVEMENT_RESULT.siaDatOut); }
        }

        /// <summary>
        /// Entity name of the source objects this builder handles.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.MOVEMENT_RESULT"; }
        }

        /// <summary>
        /// Path from the record to its event; FillSluch expects the event to be an EMERGENCY_EVENT.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        /// <summary>
        /// Post path, the same one the nested builder uses.
        /// </summary>
        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// Extends the base path list with every attribute FillSluch and FillZap read. A path added
        /// here must match an attribute read below, and an attribute read below with no path here
        /// may not be available.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base builder's paths so that the common fields used by
                // base.FillZap stay loaded.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                pc.Add(new Path(MEDICAL_RECORD.sipPost));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // StepAs narrows the event to EMERGENCY_EVENT so that the reception diagnosis,
                // which only that type has, can be reached for DS0.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaMKBCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                // The four CHILD_REGISTRATION paths feed the newborn fields in FillZap (sex, birth
                // date, child number, multiple birth) and the "-p" suffix of NHISTORY.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
                // The hospitalization type is reached in two ways, through a child's parent
                // registration or directly, matching the two branches that set EXTR and FOR_POM.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));
                // The oncology block below supplies every value copied into SCHET_ONK_SL, its
                // diagnostic and protocol rows, and its service rows in fillOnkUsl.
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
                // Drug-preparation paths feed WEI and the SCHET_LEK_PR_SL rows, including the dose
                // data read only when NeedMNN is true.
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
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR));
                // Division type selects USL_OK, VIDPOM and IDSP, and the treatment result and
                // outcome fill RSLT and ISHOD.
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                // Referral paths through the record's relationships, narrowed to ROUTE_RECORD,
                // feed the SCHET_NAPR rows. The ROUTE_TO_DIAGNOSTICS paths supply the research
                // code and the nested relationships used to detect a cancelled referral.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                // Code and ratio of each coefficient link feed FillKslp and the IT_SL total.
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));
                // Paths added to this sub-collection are relative to each hospital record, not to
                // the movement result.
                PathsCollection pclg = pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                // Pay type of the service's research is read by FillSluch's bit test that picks
                // which hospital records become service lines.
                pclg.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
                // The nested builder adds the paths its own LPU, division, date, diagnosis and
                // device mapping need.
                _hosprecordBuilder.CollectRequiredAttributes(pclg);
                return pc;
            }
        }

        /// <summary>
        /// Calls the base filler first, then, for a newborn registration, moves the parent's
        /// identity into the _P fields and puts the child's sex and birth date in the main fields.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            // Only a CHILD_REGISTRATION triggers the newborn rewrite; any other registration
            // leaves the base result as it is.
            CHILD_REGISTRATION cr = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if (cr != null)
            {
                // NOVOR is sex code, birth date as ddMMyy, then child number; for example sex code
                // 2, a birth date giving six digits D, and child number 1 produce "2" + D + "1".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", cr.Sex.Code.Value, cr.DataBurn.Value, cr.ChildNumber.Value);
                // The parent's values must be copied into the _P fields before the main fields are
                // cleared or overwritten below, or they would be lost.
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
                // A null multiple-birth flag counts as not multiple; only the value 1 adds the
                // marker.
                if (!cr.MultipleBorn.IsNull && cr.MultipleBorn.Value == 1)
                {
                    // Appends to any markers already present, so null becomes "1" and an existing
                    // "2" becomes "2;1".
                    if (sz.OS_SLUCH == null) sz.OS_SLUCH = "1";
                    else sz.OS_SLUCH += ";1";
                }
            }
        }

        /// <summary>
        /// Fills a case created by CreateNewSluch, which is why sluch can be cast to
        /// SCHET_SLUCH_83. Missing or inconsistent data is reported as text in errBilder or
        /// s83.Error and does not stop the filling.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_83 s83 = (SCHET_SLUCH_83)sluch;
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

            // A non-emergency event only adds a message; the remaining fields are still filled.
            if (!(mr.AmbulanceEvent is EMERGENCY_EVENT))
                errBilder.AppendLine("Случай не является стационарным.");

            if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                // For a newborn the child number is appended after "-p", so card 1234 with child
                // number 2 becomes "1234-p2".
                if (mr.MedicalcardRegistration is CHILD_REGISTRATION) s83.NHISTORY.Value = mr.MedicalcardRegistration.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value.ToString();
                else s83.NHISTORY.Value = mr.MedicalcardRegistration.MedCardNumber.Value.ToString();
            }
            else errBilder.AppendLine("Номер стат карты не может быть пустым.");
            // Each movement result is billed as a single unit.
            s83.ED_COL.Value = 1;
            s83.DATE_1.Value = mr.DatIn.Value;
            s83.DATE_2.Value = mr.DatOut.Value;
            // DET is 1 when the admission date falls before the 15th birthday; a patient admitted
            // one day before turning 15 gets 1, and one admitted on that birthday gets 0.
            if (s83.SchetZap.DR.Value.AddYears(15) > s83.DATE_1.Value) s83.DET.Value = 1;
            else s83.DET.Value = 0;

            // DS0 is written only for an emergency event whose reception diagnosis exists and has
            // an MKB code; otherwise it is left unset.
            if (mr.AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null && !((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
                s83.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            s83.DS1.Value = mr.MKBCode.Value;
            // CODE_MES1 is set only if still empty, so a value already present on the case wins.
            // It must be set before the hospital-record loop, which copies it into each service's
            // CODE_USL.
            if (mr.Mes != null && s83.CODE_MES1.IsEmpty)
                s83.CODE_MES1.Value = mr.Mes.Code.Value;
            // Accompanying diseases are split by type: type 0 goes to DS2 and type 1 to DS3,
            // joined with ";" in list order, so codes A then B of type 0 give "A;B". Empty codes
            // and other types are skipped.
            foreach (ACCOMPANYING_DISEASES ad in mr.AccompanyingDiseasess)
            {
                if (!ad.MKBCode.IsEmpty)
                    if (ad.TypeDisease.Value == 0)
                        if (s83.DS2.IsEmpty) s83.DS2.Value = ad.MKBCode.Value;
                        else s83.DS2.Value += ";" + ad.MKBCode.Value;
                    else if (ad.TypeDisease.Value == 1)
                        if (s83.DS3.IsEmpty) s83.DS3.Value = ad.MKBCode.Value;
                        else s83.DS3.Value += ";" + ad.MKBCode.Value;
            }
            ENUMS ht;
            // A plain registration carries the hospitalization type itself; otherwise the
            // registration is treated as a child registration and the type is read from its parent
            // registration.
            if (mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
                ht = ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).HospitalizationType;
            else ht = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            EnumHolder eh = SchetBuilder.CurrentEnumHolder;
            // Hospitalization type 1 gives EXTR 1 and FOR_POM 3, type 2 gives EXTR 2 and FOR_POM
            // 1, and any other value gives EXTR 2 and FOR_POM 2.
            if (ht.EqualsTo(eh["HospitalizationType", 1]))
            {
                s83.EXTR.Value = 1;
                s83.FOR_POM.Value = 3;
            }
            else if (ht.EqualsTo(eh["HospitalizationType", 2]))
            {
                s83.EXTR.Value = 2;
                s83.FOR_POM.Value = 1;
            }
            else
            {
                s83.EXTR.Value = 2;
                s83.FOR_POM.Value = 2;
            }
            // Division type 2 gives USL_OK 1, VIDPOM 31 and IDSP 33. Types 8, 9 and 10 all give
            // USL_OK 2, VIDPOM 13 and IDSP 43. Any other type leaves these fields unset and adds a
            // message.
            ENUMS dt = mr.Division.DivisionType;
            if (dt.EqualsTo(eh["DivisionType", 2]))
            {
                s83.USL_OK.Value = 1;
                s83.VIDPOM.Value = 31;
                s83.IDSP.Value = 33;
            }
            else if (dt.EqualsTo(eh["DivisionType", 8]))
            {
                s83.USL_OK.Value = 2;
                s83.VIDPOM.Value = 13;
                s83.IDSP.Value = 43;
            }
            else if (dt.EqualsTo(eh["DivisionType", 9]))
            {
                s83.USL_OK.Value = 2;
                s83.VIDPOM.Value = 13;
                s83.IDSP.Value = 43;
            }
            else if (dt.EqualsTo(eh["DivisionType", 10]))
            {
                s83.USL_OK.Value = 2;
                s83.VIDPOM.Value = 13;
                s83.IDSP.Value = 43;
            }
            else errBilder.AppendLine("Подразделение МО не является стационаром");

            // A missing outcome or result adds a message and leaves ISHOD or RSLT unset.
            if (mr.TreatmentOutcome == null) errBilder.AppendLine("Не указан результат обращения.");
            else s83.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
            if (mr.TreatmentResult == null) errBilder.AppendLine("Не указан исход заболевания");
            else s83.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
            // LPU_1 and PODR must be set before the hospital-record loop, which copies them onto
            // each service line.
            s83.LPU_1.Value = mr.Division.CodeMz.Value;
            s83.PODR.Value = mr.StructureBed.CodeMz.Value;

            // Each relationship that links to a ROUTE_RECORD with oncology routing data becomes
            // one SCHET_NAPR row, unless it is a cancelled diagnostic referral.
            foreach (BaseObject mrrel in mr.Relationships)
            {
                ROUTE_RECORD rr = ((MEDICAL_RECORD_RELATIONSHIP)mrrel).MedicalRecordLink as ROUTE_RECORD;
                if (rr != null && rr.RouteToOnk != null)
                {
                    bool add = true;
                    // A diagnostic referral is dropped when any of its own relationships links to
                    // a CANCEL_DIAGNOSTICS record; the inner loop checks every link and does not
                    // stop early.
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (BaseObject bo3 in rr.Relationships)
                        {
                            if (((MEDICAL_RECORD_RELATIONSHIP)bo3).MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                add = false;
                            }
                        }
                    }
                    if (add)
                    {
                        SCHET_NAPR sn = (SCHET_NAPR)s83.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and the service code are written only for a
                        // ROUTE_TO_DIAGNOSTICS that has a research method.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // DS_ONK becomes 1 if any kept referral has the flag. It is never set back
                        // to 0 here, so one flagged referral is enough.
                        if (rr.RouteToOnk.DS_ONK.Value) s83.DS_ONK.Value = 1;
                    }
                }
            }

            // Drug-preparation messages are gathered in a local builder and stored in s83.Error
            // rather than errBilder.
            if (mr.MovementResultLekPrepLink != null)
            {
                StringBuilder sb = new StringBuilder();
                if (!mr.MovementResultLekPrepLink.Weight.IsNull)
                {
                    s83.WEI.Value = mr.MovementResultLekPrepLink.Weight.Value;
                }
                foreach (LEK_PREP lp in mr.MovementResultLekPrepLink.LekPreps)
                {
                    SCHET_LEK_PR_SL sc = (SCHET_LEK_PR_SL)s83.LekPrSls.AddNewChild();
                    sc.DATA_INJ.Value = lp.DateInj.Value;
                    sc.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
                    // NeedMNN is read as a bool and controls both the REGNUM check and whether
                    // dose rows are produced.
                    bool needmnn = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);
                    // REGNUM comes from the N020 reference; when it is missing, a message is
                    // recorded only if NeedMNN is true, and REGNUM stays unset either way.
                    if (lp.N020OnkLekp != null)
                        sc.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                    else
                        if (needmnn)
                    {
                        sb.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                        sb.AppendLine();
                    }
                    if (!lp.CodeMark.IsEmpty) sc.COD_MARK.Value = lp.CodeMark.Value;
                    // Dose data is exported only when NeedMNN is true; one SCHET_LEK_DOSE_SL row
                    // is created per preparation that has a dose, and a message is recorded when
                    // the dose is missing.
                    if (needmnn)
                    {
                        if (lp.LekDose != null)
                        {
                            SCHET_LEK_DOSE_SL sldose = (SCHET_LEK_DOSE_SL)sc.LekDoseSls.AddNewChild();
                            sldose.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            sldose.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
                            sldose.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            sldose.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                        }
                        else
                        {
                            sb.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                            sb.AppendLine();
                        }
                    }
                }
                // New messages are appended after any existing error text on a new line, so
                // earlier errors are kept.
                if (sb.Length > 0)
                {
                    if (s83.Error.IsEmpty) s83.Error.Value = sb.ToString();
                    else s83.Error.Value += Environment.NewLine + sb.ToString();
                }
            }

            // The oncology block is built only when the record has an oncology treatment case;
            // each optional reference or value is copied only when present.
            if (mr.OnkTreatmentCase != null)
            {

                // The oncology object is created in the case's apartment and attached to s83 only
                // after all its rows are filled.
                SCHET_ONK_SL schOnk = (SCHET_ONK_SL)s83.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // DS1_T takes the N018 reason first and falls back to N000 only when N018 is
                // absent.
                if (mr.OnkTreatmentCase.N018OnkReas != null)
                {
                    schOnk.DS1_T.Value = mr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (mr.OnkTreatmentCase.N000Ds1T != null)
                {
                    schOnk.DS1_T.Value = mr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                if (mr.OnkTreatmentCase.N002OnkStad != null)
                {
                    schOnk.STAD.Value = mr.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (mr.OnkTreatmentCase.N003OnkT != null)
                {
                    schOnk.ONK_T.Value = mr.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (mr.OnkTreatmentCase.N004OnkN != null)
                {
                    schOnk.ONK_N.Value = mr.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (mr.OnkTreatmentCase.N005OnkM != null)
                {
                    schOnk.ONK_M.Value = mr.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is exported as 1 only when the flag is set and true; otherwise the field
                // stays unset.
                if (!mr.OnkTreatmentCase.MTSTZ.IsNull && mr.OnkTreatmentCase.MTSTZ.Value)
                {
                    schOnk.MTSTZ.Value = 1;
                }
                if (!mr.OnkTreatmentCase.SOD.IsNull)
                {
                    schOnk.SOD.Value = mr.OnkTreatmentCase.SOD.Value;
                }
                if (!mr.OnkTreatmentCase.K_FR.IsNull)
                {
                    schOnk.K_FR.Value = mr.OnkTreatmentCase.K_FR.Value;
                }
                if (!mr.OnkTreatmentCase.Weight.IsNull)
                {
                    schOnk.WEI.Value = mr.OnkTreatmentCase.Weight.Value;
                }
                if (!mr.OnkTreatmentCase.Height.IsNull)
                {
                    schOnk.HEI.Value = mr.OnkTreatmentCase.Height.Value;
                }
                if (!mr.OnkTreatmentCase.BSA.IsNull)
                {
                    schOnk.BSA.Value = mr.OnkTreatmentCase.BSA.Value;
                }
                foreach (BaseObject bo2 in mr.OnkTreatmentCase.BDiags)
                {
                    B_DIAG bd = (B_DIAG)bo2;
                    SCHET_B_DIAG sbd = (SCHET_B_DIAG)s83.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    // DIAG_TIP 1 takes the code from N007; any other type takes it from N010.
                    sbd.DIAG_CODE.Value = (bd.DIAG_TIP.Value == 1) ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                    // The result is written when the result reference that matches DIAG_TIP
                    // exists, and it is read from that reference.
                    if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                    {
                        sbd.DIAG_RSLT.Value = (bd.DIAG_TIP.Value == 1) ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                    }
                    sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                    if (!bd.DIAG_DATE.IsNull) sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                    sbd.REC_RSLT.Value = bd.REC_RSLT.Value;
                    schOnk.SchetBDiags.Add(sbd);
                }
                // Each protocol becomes one SCHET_B_PROT row with its protocol code and date.
                foreach (BaseObject bo2 in mr.OnkTreatmentCase.BProts)
                {
                    B_PROT bp = (B_PROT)bo2;
                    SCHET_B_PROT sbp = (SCHET_B_PROT)s83.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                    sbp.D_PROT.Value = bp.D_PROT.Value;
                    schOnk.SchetBProts.Add(sbp);
                }
                // Each oncology service becomes a SCHET_ONK_USL row filled by fillOnkUsl.
                foreach (ONKO_SERVICE os in mr.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL sou = (SCHET_ONK_USL)schOnk.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(sou, os);
                }
                s83.SchetOnkSls = schOnk;
            }
            // Only records that are both HOSPITAL_SERVICE and SURGICAL_OPERATION, and whose
            // research pay type has bit 1 set, become service lines. A pay type of 3 passes this
            // test and 2 does not.
            foreach (HOSPITAL_RECORD hr in mr.HospitalRecords)
            {
                HOSPITAL_SERVICE hs = hr as HOSPITAL_SERVICE;
                if (hs != null && hs.Research != null && (hs.Research.PayType.Value & 1) != 0 && hr is SURGICAL_OPERATION)
                {
                    // FillUsl writes the service code into CODE_USL. It is moved to VID_VME, and
                    // CODE_USL then takes the case's CODE_MES1, so the order of these two
                    // assignments matters.
                    SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_83", hr, _hosprecordBuilder);
                    su.VID_VME.Value = su.CODE_USL.Value;
                    su.CODE_USL.Value = s83.CODE_MES1.Value;
                    su.LPU_1.Value = s83.LPU_1.Value;
                    su.PODR.Value = s83.PODR.Value;
                }
            }
            // Each coefficient link is passed to FillKslp and adds (ratio − 1) to a running total;
            // 1 is then added back and the total is capped at 1.8. Ratios 1.2 and 1.5 give 1.7,
            // while 1.5 and 1.6 give 2.1, capped to 1.8.
            if (mr.MovementResultKslpLinks.Count > 0)
            {
                decimal it_sl = 0.0M;
                foreach (BaseObject bo2 in mr.MovementResultKslpLinks)
                {
                    MOVEMENT_RESULT_KSLP_LINK kslp = (MOVEMENT_RESULT_KSLP_LINK)bo2;
                    SchetBuilder.FillKslp(sluch, kslp.Code.Value, kslp.Ratio.Value);
                    it_sl += (kslp.Ratio.Value - 1.0M);
                }
                it_sl += 1.0M;
                if (it_sl > 1.8M) it_sl = 1.8M;
                // The KSG/KPG object is reused if it exists and created in the case's apartment
                // only when absent.
                if (s83.SchetKsgKpg == null) s83.SchetKsgKpg = (SCHET_KSG_KPG)s83.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);
                s83.SchetKsgKpg.IT_SL.Value = it_sl;
                s83.SchetKsgKpg.SL_K.Value = 1;
            }
            // Each council becomes one SCHET_CONS row; its date is copied only when present.
            foreach (BaseObject bo2 in mr.Councils)
            {
                COUNCIL couns = (COUNCIL)bo2;
                SCHET_CONS cons = (SCHET_CONS)s83.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                cons.PR_CONS.Value = couns.CouncilGoal.Code.Value;
                if (!couns.CouncilDate.IsNull) cons.DT_CONS.Value = couns.CouncilDate.Value;
                s83.SchetConss.Add(cons);
            }
            // Event and EntityIndex record the source medical record and its data index on the
            // case.
            s83.Event.Value = mr.MedicalRecordID.Value;
            s83.EntityIndex.Value = mr.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service into its billing row, writing only the references and values
        /// present, then adds one SCHET_LEK_PR row per drug.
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
            // PPTR is written as 1 only when the flag is true; otherwise it stays unset.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR sc = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM takes the N020 identifier first, then the V011 registration number, and
                // stays unset when neither reference exists.
                if (lp.N020OnkLekp != null)
                    sc.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                else
                    if (lp.V011Drug != null)
                    sc.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                if (lp.V024DoprKr != null)
                    sc.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                // Injection dates are written as yyyy-MM-dd, each followed by ";", so two dates
                // give "d1;d2;" with a trailing separator, and no dates give an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject bo in lp.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK dil = (LEK_PR_DATE_INJ_LINK)bo;
                    sb.AppendFormat("{0:yyyy-MM-dd};", dil.DATE_INJ.Value);
                }
                sc.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Creates the case in the zap's apartment and adds it to the zap's case list before
        /// returning it; FillSluch relies on this type.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_83 s83 = (SCHET_SLUCH_83)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_83", true);
            sz.SchetSluchs.Add(s83);
            return s83;
        }

        /// <summary>
        /// Selects the bill's source by matching MedicalRecordID to the object's primary key as a
        /// string.
        /// </summary>
        public override PriteTra.Expression.ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
        #endregion

        /// <summary>
        /// Shared by RequiredAttributes, for path collection, and FillSluch, for FillUsl, for the
        /// builder's whole lifetime.
        /// </summary>
        private HospitalRecordUslBuilder83 _hosprecordBuilder;

        /// <summary>
        /// Supplies paths relative to a hospital record and the extra filling for the service lines
        /// FillSluch creates from surgical hospital records.
        /// </summary>
        private class HospitalRecordUslBuilder83 : SchetUslBuilder
        {
            #region Constructors
            internal HospitalRecordUslBuilder83(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }
            #endregion

            #region ISchetUslBuilder Members
            public override Path LpuPath
            {
                // The LPU is reached from the record's division through its branch.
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
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    Path p = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
                    // A Case expression that yields the service's DateOut when its criterion
                    // against null holds, and otherwise falls back to the record's posting date.
                    return new Case().If(new Criterion(p, new ConstOperand((ConstOperand)null), true), p).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            public override ILexem DsPath
            {
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                // StepAs narrows the record to HOSPITAL_SERVICE so that the research code can be
                // read as the service code.
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            }

            /// <summary>
            /// Adds, on top of the base paths, the quantity, the research internal code, the
            /// posting date and the operation extension links that FillCustom reads.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            /// <summary>
            /// Runs the base filling first, then sets the quantity for hospital services and adds
            /// device rows for surgical operations.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
                SCHET_USL_83 su83 = (SCHET_USL_83)su;
                if (bo is HOSPITAL_SERVICE)
                {
                    su.KOL_USL.Value = ((HOSPITAL_SERVICE)bo).Quantity.Value;
                }
                SURGICAL_OPERATION soln = hr as SURGICAL_OPERATION;
                if (soln != null)
                {
                    // Each extension link becomes one SCHET_MED_DEV row dated with the operation's
                    // posting date, so an operation with no links produces none.
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK soel in soln.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV smd = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        smd.DATE_MED.Value = soln.PostingDate.Value;
                        smd.CODE_MEDDEV.Value = soel.EhrRus9pdrcq63tv.IdEHR.Value;
                        smd.NUMBER_SER.Value = soel.SerialNumber.Value;
                    }
                }
            }
            #endregion
        }
    }
}
