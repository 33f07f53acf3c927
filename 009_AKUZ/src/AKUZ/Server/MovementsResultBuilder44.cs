/*
 * Builds the billing-record fields for one inpatient movement result. It fills the patient record
 * (SCHET_ZAP) and the case (SCHET_SLUCH_44), and through it the referrals, drug, oncology,
 * service, KSLP and council entries. RequiredAttributes lists the attribute paths that FillZap and
 * FillSluch read, including the hospital-record paths added by the nested
 * HospitalRecordUslBuilder44. FillZap runs before FillSluch: for a newborn, FillSluch's child flag
 * reads the birth date FillZap put into the record. Problems go into the caller's error
 * StringBuilder as text and do not stop filling, so one call can report several missing values.
 */
namespace AKUZ.Server
{
    using System;
    using System.Text;
    using PriteTra.Expression;
    using PriteTra.Common;
    using EHR.Entities;
    using AKUZ.Entities;
    using VCLib.Entities;

    /// <summary>
    /// Builder for AKUZ.MOVEMENT_RESULT objects, run through the SchetBuilder44 overrides below.
    /// The case and its child entries are written in FillSluch, with hospital services delegated to
    /// the nested record builder.
    /// </summary>
    internal class MovementsResultBuilder44 : SchetBuilder44
    {
        /// <summary>
        /// Builds billing services from the hospital records of a movement result. Created once in
        /// the constructor and used twice: in RequiredAttributes to add its paths to the
        /// hospital-record sub-collection, and in FillSluch as the usl builder passed to
        /// SchetBuilder.FillUsl.
        /// </summary>
        HospitalRecordUslBuilder44 _hosprecordBuilder;

        /// <summary>
        /// Entity name of the source objects this builder reads, matching the MOVEMENT_RESULT casts
        /// in FillZap and FillSluch.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.MOVEMENT_RESULT"; }
        }

