/*
 * Turns one movement-result record (an inpatient stay) into billing data: the patient record, a
 * case with diagnoses, referrals, oncology details, consultations and coefficients, and service
 * rows. RequiredAttributes lists the attribute paths that FillZap, FillSluch and the nested
 * builders read. FillZap rewrites the patient record when the registration is a child
 * registration. FillSluch sets the case fields that the service rows depend on (USL_OK in
 * particular) before it calls FillUsl. The nested MovementResultUslBuilder03 fills the row for the
 * stay itself, and HospitalRecordUslBuilder03 fills one row for each hospital service record with
 * payment type 2.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Text;
using VCLib.Entities;
using VCLib.Server;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for MOVEMENT_RESULT objects. It supplies the paths, the entity name and the
    /// fill logic that the SchetBuilder03 base works with.
    /// </summary>
    internal class MovementsResultBuilder03 : SchetBuilder03
    {
        /// <summary>
        /// Fills the single service row that describes the stay itself. Its paths are rooted at
        /// MOVEMENT_RESULT.
        /// </summary>
        MovementResultUslBuilder03 _movementsBuilder;
        /// <summary>
        /// Fills one service row for each qualifying hospital record. Its paths are rooted at
        /// HOSPITAL_RECORD, which is why RequiredAttributes hands it a sub-collection.
        /// </summary>
        HospitalRecordUslBuilder03 _hosprecordBuilder;

        /// <summary>
        /// The discharge date (siaDatOut) is the date path for this entity, not the admission date.
        /// </summary>
        public override Path DatePath { get { return new Path(MOVEMENT_RESULT.siaDatOut); } }

        public override String Entity { get { return "AKUZ.MOVEMENT_RESULT"; } }

        /// <summary>
        /// The event is reached through the AMBULANCE_CARD_RECORD link, the same link FillSluch
        /// casts through to find the emergency event.
        /// </summary>
        public override Path EventPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }

        public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

        /// <summary>
        /// Both nested builders receive this instance as their ISchetBuilder, so they share this
        /// builder's configuration.
        /// </summary>
        public MovementsResultBuilder03()
        {
            _movementsBuilder = new MovementResultUslBuilder03(this);
            _hosprecordBuilder = new HospitalRecordUslBuilder03(this);
        }

        /// <summary>
        /// Each call builds a fresh collection on top of the base one. The paths match, chain for
        /// chain, the attributes that FillZap, FillSluch and fillOnkUsl dereference. A new read in
        /// those methods needs a matching path here.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                var pc = base.RequiredAttributes;
                pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                pc.Add(new Path(MEDICAL_RECORD.sipPost));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // StepAs narrows the event to AKUZ.EMERGENCY_EVENT before the reception diagnosis
                // is followed. This matches the type check and cast used to fill DS0.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                new StepAs("AKUZ.EMERGENCY_EVENT"),
                                EMERGENCY_EVENT.silReceptionDiagnosis,
                                DIAGNOSIS.siaMkb));
                // Consultation goal code and date feed one SCHET_CONS for each council in
                // FillSluch.
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils,
                                COUNCIL.sipCouncilGoal,
                                COUNCIL_GOAL.siaCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils,
                                COUNCIL.siaCouncilDate));
                // Accompanying diseases need both the code and the type, because the type (0 or 1)
                // decides whether the code goes to DS2 or DS3.
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                                OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                                ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes,
                                MES.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch,
                                MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch,
                                MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                MOVEMENT.siaMedCardNumber));
                // Sex, birth date, child number and multiple-birth flag of a child registration
                // feed NOVOR, W, DR, OS_SLUCH and the NHISTORY suffix.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.sipSex,
                                ENUMS.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.siaDataBurn));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.sichMultipleBorn));
                // From here on, the oncology paths feed SCHET_ONK_SL, its diagnostic and protocol
                // lists, and the services filled by fillOnkUsl.
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN000Ds1T,
                                N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN002OnkStad,
                                N002_OnkStad.siaID_St));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN003OnkT,
                                N003_OnkT.siaID_T));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN004OnkN,
                                N004_OnkN.siaID_N));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN005OnkM,
                                N005_OnkM.siaID_M));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sipN018OnkReas,
                                N018_OnkReas.siaID_REAS));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.siaBSA));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.siaREC_RSLT));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.sipN007OnkMrf,
                                N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.sipN008OnkMrfRt,
                                N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.sipN010OnkIgh,
                                N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBDiags,
                                B_DIAG.sipN011OnkIghRt,
                                N011_OnkIghRt.siaID_R_I));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBProts,
                                B_PROT.sipN001OnkPrOt,
                                N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicBProts,
                                B_PROT.siaD_PROT));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.siaSOD));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipLEK_SHEM));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipN013OnkLech,
                                N013_OnkLech.siaID_TLech));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipN014OnkHir,
                                N014_OnkHir.siaID_THir));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipN015OnkLekL,
                                N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipN016OnkLekV,
                                N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sipN017OnkLuch,
                                N017_OnkLuch.siaID_TLuch));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sicLekPrs,
                                LEK_PR.sicLekPrDateInjLinks,
                                LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sicLekPrs,
                                LEK_PR.sipV011Drug,
                                V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sicLekPrs,
                                LEK_PR.sipN020OnkLekp,
                                N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                                ONK_TREATMENT_CASE.sicOnkoServices,
                                ONKO_SERVICE.sicLekPrs,
                                LEK_PR.sipV024DoprKr,
                                V024_DoprKr.siaIDDKK));
                // Weight and pregnancy term are loaded for both shapes of registration. A direct
                // child registration feeds VNOV_D, and the children under a
                // MEDICALCARD_REGISTRATION feed VNOV_M.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.siaWeight));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.siaPregnantTerm));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sicChildRegistration,
                                CHILD_REGISTRATION.siaWeight));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sicChildRegistration,
                                CHILD_REGISTRATION.siaPregnantTerm));
                // The hospitalization type is reached either through a child's parent registration
                // or directly on a MEDICALCARD_REGISTRATION. These are the two branches FillSluch
                // chooses between.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.sipMedicalcardRegistration,
                                MEDICALCARD_REGISTRATION.sipHospitalizationType));
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sipHospitalizationType));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision,
                                DIVISION.sipDivisionType));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                // Referral data of linked ROUTE_RECORD objects feeds one SCHET_NAPR for each kept
                // referral.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                ROUTE_RECORD.silRouteToOnk,
                                ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                ROUTE_RECORD.silRouteToOnk,
                                ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                ROUTE_RECORD.silRouteToOnk,
                                ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                ROUTE_RECORD.sipPerformerLpu,
                                LPU_MAIN.siaLpuCode));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                ROUTE_TO_DIAGNOSTICS.sipResearch,
                                MEDICAL_SERVICE.siaEconomicCode));
                // Relationships of diagnostic referrals are loaded so FillSluch can drop referrals
                // that carry an AKUZ.CANCEL_DIAGNOSTICS link.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                // Each KSLP link's code and ratio are read to fill the coefficient rows and the
                // combined IT_SL value.
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));
                // Payment type and the major-operation flag decide which hospital records become
                // rows and which operation code ends up in VID_VME.
                pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords,
                    new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                pc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords,
                    new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaIsMajor));
                // The stay builder adds paths relative to MOVEMENT_RESULT. The hospital record
                // builder gets the sub-collection under sicHospitalRecords, so its paths apply to
                // each hospital record.
                _movementsBuilder.CollectRequiredAttributes(pc);
                _hosprecordBuilder.CollectRequiredAttributes(pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords)));
                return pc;
            }
        }

        /// <summary>
        /// The base fill runs first. The child branch then relies on FAM, IM, OT, W and DR already
        /// holding the registered person's data, which it moves into the _P fields.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            CHILD_REGISTRATION childRegistration = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if (childRegistration != null)
            {
                // NOVOR is the sex code, the birth date as six ddMMyy digits, then the child
                // number. With sex code 1 and child number 2 it reads "1", six date digits, "2".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}",
                        childRegistration.Sex.Code.Value,
                        childRegistration.DataBurn.Value,
                        childRegistration.ChildNumber.Value);
                // The parent's values must be copied into the _P fields before the main fields are
                // cleared or overwritten below. Otherwise they would be lost.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                // W and DR now describe the child. FillSluch later reads this DR to set DET.
                sz.W.Value = childRegistration.Sex.Code.Value;
                sz.DR.Value = childRegistration.DataBurn.Value;
                // A multiple-birth value of 1 adds "1" to OS_SLUCH. It is appended after a
                // semicolon when OS_SLUCH already holds something: "2" becomes "2;1". Null or any
                // other value leaves OS_SLUCH as it is.
                if (!childRegistration.MultipleBorn.IsNull)
                {
                    if (childRegistration.MultipleBorn.Value == 1)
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
                }
                // VNOV_D is set only for a term under 38 and a weight strictly between 200 and
                // 2500. Weight 1800 with term 34 is written, while weight 2500 or term 38 is
                // skipped.
                if (!childRegistration.Weight.IsNull && !childRegistration.PregnantTerm.IsNull &&
                    childRegistration.PregnantTerm.Value < 38 && childRegistration.Weight.Value < 2500 &&
                    childRegistration.Weight.Value > 200)
                {
                    sz.VNOV_D.Value = childRegistration.Weight.Value;
                }
            }
        }

        /// <summary>
        /// Validation problems are appended to errBilder as lines and filling goes on, so one call
        /// can report several problems and still leave a partly filled case.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_03 ss = (SCHET_SLUCH_03)sluch;
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
            // A non-emergency event only adds an error line. The later code still runs, and DS0 is
            // then simply left unset.
            if (!(((AMBULANCE_CARD_RECORD)mr).AmbulanceEvent is EMERGENCY_EVENT))
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }
            // A child registration gets the child number appended to the card number: card 123,
            // child 2 gives "123-p2". An empty card number adds an error and leaves NHISTORY
            // unset.
            if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    ss.NHISTORY.Value = $"{mr.MedicalcardRegistration.MedCardNumber.Value}-p{((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value}";
                }
                else
                {
                    ss.NHISTORY.Value = $"{mr.MedicalcardRegistration.MedCardNumber.Value}";
                }
            }
            else
            {
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }
            ss.ED_COL.Value = 1;
            ss.DATE_1.Value = mr.DatIn.Value;
            ss.DATE_2.Value = mr.DatOut.Value;
            // DR is read from the patient record. For a child registration it holds the child's
            // birth date that FillZap wrote.
            DateTime dateRow = ss.SchetZap.DR.Value;
            // DET is 1 when the 18th birthday falls on or after the admission date. A patient who
            // turns 18 on the admission day still gets 1, and one who turned 18 the day before
            // gets 0.
            if (dateRow.AddYears(18) >= ss.DATE_1.Value)
            {
                ss.DET.Value = 1;
            }
            else
            {
                ss.DET.Value = 0;
            }
            // DS0 is set only when the event is an emergency event whose reception diagnosis
            // exists and has a non-null code.
            if (((AMBULANCE_CARD_RECORD)mr).AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)mr).AmbulanceEvent).ReceptionDiagnosis != null &&
                !((DIAGNOSIS)((EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)mr).AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
            {
                ss.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)mr).AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            }
            ss.DS1.Value = mr.MKBCode.Value;
            // A CODE_MES1 that is already filled is kept. The stay's MES code fills it only when
            // it is empty.
            if ((mr.Mes != null) && (ss.CODE_MES1.IsEmpty))
            {
                ss.CODE_MES1.Value = mr.Mes.Code.Value;
            }
            // Accompanying codes of type 0 join DS2 and those of type 1 join DS3, separated by
            // semicolons. Two type-0 codes X and Y give "X;Y". Empty codes and other types are
            // skipped.
            foreach (ACCOMPANYING_DISEASES accompanying in mr.AccompanyingDiseasess)
            {
                if (!accompanying.MKBCode.IsEmpty)
                {
                    if (accompanying.TypeDisease.Value == 0)
                    {
                        if (ss.DS2.IsEmpty)
                        {
                            ss.DS2.Value = accompanying.MKBCode.Value;
                        }
                        else
                        {
                            ss.DS2.Value += $";{accompanying.MKBCode.Value}";
                        }
                    }
                    else if (accompanying.TypeDisease.Value == 1)
                    {
                        if (ss.DS3.IsEmpty)
                        {
                            ss.DS3.Value = accompanying.MKBCode.Value;
                        }
                        else
                        {
                            ss.DS3.Value += $";{accompanying.MKBCode.Value}";
                        }
                    }
                }
            }
            ENUMS hospitalizationType;
            // A MEDICALCARD_REGISTRATION supplies the hospitalization type directly and may list
            // several children for VNOV_M. Any other registration is treated as a
            // CHILD_REGISTRATION in the else branch.
            if (mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                hospitalizationType = ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).HospitalizationType;
                foreach (CHILD_REGISTRATION childRegistration in ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).ChildRegistration)
                {
                    if (!childRegistration.Weight.IsNull && !childRegistration.PregnantTerm.IsNull &&
                        childRegistration.PregnantTerm.Value < 38 && childRegistration.Weight.Value < 2500 &&
                        childRegistration.Weight.Value > 200)
                    {
                        // Each qualifying child adds its weight, so children of 1500 and 2100
                        // grams (both with a term under 38) give "1500;2100". The thresholds match
                        // the VNOV_D check in FillZap.
                        if (ss.VNOV_M.IsEmpty)
                        {
                            ss.VNOV_M.Value = $"{childRegistration.Weight.Value}";
                        }
                        else
                        {
                            ss.VNOV_M.Value = $"{ss.VNOV_M.Value};{childRegistration.Weight.Value}";
                        }
                    }
                }
            }
            else
            {
                // This branch needs the registration to be a CHILD_REGISTRATION, because the cast
                // throws for any other type. It takes the type from the child's parent
                // registration.
                hospitalizationType = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            // Enum values are fetched from the current holder by enum name and code, and compared
            // with EqualsTo rather than by reference.
            EnumHolder eh = SchetBuilder.CurrentEnumHolder;
            // EXTR is 1 only when the type matches HospitalizationType code 1. Every other type,
            // including an unset one, yields 2.
            if (hospitalizationType.EqualsTo(eh["HospitalizationType", 1]))
            {
                ss.EXTR.Value = 1;
            }
            else
            {
                ss.EXTR.Value = 2;
            }
            // Division type code 2 gives USL_OK 1, VIDPOM 31 and IDSP 32. Codes 8, 9 and 10 all
            // give USL_OK 2, VIDPOM 13 and IDSP 34. Any other type leaves the three fields unset
            // and adds an error. USL_OK must be set here, before FillUsl below, because the stay
            // row's KOL_USL depends on it.
            ENUMS partenType = mr.Division.DivisionType;
            if (partenType.EqualsTo(eh["DivisionType", 2]))
            {
                ss.USL_OK.Value = 1;
                ss.VIDPOM.Value = 31;
                ss.IDSP.Value = 32;
            }
            else if (partenType.EqualsTo(eh["DivisionType", 8]))
            {
                ss.USL_OK.Value = 2;
                ss.VIDPOM.Value = 13;
                ss.IDSP.Value = 34;
            }
            else if (partenType.EqualsTo(eh["DivisionType", 9]))
            {
                ss.USL_OK.Value = 2;
                ss.VIDPOM.Value = 13;
                ss.IDSP.Value = 34;
            }
            else if (partenType.EqualsTo(eh["DivisionType", 10]))
            {
                ss.USL_OK.Value = 2;
                ss.VIDPOM.Value = 13;
                ss.IDSP.Value = 34;
            }
            else
            {
                errBilder.AppendLine("Подразделение МО не является стационаром");
            }
            // A missing outcome or result adds an error line and leaves ISHOD or RSLT unset.
            // Otherwise the classifier ids (IDIZ and IDRMP) are copied.
            if (mr.TreatmentOutcome == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                ss.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
            }
            if (mr.TreatmentResult == null)
            {
                errBilder.AppendLine("Не указан исход заболевания");
            }
            else
            {
                ss.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
            }
            // This runs after the division block, so for a VMP_SERVICE the IDSP value 13 replaces
            // whatever that block set.
            if (mr.Research is VMP_SERVICE)
            {
                ss.METOD_HMP.Value = mr.Research.Code.Value;
                ss.VID_HMP.Value = mr.Research.EconomicCode.Value;
                ss.IDSP.Value = 13;
            }
            // DS_ONK starts at 0 and becomes 1 when any kept referral has its DS_ONK flag set. It
            // never goes back to 0 within the loop.
            ss.DS_ONK.Value = 0;
            foreach (BaseObject bo1 in mr.Relationships)
            {
                // Only relationships that point to a ROUTE_RECORD with a RouteToOnk part become
                // referrals. Every other link is ignored.
                ROUTE_RECORD rr = ((MEDICAL_RECORD_RELATIONSHIP)bo1).MedicalRecordLink as ROUTE_RECORD;
                if (rr != null && rr.RouteToOnk != null)
                {
                    bool filt = true;
                    // A diagnostic referral with any relationship to an AKUZ.CANCEL_DIAGNOSTICS
                    // record is dropped entirely. It then adds no SCHET_NAPR and does not count
                    // toward DS_ONK.
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (BaseObject bo2 in rr.Relationships)
                        {
                            if (((MEDICAL_RECORD_RELATIONSHIP)bo2).MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                filt = false;
                            }
                        }
                    }

                    if (filt)
                    {
                        // One SCHET_NAPR is added for each kept referral. Date, target
                        // organization code and referral type are always copied, so these links
                        // must be filled.
                        SCHET_NAPR sn = (SCHET_NAPR)ss.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and the referred service code are added only for
                        // diagnostic referrals that carry a research method.
                        if ((rr.RouteToOnk.V029ResearchMethod != null) && (rr is ROUTE_TO_DIAGNOSTICS))
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        if (rr.RouteToOnk.DS_ONK.Value)
                        {
                            ss.DS_ONK.Value = 1;
                        }
                    }
                }
            }
            // The oncology block is built only when the stay has an oncology treatment case.
            // Otherwise SchetOnkSls is not touched.
            if (mr.OnkTreatmentCase != null)
            {
                // The new SCHET_ONK_SL is filled completely and attached to the case at the end of
                // this block.
                SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)ss.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // The reason from N018 takes priority. N000 supplies DS1_T only when N018 is
                // absent, and with neither DS1_T stays unset.
                if (mr.OnkTreatmentCase.N018OnkReas != null)
                {
                    schetOnkSl.DS1_T.Value = mr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (mr.OnkTreatmentCase.N000Ds1T != null)
                {
                    schetOnkSl.DS1_T.Value = mr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                if (mr.OnkTreatmentCase.N002OnkStad != null)
                {
                    schetOnkSl.STAD.Value = mr.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (mr.OnkTreatmentCase.N003OnkT != null)
                {
                    schetOnkSl.ONK_T.Value = mr.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (mr.OnkTreatmentCase.N004OnkN != null)
                {
                    schetOnkSl.ONK_N.Value = mr.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (mr.OnkTreatmentCase.N005OnkM != null)
                {
                    schetOnkSl.ONK_M.Value = mr.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is written as 1 only for a true value. False or null leave the field unset
                // rather than writing 0.
                if (!mr.OnkTreatmentCase.MTSTZ.IsNull && mr.OnkTreatmentCase.MTSTZ.Value)
                {
                    schetOnkSl.MTSTZ.Value = 1;
                }
                if (!mr.OnkTreatmentCase.SOD.IsNull)
                {
                    schetOnkSl.SOD.Value = mr.OnkTreatmentCase.SOD.Value;
                }
                if (!mr.OnkTreatmentCase.K_FR.IsNull)
                {
                    schetOnkSl.K_FR.Value = mr.OnkTreatmentCase.K_FR.Value;
                }
                if (!mr.OnkTreatmentCase.Weight.IsNull)
                {
                    schetOnkSl.WEI.Value = mr.OnkTreatmentCase.Weight.Value;
                }
                if (!mr.OnkTreatmentCase.Height.IsNull)
                {
                    schetOnkSl.HEI.Value = mr.OnkTreatmentCase.Height.Value;
                }
                if (!mr.OnkTreatmentCase.BSA.IsNull)
                {
                    schetOnkSl.BSA.Value = mr.OnkTreatmentCase.BSA.Value;
                }
                // Each B_DIAG becomes its own SCHET_B_DIAG in the oncology case's list.
                foreach (BaseObject biagObject in mr.OnkTreatmentCase.BDiags)
                {
                    B_DIAG bDiag = (B_DIAG)biagObject;
                    SCHET_B_DIAG sBDiag = (SCHET_B_DIAG)ss.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    // DIAG_TIP 1 takes the morphology lists (N007 and N008). Any other type takes
                    // the immunohistochemistry lists (N010 and N011). The result is read from the
                    // list matching the type, only when that list is filled.
                    sBDiag.DIAG_CODE.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                    if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    {
                        sBDiag.DIAG_RSLT.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                    }
                    sBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    if (!bDiag.DIAG_DATE.IsNull)
                    {
                        sBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    }

                    sBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                    schetOnkSl.SchetBDiags.Add(sBDiag);
                }
                // Each protocol becomes a SCHET_B_PROT with the protocol id and its date.
                // N001OnkPrOt must be set, because it is dereferenced directly.
                foreach (BaseObject biagObject in mr.OnkTreatmentCase.BProts)
                {
                    B_PROT bProt = (B_PROT)biagObject;
                    SCHET_B_PROT sBProt = (SCHET_B_PROT)ss.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    sBProt.D_PROT.Value = bProt.D_PROT.Value;
                    schetOnkSl.SchetBProts.Add(sBProt);
                }
                // Each oncology service gets a child SCHET_ONK_USL, filled by fillOnkUsl.
                foreach (ONKO_SERVICE os in mr.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, os);
                }
                ss.SchetOnkSls = schetOnkSl;
            }
            // codeOper takes the code of each surgical operation met until one is flagged major,
            // and then stays fixed. For operations A, B (major) and C the result is B. With no
            // major operation it is the last operation's code.
            bool sOperFound = false;
            string codeOper = null;
            foreach (HOSPITAL_RECORD hr in mr.HospitalRecords)
            {
                HOSPITAL_SERVICE hServ = hr as HOSPITAL_SERVICE;
                // Only records that are HOSPITAL_SERVICE are considered, both for the operation
                // scan and for the extra rows.
                if (hServ != null)
                {
                    if (!sOperFound)
                    {
                        SURGICAL_OPERATION sOper = hr as SURGICAL_OPERATION;
                        if (sOper != null)
                        {
                            codeOper = sOper.Research.Code.Value;
                            if (!sOper.IsMajor.IsNull && sOper.IsMajor.Value)
                            {
                                sOperFound = true;
                            }
                        }
                    }
                    // Records with payment type 2 get their own SCHET_USL_03 row, filled by the
                    // hospital record builder. These rows are created before the stay row.
                    if (hServ.VidOplatiy.Value == 2)
                    {
                        SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", hr, _hosprecordBuilder);
                    }
                }
            }
            // The stay row is built last. Its CODE_USL is then replaced by the case's KodPgg, and
            // the case's PODR is taken from the row, where FillCustom put the division's CodeMz.
            SCHET_USL_03 su = (SCHET_USL_03)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", mr, _movementsBuilder);
            su.CODE_USL.Value = ss.KodPgg.Value;
            ss.PODR.Value = su.PODR.Value;
            // For a VMP stay, VID_VME gets the main operation code found above, if there is one.
            // For any other research it gets the research code, and without research it stays
            // unset.
            if (mr.Research is VMP_SERVICE)
            {
                if (codeOper != null)
                {
                    su.VID_VME.Value = codeOper;
                }
            }
            else if (mr.Research != null)
            {
                su.VID_VME.Value = mr.Research.Code.Value;
            }
            // Each KSLP link is written to the case, and its ratio minus 1 is summed. Ratios 1.2
            // and 1.3 give 1 + 0.2 + 0.3 = 1.5. Ratios 1.5 and 1.6 give 2.1, which is capped at
            // 1.8.
            decimal ksgKoeff = 0;
            foreach (BaseObject bo2 in mr.MovementResultKslpLinks)
            {
                MOVEMENT_RESULT_KSLP_LINK mrKslpLink = (MOVEMENT_RESULT_KSLP_LINK)bo2;
                SchetBuilder.FillKslp(sluch, mrKslpLink.Code.Value, mrKslpLink.Ratio.Value);
                ksgKoeff += mrKslpLink.Ratio.Value - 1;
            }
            ksgKoeff += 1;
            if (ksgKoeff > 1.8m)
            {
                ksgKoeff = 1.8m;
            }
            // With no links, or only ratios of 1 or less, the total stays at or below 1 and no
            // SCHET_KSG_KPG values are written.
            if (ksgKoeff > 1)
            {
                // An existing SCHET_KSG_KPG is reused, so only IT_SL and SL_K are overwritten on
                // it.
                if (ss.SchetKsgKpg == null)
                {
                    ss.SchetKsgKpg = (SCHET_KSG_KPG)ss.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);
                }
                ss.SchetKsgKpg.IT_SL.Value = ksgKoeff;
                ss.SchetKsgKpg.SL_K.Value = 1;
            }
            // Each council becomes a SCHET_CONS. The goal code is always read, while the date is
            // copied only when present.
            foreach (BaseObject bo2 in mr.Councils)
            {
                COUNCIL council = (COUNCIL)bo2;
                SCHET_CONS sCons = (SCHET_CONS)ss.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                sCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
                if (!council.CouncilDate.IsNull)
                {
                    sCons.DT_CONS.Value = council.CouncilDate.Value;
                }
                ss.SchetConss.Add(sCons);
            }
            // These two fields tie the case back to its source record's id and its data index.
            ss.Event.Value = mr.MedicalRecordID.Value;
            ss.EntityIndex.Value = mr.DataIndex;
        }

        /// <summary>
        /// Copies each filled oncology classifier id into the service record and builds one
        /// SCHET_LEK_PR for each drug entry. Null links leave the matching fields unset.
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
            // PPTR is written as 1 only for a true value and is otherwise left unset.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // The N020 drug id takes priority for REGNUM. The V011 registration number is used
                // only when N020 is absent.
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

                // Each injection date is written as yyyy-MM-dd followed by a semicolon, so two
                // dates give "yyyy-MM-dd;yyyy-MM-dd;" with a trailing separator. A drug with no
                // dates gets an empty string.
                StringBuilder sbInj = new StringBuilder();
                foreach (BaseObject bo in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK liPrDateInj = (LEK_PR_DATE_INJ_LINK)bo;
                    sbInj.AppendFormat("{0:yyyy-MM-dd};", liPrDateInj.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sbInj.ToString();
            }
        }

        /// <summary>
        /// The case is created as AKUZ.SCHET_SLUCH_03 and attached to the patient record. FillSluch
        /// casts to SCHET_SLUCH_03 and relies on that.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_03 sluch = (SCHET_SLUCH_03)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_03", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// The bill is located with a criterion comparing the MedicalRecordID attribute to the
        /// object's primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID),
                new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service row for the stay itself. CodeUslPath is null here, and FillSluch sets CODE_USL
        /// afterwards from the case's KodPgg.
        /// </summary>
        private class MovementResultUslBuilder03 : SchetUslBuilder
        {
            internal MovementResultUslBuilder03(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }
            public override Path LpuPath { get { return new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); } }

            public override Path DivisionPath { get { return new Path(MOVEMENT_RESULT.sipDivision); } }

            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

            public override ILexem DateInPath { get { return new Path(MOVEMENT_RESULT.siaDatIn); } }

            public override ILexem DateOutPath { get { return new Path(MOVEMENT_RESULT.siaDatOut); } }

            public override ILexem DsPath { get { return new Path(OUTCOME_OF_INSPECTION.siaMKBCode); } }
            
            public override ILexem CodeUslPath { get { return null; } }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
                SCHET_USL_03 su03 = (SCHET_USL_03)su;
                su03.PODR.Value = mr.Division.CodeMz.Value;
                // Whole days between the row's dates. When USL_OK is 1 that count is used, with 1
                // as the minimum. When USL_OK is 2, 21, 22 or 23 one is added, with 1 as the
                // minimum. A five-day span gives 5 and 6 respectively, and a same-day stay gives
                // 1. Any other USL_OK leaves KOL_USL unset.
                int c = (su03.DATE_OUT.Value - su03.DATE_IN.Value).Days;
                if (sluch.USL_OK.Value == 1)
                {
                    su03.KOL_USL.Value = (c > 0) ? c : 1;
                }
                else if (sluch.USL_OK.Value == 2 || sluch.USL_OK.Value == 21 || sluch.USL_OK.Value == 22 || sluch.USL_OK.Value == 23)
                {
                    su03.KOL_USL.Value = (c > 0) ? c + 1 : 1;
                }
            }

            /// <summary>
            /// The division's CodeMz is added because FillCustom copies it into PODR.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Service row for a hospital record. Paths are relative to HOSPITAL_RECORD and are
        /// collected under sicHospitalRecords.
        /// </summary>
        private class HospitalRecordUslBuilder03 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder03(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath { get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); } }

            public override Path DivisionPath { get { return new Path(HOSPITAL_RECORD.sipDivision); } }

            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

            /// <summary>
            /// The row starts on the record's posting date.
            /// </summary>
            public override ILexem DateInPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }

            /// <summary>
            /// A Case expression yields the HOSPITAL_SERVICE DateOut when the criterion on it
            /// against null holds, and otherwise falls back to the posting date.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    Path p = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
                    return new Case()
                        .If(new Criterion(p, new ConstOperand(null), true), p)
                        .Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            public override ILexem DsPath { get { return new Path(HOSPITAL_RECORD.siaMKBCode); } }

            /// <summary>
            /// The service code comes from the research linked to the HOSPITAL_SERVICE.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"),
                        HOSPITAL_SERVICE.sipResearch,
                        MEDICAL_SERVICE.siaCode);
                }
            }

            /// <summary>
            /// InternalCode, CodeMz and Quantity are added because FillCustom reads them.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision,
                                DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision,
                                DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"),
                                HOSPITAL_SERVICE.sipResearch,
                                MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
                SCHET_USL_03 su03 = (SCHET_USL_03)su;
                HOSPITAL_SERVICE hs = hr as HOSPITAL_SERVICE;
                // With an internal code present, the code filled by the base goes to VID_VME
                // first, and CODE_USL is then replaced with the internal code. Swapping these two
                // lines would lose the original code.
                if (hs != null && hs.Research != null && !hs.Research.InternalCode.IsEmpty)
                {
                    su03.VID_VME.Value = su03.CODE_USL.Value;
                    su03.CODE_USL.Value = hs.Research.InternalCode.Value;
                }
                su03.PODR.Value = hr.Division.CodeMz.Value;
                // For an ADD_HOSPITAL_SERVICE, its Quantity replaces the KOL_USL filled by the
                // base.
                if (bo is ADD_HOSPITAL_SERVICE)
                {
                    su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
                }
            }
        }
    }
}