        /// <summary>
        /// Date attribute of the source object used by the base builder, here the movement result's
        /// DatOut.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(MOVEMENT_RESULT.siaDatOut); }
        }

        /// <summary>
        /// The staff post path; FillSluch reads Post.PostType.TFomsCode through it for T_PRVD.
        /// </summary>
        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// Event path, narrowed in RequiredAttributes to EMERGENCY_EVENT so FillSluch can read the
        /// reception diagnosis.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        /// <summary>
        /// Passes this instance as the ISchetBuilder the nested record builder works for.
        /// </summary>
        internal MovementsResultBuilder44()
        {
            _hosprecordBuilder = new HospitalRecordUslBuilder44(this);
        }

        /// <summary>
        /// Paths are grouped by the part of FillSluch that reads them: admission and stay data,
        /// diagnoses, child registration, oncology case, drug preparations, routes, then KSLP
        /// links. A path missing here leaves the matching FillSluch read without data.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base builder's paths, so the base FillZap data stays loaded
                // alongside these.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                pc.Add(new Path(MEDICAL_RECORD.sipPost));
                pc.Add(new Path(MOVEMENT_RESULT.siaOplday));

                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                
                pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // StepAs narrows the event to AKUZ.EMERGENCY_EVENT, the only event type FillSluch
                // takes DS0 from.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipV022PatientModel, V022_PATIENT_MODEL.siaIDMPAC));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

                // Child-registration paths back the newborn branch of FillZap and the child number
                // in NHISTORY. The path through the child's own registration to
                // HospitalizationType serves the EXTR choice for a child.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
                // For an ordinary registration, HospitalizationType is read directly; FillSluch
                // picks between this path and the child one by the registration's type.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));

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

                
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.siaTFomsCode));
                //KSLP
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));


                // The sub-collection under the hospital records path holds paths relative to a
                // HOSPITAL_RECORD. That is why the reanimation dates and the nested builder's
                // paths start with a StepAs and not with MOVEMENT_RESULT.
                PathsCollection hosrecordCollection = pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                // The reanimation entry and exit dates feed the longest-reanimation-stay count in
                // FillSluch.
                hosrecordCollection.Add(new Path(new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut));
                hosrecordCollection.Add(new Path(new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn));
                // Lets the nested builder add the division, service and device paths its
                // FillCustom reads, all relative to a hospital record.
                _hosprecordBuilder.CollectRequiredAttributes(hosrecordCollection);
                return pc;
            }
        }

        /// <summary>
        /// Fills the patient record, then for a newborn rewrites it so the child is the patient and
        /// the parent's data moves to the _P fields.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // The base fill runs first, because the newborn branch below copies and then
            // overwrites the values it set.
            base.FillZap(errBilder, sz, policy, bo);
            // The "as" cast yields null when bo is another type, so the next line depends on the
            // caller passing a MOVEMENT_RESULT.
            MOVEMENT_RESULT mr = bo as MOVEMENT_RESULT;
            //Новорожденный
            CHILD_REGISTRATION child = (mr.MedicalcardRegistration as CHILD_REGISTRATION);
            // A child is detected only when the registration is a CHILD_REGISTRATION; otherwise
            // the record stays as the base builder filled it.
            if (child != null)
            {
                // NOVOR joins the sex code, the birth date as six ddMMyy digits and the child
                // number. Example: sex code 2 and child number 1 give "2", the six date digits,
                // then "1", eight characters in all.
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", child.Sex.Code.Value, child.DataBurn.Value, child.ChildNumber.Value);
                // The parent's name, sex and birth date are saved into the _P fields before the
                // lines below overwrite them; reversing the order would lose the parent's data.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;

                // The child's name fields are cleared, while sex and birth date come from the
                // child registration.
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                sz.W.Value = child.Sex.Code.Value;
                sz.DR.Value = child.DataBurn.Value;
                // Only a MultipleBorn value of exactly 1 adds the flag; null or any other value
                // adds nothing.
                if (!child.MultipleBorn.IsNull && child.MultipleBorn.Value == 1)
                {
                    // OS_SLUCH keeps semicolon-separated flags: from null it becomes "1", and an
                    // existing value such as "2" becomes "2;1".
                    if (sz.OS_SLUCH == null) sz.OS_SLUCH = "1";
                    else sz.OS_SLUCH += ";1";
                }
            }
        }

        /// <summary>
        /// Fills one SCHET_SLUCH_44 from the movement result in a fixed order: the case fields,
        /// referrals, drugs and the oncology block first. Then come the hospital services, the KSLP
        /// ratio, the post code, the councils and the link back to the source record. Each check
        /// that fails adds a line to errBilder and filling goes on with the next field.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts throw if the caller passes another type; this override handles only the
            // 44 case and movement results.
            SCHET_SLUCH_44 sluch44 = ((SCHET_SLUCH_44)sluch);
            MOVEMENT_RESULT movResult = ((MOVEMENT_RESULT)bo);
            // A non-emergency event is reported here, but filling goes on; the DS0 step below
            // skips it for the same reason.
            if (!(movResult.AmbulanceEvent is EMERGENCY_EVENT))
                errBilder.AppendLine("Случай не является стационарным.");
            // NHISTORY
            if (!movResult.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                // A child's history number adds "-p" and the child number to the card number.
                // Example: card 123 and child number 2 give "123-p2"; an ordinary registration
                // gives "123".
                if (movResult.MedicalcardRegistration is CHILD_REGISTRATION)
                    sluch44.NHISTORY.Value = string.Format("{0}-p{1}", movResult.MedicalcardRegistration.MedCardNumber.Value, ((CHILD_REGISTRATION)movResult.MedicalcardRegistration).ChildNumber.Value);
                else
                    sluch44.NHISTORY.Value = movResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
            }
            else
                errBilder.AppendLine("Номер стат карты не может быть пустым.");

            // ED_COL
            sluch44.ED_COL.Value = 1;

            // DATE_1 and DATE_2 are admission and discharge; the same pair gives the stay length
            // in the KSLP step below.
            sluch44.DATE_1.Value = movResult.DatIn.Value;
            sluch44.DATE_2.Value = movResult.DatOut.Value;
            // T_KD is written only for a positive Oplday; zero or negative leaves it unset.
            if (movResult.Oplday.Value > 0)   sluch44.T_KD.Value = movResult.Oplday.Value;
            // Birth date from the record's DR. For a newborn this is the child's birth date
            // FillZap wrote, provided SchetZap is the record FillZap filled. The case is a child
            // case when the 18th birthday falls after DATE_1: a patient aged 17 on admission gives
            // DET 1, one aged 18 gives 0.
            DateTime bd = sluch44.SchetZap.DR.Value;
            //DET
            if ((bd.AddYears(18) > sluch44.DATE_1.Value))
                sluch44.DET.Value = 1;
            else
                sluch44.DET.Value = 0;

            // DS0 is taken only from an emergency event with a reception diagnosis whose Mkb is
            // not null; otherwise DS0 stays unset.
            if (movResult.AmbulanceEvent is EMERGENCY_EVENT)
            {
                if (((EMERGENCY_EVENT)movResult.AmbulanceEvent).ReceptionDiagnosis != null)
                {
                    if (!((DIAGNOSIS)((EMERGENCY_EVENT)movResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
                        sluch44.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)movResult.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
                }
            }

            // DS1 is the main MKB code of the movement result.
            sluch44.DS1.Value = movResult.MKBCode.Value;

            // A CODE_MES1 already present is kept; the Mes code fills it only when it is empty and
            // a Mes exists.
            if (movResult.Mes != null && sluch44.CODE_MES1.IsEmpty)
                sluch44.CODE_MES1.Value = movResult.Mes.Code.Value;

            // T_KSG mirrors CODE_MES1. The KSLP step below also uses CODE_MES1 to decide whether
            // the long-stay coefficient applies.
            if (!sluch44.CODE_MES1.IsNull)
                sluch44.T_KSG.Value = sluch44.CODE_MES1.Value;

            // Accompanying diseases are split by TypeDisease: 0 goes to DS2 and 1 to DS3, joined
            // with semicolons. Empty codes and other types are skipped. Example: type-0 codes A
            // and B give DS2 "A;B".
            foreach (ACCOMPANYING_DISEASES ads in movResult.AccompanyingDiseasess)
            {
                if (!ads.MKBCode.IsEmpty)
                {
                    if (ads.TypeDisease.Value == 0)
                    {
                        if (sluch44.DS2.IsEmpty) sluch44.DS2.Value = ads.MKBCode.Value; else sluch44.DS2.Value += ";" + ads.MKBCode.Value;
                    }
                    else if (ads.TypeDisease.Value == 1)
                    {
                        if (sluch44.DS3.IsEmpty) sluch44.DS3.Value = ads.MKBCode.Value; else sluch44.DS3.Value += ";" + ads.MKBCode.Value;
                    }
                }
            }

            // A child registration has no hospitalization type of its own, so it is read from the
            // registration it points to. Any other registration type fails the second cast.
            ENUMS ht;
            if (movResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
                ht = ((MEDICALCARD_REGISTRATION)(movResult.MedicalcardRegistration)).HospitalizationType;
            else
                ht = ((CHILD_REGISTRATION)movResult.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;

            // The shared enum holder supplies the HospitalizationType and DivisionType values
            // compared below.
            EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;

            // Поле EXTR: 1 если [ENUMS('HospitalizationType').code]=1, иначе 2
            if (ht.EqualsTo(enumHolder["HospitalizationType", 1]))
                sluch44.EXTR.Value = 1;
            else
                sluch44.EXTR.Value = 2;

            // The division type sets USL_OK, VIDPOM and IDSP. Type 2 gives 1, 31 and 32; types 8,
            // 9 and 10 all give 2, 13 and 34. Any other type leaves them unset and adds an error.
            ENUMS dt = movResult.Division.DivisionType;
            if (dt.EqualsTo(enumHolder["DivisionType", 2]))
            {
                sluch44.USL_OK.Value = 1;
                sluch44.VIDPOM.Value = 31;
                sluch44.IDSP.Value = 32;
            }
            else if (dt.EqualsTo(enumHolder["DivisionType", 8]))
            {
                //ФИД
                sluch44.USL_OK.Value = 2;
                sluch44.VIDPOM.Value = 13;
                sluch44.IDSP.Value = 34;
            }
            else if (dt.EqualsTo(enumHolder["DivisionType", 9]))
            {
                //ПОЛИТРАВМА
                sluch44.USL_OK.Value = 2;
                sluch44.VIDPOM.Value = 13;
                sluch44.IDSP.Value = 34;
            }
            else if (dt.EqualsTo(enumHolder["DivisionType", 10]))
            {
                //ОНКОЛОГИЯ
                sluch44.USL_OK.Value = 2;
                sluch44.VIDPOM.Value = 13;
                sluch44.IDSP.Value = 34;
            }
            else
                errBilder.AppendLine("Подразделение МО не является стационаром");

            // ISHOD and RSLT come from the outcome and result references; each missing reference
            // adds its own error line.
            if (movResult.TreatmentOutcome == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                sluch44.ISHOD.Value = movResult.TreatmentOutcome.IDIZ.Value;

            if (movResult.TreatmentResult == null)
                errBilder.AppendLine("Не указан исход заболевания");
            else
                sluch44.RSLT.Value = movResult.TreatmentResult.IDRMP.Value;

            // For a VMP_SERVICE research, the HMP fields come from its codes, MODEL_HMP comes from
            // the patient model when one is set, and IDSP is replaced by 13, overriding the
            // division-type value set above.
            if (movResult.Research is VMP_SERVICE)
            {
                sluch44.METOD_HMP.Value = movResult.Research.Code.Value;
                sluch44.VID_HMP.Value = movResult.Research.EconomicCode.Value;
                if (movResult.V022PatientModel != null) sluch44.MODEL_HMP.Value = movResult.V022PatientModel.IDMPAC.Value;
                sluch44.GROUP_HMP.Value = movResult.Research.InternalCode.Value;
                // This assignment must stay after the division-type block, or that block would
                // overwrite it.
                sluch44.IDSP.Value = 13;
            }

            // Each related record that is a ROUTE_RECORD with a RouteToOnk may become a SCHET_NAPR
            // referral; other links are skipped.
            foreach (BaseObject bos in movResult.Relationships)
            {
                ROUTE_RECORD rr = ((MEDICAL_RECORD_RELATIONSHIP)bos).MedicalRecordLink as ROUTE_RECORD;
                if (rr != null && rr.RouteToOnk != null)
                {
                    // A diagnostics route is dropped when any of its own relationships links to an
                    // AKUZ.CANCEL_DIAGNOSTICS record. All other routes are kept.
                    bool insertToDirection = true;
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (BaseObject bos_2 in ((ROUTE_TO_DIAGNOSTICS)rr).Relationships)
                        {
                            if (((MEDICAL_RECORD_RELATIONSHIP)bos_2).MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                                insertToDirection = false;
                        }
                    }

                    // The referral takes its date, the performer's LPU code and the referral type
                    // ID.
                    if (insertToDirection)
                    {
                        SCHET_NAPR n = (SCHET_NAPR)sluch44.SchetNaprs.AddNewChild();
                        n.NAPR_DATE.Value = rr.RouteDate.Value;
                        n.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        n.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // MET_ISSL and NAPR_USL are filled only for a diagnostics route with a
                        // research method; the research's economic code becomes NAPR_USL.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            n.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            n.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }

                        // DS_ONK becomes 1 when any kept referral carries the flag. It is never
                        // reset to 0 here, so one flagged route is enough.
                        if (rr.RouteToOnk.DS_ONK.Value)
                            sluch44.DS_ONK.Value = 1;
                    }
                }
            }

            // The drug-preparation block runs only when the link exists; it fills WEI and one
            // SCHET_LEK_PR_SL per preparation.
            if (((OUTCOME_OF_INSPECTION)movResult).MovementResultLekPrepLink != null)
            {
                // Drug errors go into this local builder and end up in the case's Error field, not
                // in errBilder.
                StringBuilder errorbilder = new StringBuilder();
                if (!((OUTCOME_OF_INSPECTION)movResult).MovementResultLekPrepLink.Weight.IsNull)
                    sluch44.WEI.Value = ((OUTCOME_OF_INSPECTION)movResult).MovementResultLekPrepLink.Weight.Value;

                foreach (LEK_PREP lp in ((OUTCOME_OF_INSPECTION)movResult).MovementResultLekPrepLink.LekPreps)
                {
                    SCHET_LEK_PR_SL schet_lek_pr_sl = (SCHET_LEK_PR_SL)sluch44.LekPrSls.AddNewChild();
                    schet_lek_pr_sl.DATA_INJ.Value = lp.DateInj.Value;
                    schet_lek_pr_sl.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
                    // The NeedMNN attribute is read through GetAttribute and unboxed to bool. It
                    // decides both whether a missing N020 identifier is an error and whether dose
                    // data is written.
                    bool needMNN = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);
                    // REGNUM comes from the N020 reference. Without one, an error naming the
                    // schema code is added only when NeedMNN is true.
                    if (lp.N020OnkLekp != null)
                    {
                        schet_lek_pr_sl.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                    }
                    else if (needMNN)
                    {
                        errorbilder.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                        errorbilder.AppendLine();
                    }
                    if (!lp.CodeMark.IsEmpty)
                        schet_lek_pr_sl.COD_MARK.Value = lp.CodeMark.Value;


                    // One dose entry is added only when NeedMNN is true and LekDose exists.
                    // NeedMNN with no dose adds an error; without NeedMNN no dose is written at
                    // all.
                    if (needMNN)
                    {
                        if (lp.LekDose != null)
                        {
                            SCHET_LEK_DOSE_SL schet_lek_dose_sl = (SCHET_LEK_DOSE_SL)schet_lek_pr_sl.LekDoseSls.AddNewChild();
                            schet_lek_dose_sl.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            schet_lek_dose_sl.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;

                            schet_lek_dose_sl.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            schet_lek_dose_sl.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                        }
                        else
                        {
                            errorbilder.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                            errorbilder.AppendLine();
                        }
                    }
                }

                // Collected drug errors are written to Error: they set it when it is empty and are
                // appended after a newline when it already has text.
                if (errorbilder.Length > 0)
                {
                    if (sluch44.Error.IsEmpty)
                        sluch44.Error.Value = errorbilder.ToString();
                    else
                        sluch44.Error.Value += Environment.NewLine + errorbilder.ToString();
                }
            }

            // The oncology block builds one SCHET_ONK_SL from the treatment case, with its B_DIAG,
            // B_PROT and service children, and attaches it at the end.
            if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase != null)
            {
                // New instances come from the case's Apartment, and the B_DIAG, B_PROT and
                // consultation entries below use the same call.
                SCHET_ONK_SL sluch_onk = (SCHET_ONK_SL)sluch44.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                // DS1_T prefers the N018 reason ID and falls back to the N000 ID when N018 is
                // missing; with neither, DS1_T stays unset.
                if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N018OnkReas != null)
                    sluch_onk.DS1_T.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                else if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N000Ds1T != null)
                    sluch_onk.DS1_T.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N002OnkStad != null)
                    sluch_onk.STAD.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N002OnkStad.ID_St.Value;
                if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N003OnkT != null)
                    sluch_onk.ONK_T.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N003OnkT.ID_T.Value;
                if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N004OnkN != null)
                    sluch_onk.ONK_N.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N004OnkN.ID_N.Value;
                if (((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N005OnkM != null)
                    sluch_onk.ONK_M.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.N005OnkM.ID_M.Value;
                // MTSTZ becomes 1 only when the flag is set and true; false or null leaves it
                // unset.
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.MTSTZ.IsNull && ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.MTSTZ.Value)
                    sluch_onk.MTSTZ.Value = 1;
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.SOD.IsNull)
                    sluch_onk.SOD.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.SOD.Value;
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.K_FR.IsNull)
                    sluch_onk.K_FR.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.K_FR.Value;
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.Weight.IsNull)
                    sluch_onk.WEI.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.Weight.Value;
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.Height.IsNull)
                    sluch_onk.HEI.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.Height.Value;
                if (!((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.BSA.IsNull)
                    sluch_onk.BSA.Value = ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.BSA.Value;

                // Each B_DIAG becomes a SCHET_B_DIAG added to the oncology block.
                foreach (BaseObject bo_2 in ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.BDiags)
                {
                    B_DIAG bDiag = (B_DIAG)bo_2;
                    SCHET_B_DIAG sBDiag = (SCHET_B_DIAG)sluch44.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                    // A DIAG_TIP of 1 takes the code from the N007 reference; any other value
                    // takes it from the N010 reference.
                    sBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                    
                    // The guard checks the result reference picked by DIAG_TIP, the one the
                    // branch reads.
                    if(bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                        sBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                    
                    // DIAG_TIP and REC_RSLT are copied as they are; DIAG_DATE only when not null.
                    sBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    
                    if (!bDiag.DIAG_DATE.IsNull)
                        sBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;

                    sBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                    
                    sluch_onk.SchetBDiags.Add(sBDiag);                    
                }

                // Each protocol entry copies the N001 ID and its D_PROT date into a new
                // SCHET_B_PROT.
                foreach (BaseObject bo_2 in ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.BProts)
                {
                    B_PROT bProt = (B_PROT)bo_2;
                    SCHET_B_PROT sBProt = (SCHET_B_PROT)sluch44.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                    sBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    sBProt.D_PROT.Value = bProt.D_PROT.Value;

                    sluch_onk.SchetBProts.Add(sBProt);
                }

                // Each oncology service gets its own SCHET_ONK_USL, filled by fillOnkUsl.
                foreach (ONKO_SERVICE os in ((OUTCOME_OF_INSPECTION)movResult).OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL schet_ont_usl = (SCHET_ONK_USL)sluch_onk.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schet_ont_usl, os);
                }

                // The oncology block is attached only after all its children are added.
                sluch44.SchetOnkSls = sluch_onk;
            }

            // Holds the service built from the surgical operation whose research matches the
            // movement result's research; it gets TARIF 1 after the loop.
            SCHET_USL_44 usl = null;

            int operationCount = 0;
            int daysInrea = 0;
            // One pass over the hospital records finds the longest reanimation stay and builds
            // services for surgical and additional services that have a research.
            foreach (HOSPITAL_RECORD hr in movResult.HospitalRecords)
            {
                DAY_IN_REANIMATION drea = hr as DAY_IN_REANIMATION;
                if (drea != null)
                {
                    // Whole days, truncated, with zero raised to 1: 36 hours gives TotalDays 1.5,
                    // counted as 1, and a same-day stay also counts as 1. Only the longest single
                    // stay is kept, not the sum.
                    int days = (int)(drea.DatOut.Value - drea.DatIn.Value).TotalDays;
                    if (days == 0)
                        days++;
                    if (days > daysInrea)
                        daysInrea = days;
                }
                else
                {
                    HOSPITAL_SERVICE hs = hr as HOSPITAL_SERVICE;
                    if (hs != null && hs.Research != null)
                    {
                        // Only SURGICAL_OPERATION and ADD_HOSPITAL_SERVICE records become
                        // services, built by SchetBuilder.FillUsl with the nested record builder.
                        if (hs is SURGICAL_OPERATION || hs is ADD_HOSPITAL_SERVICE)
                        {
                            SCHET_USL_44 nusl = (SCHET_USL_44)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_44", hs, _hosprecordBuilder);
                            if (hs is SURGICAL_OPERATION)
                            {
                                operationCount++;
                                // When several operations match the research, the last one in the
                                // loop is the one marked.
                                if (BaseObject.Equals(movResult.Research, hs.Research))
                                    usl = nusl;
                            }
                        }
                    }
                }
            }

            if (usl != null)
                usl.TARIF.Value = 1;

            // It_sl_sg is the long-stay coefficient increment; it stays 0 when CODE_MES1 is empty
            // or the stay is 70 days or less.
            decimal it_sl_sg = 0;

            if (!sluch44.CODE_MES1.IsEmpty)
            {
                int total_days;
                decimal k_f;

                // A reanimation stay of 70 days or more uses 0.4 over those days; otherwise 0.25
                // over the full stay, with a zero-day stay counted as 1.
                if (daysInrea >= 70)
                {
                    k_f = 0.4M;
                    total_days = daysInrea;
                }
                else
                {
                    k_f = 0.25M;
                    total_days = (int)(sluch44.DATE_2.Value - sluch44.DATE_1.Value).TotalDays;
                    if (total_days == 0)
                        total_days = 1;
                }

                // CODE_MES1 codes listed in MovementsResultBuilder82.ExcludedKSG get no long-stay
                // coefficient.
                if (!MovementsResultBuilder82.ExcludedKSG.Contains(sluch44.CODE_MES1.Value))
                {
                    // Increment is (days − 70) / 70 × k_f, rounded to five places. Example: a
                    // 140-day stay without long reanimation gives 70/70 × 0.25 = 0.25, and 84
                    // reanimation days give 14/70 × 0.4 = 0.08. Exactly 70 days gives 0, so no
                    // KSLP "48" is added.
                    if (total_days > 70)
                    {
                        it_sl_sg = ((decimal)total_days - 70) / 70 * k_f;
                        it_sl_sg = Math.Round(it_sl_sg, 5, MidpointRounding.AwayFromZero);
                    }

                    if (it_sl_sg > 0)
                        SchetBuilder.FillKslp(sluch, "48", 1 + it_sl_sg);
                }
            }

            // Stored KSLP links are each filled as their own KSLP entry. Their excess over 1 is
            // summed, 1 is added back, and the total is capped at 1.8. Example: 1.5 and 1.4 sum to
            // 1.9 and are capped at 1.8. With no links the ratio is 1.
            decimal ratio = 0;
            foreach (BaseObject bo_2 in movResult.MovementResultKslpLinks)
            {
                MOVEMENT_RESULT_KSLP_LINK mrkl = (MOVEMENT_RESULT_KSLP_LINK)bo_2;
                SchetBuilder.FillKslp(sluch, mrkl.Code.Value, mrkl.Ratio.Value);
                ratio += mrkl.Ratio.Value - 1;
            }
            ratio += 1;
            if (ratio > 1.8M)
                ratio = 1.8M;

            // The long-stay increment is added after the cap, so it can raise IT_SL above 1.8.
            // Example: a capped 1.8 plus 0.25 gives 2.05.
            ratio += it_sl_sg;
            // The KSG block is created only when the final ratio exceeds 1, so a case without
            // coefficients gets none. An existing block is reused.
            if (ratio > 1)
            {
                if (sluch44.SchetKsgKpg == null)
                    sluch44.SchetKsgKpg = (SCHET_KSG_KPG)sluch44.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);

                sluch44.SchetKsgKpg.IT_SL.Value = ratio;
                sluch44.SchetKsgKpg.SL_K.Value = 1;
            }

            // T_PRVD comes from the post's type; the path through Post and PostType is read
            // without a null check.
            sluch44.T_PRVD.Value = movResult.Post.PostType.TFomsCode.Value;

            // Each council becomes a SCHET_CONS with its goal code and, when not null, its date.
            foreach (BaseObject bo_2 in ((OUTCOME_OF_INSPECTION)movResult).Councils)
            {
                COUNCIL council = (COUNCIL)bo_2;

                SCHET_CONS sCons = (SCHET_CONS)sluch44.Apartment.GetInstance("AKUZ.SCHET_CONS", true);

                sCons.PR_CONS.Value = council.CouncilGoal.Code.Value;

                if (!council.CouncilDate.IsNull)
                    sCons.DT_CONS.Value = council.CouncilDate.Value;

                sluch44.SchetConss.Add(sCons);
            }

            // Event and EntityIndex link the case back to the source record.
            sluch44.Event.Value = movResult.MedicalRecordID.Value;
            sluch44.EntityIndex.Value = movResult.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL. The type IDs come only from references
        /// that are set, PPTR becomes 1 only when true, and one SCHET_LEK_PR is added per drug
        /// entry.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;

            if (os.N013OnkLech != null)
                schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
            if (os.N014OnkHir != null)
                schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            if (os.N015OnkLekL != null)
                schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            if (os.N016OnkLekV != null)
                schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            if (os.N017OnkLuch != null)
                schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            if (os.PPTR.Value)
                schetOnkUsl.PPTR.Value = 1;

            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR sLP = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

                // REGNUM prefers the N020 ID over the V011 registration number; with neither it
                // stays unset.
                if (lp.N020OnkLekp != null)
                    sLP.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                else if (lp.V011Drug != null)
                    sLP.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;

                if (lp.V024DoprKr != null)
                    sLP.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;

                // Injection dates are each written as yyyy-MM-dd followed by ";", so two dates
                // give two such groups with a trailing semicolon, and no dates give an empty
                // string.
                StringBuilder sb_date_inj = new StringBuilder();
                foreach (BaseObject bLd in lp.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lPdil_tmp = (LEK_PR_DATE_INJ_LINK)bLd;
                    sb_date_inj.AppendFormat("{0:yyyy-MM-dd};", lPdil_tmp.DATE_INJ.Value);
                }
                sLP.DATE_INJ.Value = sb_date_inj.ToString();
            }
        }

        /// <summary>
        /// Takes a new SCHET_SLUCH_44 from the record's Apartment and adds it to the record's cases
        /// before returning it. FillSluch depends on this type for its cast.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_44 ss = ((SCHET_SLUCH_44)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_44", true));
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        /// <summary>
        /// Selects the bill entry whose MedicalRecordID equals the source object's primary key as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }


        class MovementResultUslBuilder44 : SchetUslBuilder
        {
            internal MovementResultUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(MOVEMENT_RESULT.sipDivision);
                }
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

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                su44.PODR.Value = mr.Division.CodeMz.Value;
                su44.LPU_1.Value = mr.Division.Branch.TFomsCode.Value;

                int days = (su44.DATE_OUT.Value - su44.DATE_IN.Value).Days;
                if (sluch.USL_OK.Value == 1)
                    su44.KOL_USL.Value = days > 0 ? days : 1;
                else if (sluch.USL_OK.Value == 2 || sluch.USL_OK.Value == 21 || sluch.USL_OK.Value == 22 || sluch.USL_OK.Value == 23)
                    su44.KOL_USL.Value = days > 0 ? days + 1 : 1;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
            }
        }

        /// <summary>
        /// Service builder for hospital records. Its paths are relative to a HOSPITAL_RECORD,
        /// matching the sub-collection it fills in RequiredAttributes.
        /// </summary>
        class HospitalRecordUslBuilder44 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipDivision);
                }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            /// <summary>
            /// Service start date is the record's posting date.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            /// <summary>
            /// Service end date uses the HOSPITAL_SERVICE DateOut, tested against a null constant,
            /// and falls back to the posting date otherwise.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    Path hsdatapath = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);

                    // The Case expression picks the DateOut path when the criterion holds and the
                    // posting date in the Else branch.
                    return new Case().If(new Criterion(hsdatapath, new ConstOperand(null), true), hsdatapath
                                    ).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }

            }

            public override ILexem DsPath
            {
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            }

            /// <summary>
            /// Adds the division, performing LPU and division, research, quantity, posting date and
            /// device-link paths that FillCustom reads.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipMakeLpuMain, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipMakeDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipMakeDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            /// <summary>
            /// After the base fill, PODR and LPU_1 start from the record's own division. For a
            /// hospital service they may switch to the performing division. Surgical operations
            /// also get device entries.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                su44.PODR.Value = hr.Division.CodeMz.Value;
                su44.LPU_1.Value = hr.Division.Branch.TFomsCode.Value;

                // For a hospital service, the quantity becomes KOL_USL, replacing any value the
                // base fill set.
                if (bo is HOSPITAL_SERVICE)
                {
                    HOSPITAL_SERVICE hService = (HOSPITAL_SERVICE)hr;
                    su.KOL_USL.Value = hService.Quantity.Value;
                    // When the performing LPU differs from the LPU of the record's branch, LPU is
                    // set to the performer's code. PODR and LPU_1 then come from the performing
                    // division, or are set to null when none is given.
                    if (!BaseObject.Equals(hService.MakeLpuMain, hr.Division.Branch.LpuMain))
                    {
                        su.LPU.Value = hService.MakeLpuMain.LpuCode.Value;
                        if (hService.MakeDivision != null)
                        {
                            su44.PODR.Value = hService.MakeDivision.CodeMz.Value;
                            su44.LPU_1.Value = hService.MakeDivision.Branch.TFomsCode.Value;
                        }
                        else
                        {
                            su44.PODR.IsNull = true;
                            su44.LPU_1.IsNull = true;
                        }
                    }
                    else if (hService.MakeDivision != null && !BaseObject.Equals(hService.MakeDivision, hr.Division))
                    {
                        // Same LPU but another performing division: only PODR and LPU_1 switch to
                        // that division.
                        su44.PODR.Value = hService.MakeDivision.CodeMz.Value;
                        su44.LPU_1.Value = hService.MakeDivision.Branch.TFomsCode.Value;
                    }
                }

                var operation = hr as SURGICAL_OPERATION;

                if (operation != null)
                {
                    // Each extension link of an operation adds one SCHET_MED_DEV with the
                    // operation's posting date as DATE_MED, the device code and the serial number.
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK extension in operation.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV schet_med_dev = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        schet_med_dev.DATE_MED.Value = operation.PostingDate.Value;
                        schet_med_dev.CODE_MEDDEV.Value = extension.EhrRus9pdrcq63tv.IdEHR.Value;
                        schet_med_dev.NUMBER_SER.Value = extension.SerialNumber.Value;
                    }
                }
            }
        }
    }

}
