/*
 * Turns doctor visit objects into billing case records of type SCHET_SLUCH_44, one per visit.
 * RequiredAttributes lists every attribute path that the fill methods read, so those attributes
 * are loaded with each visit. FillSluch copies the visit's dates, outcome, oncology data, drugs,
 * consultations, diagnoses, result, services and referrals into the case. It also files the case
 * in rlist under the inspection's visit ID. DoCustomAction must run after all FillSluch calls,
 * because it folds each group of cases sharing an ID into one case and then empties rlist. The
 * nested DoctorVisitUslBuilder44 supplies the paths and per-service fields used when FillStomatUsl
 * creates service rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Data.SqlClient;

using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Entities.Server;


using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for the AKUZ.DOCTOR_VISIT entity. It keeps per-run state in rlist, so one
    /// instance spans a whole FillSluch pass plus the DoCustomAction that follows.
    /// </summary>
    class DoctorVisitsBuilder44: SchetBuilder44
    {
        /// <summary>
        /// Groups the cases built so far by their Event value, which is the inspection's visit ID.
        /// Every FillSluch call adds to it, and DoCustomAction reads it and clears it.
        /// </summary>
        Dictionary<Guid, List<SCHET_SLUCH>> rlist = new Dictionary<Guid, List<SCHET_SLUCH>>();
        /// <summary>
        /// Service-row builder bound to this instance. It is passed to SchetBuilder.FillUsl for
        /// every service row and contributes its own paths to RequiredAttributes.
        /// </summary>
        private DoctorVisitUslBuilder44 _builder;
        public DoctorVisitsBuilder44():base()
        {
            // The nested builder receives this object as its ISchetBuilder, so it can only be
            // created once the base constructor has run.
            _builder = new DoctorVisitUslBuilder44(this);
        }

        /// <summary>
        /// Entity name that this builder's source objects carry.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.DOCTOR_VISIT"; }
        }

        /// <summary>
        /// Path from a visit to its ambulance event; the other path properties below are likewise
        /// relative to VISIT.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(VISIT.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(VISIT.sipPost); }
        }

        public override Path DatePath
        {
            get { return new Path(VISIT.siaVisitDate); }
        }

        /// <summary>
        /// Takes the base path set and adds one path for every attribute dereferenced in FillSluch,
        /// FillStomatUsl and fillOnkUsl. When a new attribute read is added there, its path should
        /// be added here as well.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                var res = base.RequiredAttributes;
                // Card number, copied into NHISTORY.
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                res.Add(new Path(VISIT.siaVisitDate));
                res.Add(new Path(VISIT.sichVisitLocation));
                res.Add(new Path(VISIT.siaQuantity));

                // Outcome diagnosis codes. DirectionMKB becomes DS0, MKBCode becomes DS1, and
                // accompanying-disease codes with their type feed DS2.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    ACCOMPANYING_DISEASES.sichTypeDisease));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    OUTCOME_OF_INSPECTION.siaMKBCode));

                // Oncology treatment-case references and values read when the SCHET_ONK_SL record
                // is built.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));

                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaHeight));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaK_FR));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMKB));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMTSTZ));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaSOD));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaWeight));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaBSA));

                // Diagnostic-block fields. Both the N007/N008 pair and the N010/N011 pair are
                // loaded because DIAG_TIP chooses between them only at fill time.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));

                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

                // Oncology service fields consumed by fillOnkUsl, including drug registration
                // numbers and injection dates.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks,
                    LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // Consultation goal code and date, copied into SCHET_CONS.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal,
                    COUNCIL_GOAL.siaCode));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));

                // Drug-movement data, including weight, scheme, registration number, marking code,
                // the MNN flag and dose details, read by the LEK_PREP loop in FillSluch.
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));

                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH,
                    EHR_RUS_D4U765T5TH.siaIdEHR));
                res.Add(new Path(VISIT.sipOutcomeRecord, 
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                res.Add(new Path(VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                    MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));

                // Division and post data. They decide ED_COL, PODR, LPU_1 and T_PRVD.
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipDivisionType));
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipPostType, POST_TYPE.siaTFomsCode));

                res.Add(new Path(VISIT.sipRslt));
                res.Add(new Path(VISIT.sipIshod));

                // Loads the wrapped inspection of a DOCTOR_INSPECTION_RE object, which FillSluch
                // unwraps to get the visit ID.
                res.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"),
                       DOCTOR_INSPECTION_RE.sipDoctorInspection));
                
                // Referral paths start from DOCTOR_VISIT rather than VISIT because route records
                // are a DOCTOR_VISIT collection.
                res.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.sipV028ReferralType));
                res.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.sipV029ResearchMethod));
                res.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk,
                    ROUTE_TO_ONK.siaDS_ONK));
                res.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                res.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));

                res.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch,
                    MEDICAL_SERVICE.siaCode));
                res.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                // Per-service attributes for FillStomatUsl: ratio, UET, tooth number, dates,
                // diagnosis, performer and service code.
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate));

                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipV002Profile));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipWorker, WORKER.siaSnils));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipWorker, WORKER.siaFirstName));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipWorker, WORKER.siaLastName));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipWorker, WORKER.siaFatherName));
                res.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                // Appends the nested builder's own paths to the same collection before it is
                // returned.
                _builder.CollectRequiredAttributes(res);
                return res;
            }
        }

        /// <summary>
        /// Adds nothing of its own; the base implementation fills the record.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills one case from one visit. bo is read both as a DOCTOR_VISIT and, further down, as a
        /// DOCTOR_INSPECTION or DOCTOR_INSPECTION_RE, so the object must satisfy both casts.
        /// Missing outcome, result or disease outcome are reported in errBilder and filling
        /// continues. Drug problems go into the case's own Error field instead.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_44 s = (SCHET_SLUCH_44)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT am = dv.AmbulanceEvent;
            // Fixed codes that every case from this builder receives.
            s.USL_OK.Value = 3;
            s.VIDPOM.Value = 1;
            s.IDSP.Value = 22;
            // Both case dates start at the visit date. The loop after FillStomatUsl may widen them
            // to cover the service dates.
            s.NHISTORY.Value = am.AmbulanceCard.Number.Value;
            s.DATE_1.Value = dv.VisitDate.Value;
            s.DATE_2.Value = dv.VisitDate.Value;
            // T_KSG mirrors CODE_MES1 only when CODE_MES1 already holds a value; otherwise it
            // stays unset.
            if (!s.CODE_MES1.IsNull)
            {
                s.T_KSG.Value = s.CODE_MES1.Value;
            }
            DateTime dr = s.SchetZap.DR.Value;
            EnumHolder eh = SchetBuilder.CurrentEnumHolder;

            // DET is 1 while the patient is under 18 on DATE_1, which at this point is still the
            // visit date. A visit on the day before the 18th birthday gives 1. A visit on the
            // birthday itself gives 0, because the comparison is strictly greater.
            if (dr.AddYears(18) > s.DATE_1.Value)
            {
                s.DET.Value = 1;
            }
            else
            {
                s.DET.Value = 0;
            }

            // Without an outcome record the case gets no DS0, DS1, DS2, drug rows, oncology record
            // or consultations; only the error message is recorded.
            if (dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;

                // Builds one SCHET_LEK_PR_SL child per drug entry. Problems are gathered in a
                // local buffer and appended to s.Error once, after the loop.
                if (oi.MovementResultLekPrepLink != null)
                {
                    StringBuilder sb = new StringBuilder();
                    if (!oi.MovementResultLekPrepLink.Weight.IsNull)
                    {
                        // The case weight is set only when the movement link has one.
                        s.WEI.Value = oi.MovementResultLekPrepLink.Weight.Value;
                    }
                    foreach (LEK_PREP lp in oi.MovementResultLekPrepLink.LekPreps)
                    {
                        SCHET_LEK_PR_SL sls = (SCHET_LEK_PR_SL)s.LekPrSls.AddNewChild();
                        sls.DATA_INJ.Value = lp.DateInj.Value;
                        sls.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
                        // The MNN flag is read through GetAttribute and unboxed to bool. It
                        // controls two things: whether a missing registration number is an error,
                        // and whether dose details are written.
                        bool needMNN = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);
                        // A registration number from N020 is used when present. Without it the
                        // drug row has no REGNUM, and a message is added only when MNN is
                        // required.
                        if (lp.N020OnkLekp != null)
                        {
                            sls.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                        }
                        else if (needMNN)
                        {
                            sb.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                            sb.AppendLine();
                        }
                        if (!lp.CodeMark.IsEmpty)
                        {
                            sls.COD_MARK.Value = lp.CodeMark.Value;
                        }
                        // Dose details are written only for MNN-required drugs. A missing dose
                        // then becomes a message rather than an empty dose row.
                        if (needMNN)
                        {
                            if (lp.LekDose != null)
                            {
                                SCHET_LEK_DOSE_SL ls = (SCHET_LEK_DOSE_SL)sls.LekDoseSls.AddNewChild();
                                // Units and method come from the EHR references' IdEHR values,
                                // turned into strings.
                                ls.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                ls.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
                                ls.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                                ls.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                            }
                            else
                            {
                                sb.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                                sb.AppendLine();
                            }
                        }
                    }
                    // Keeps any earlier error text and adds the new messages after a line break.
                    // The field is written only when at least one message was produced.
                    if (sb.Length > 0)
                    {
                        if (s.Error.IsEmpty)
                        {
                            s.Error.Value = sb.ToString();
                        }
                        else
                        {
                            s.Error.Value += Environment.NewLine + sb.ToString();
                        }
                    }
                }

                // A new SCHET_ONK_SL is filled and attached only when the outcome has an oncology
                // treatment case. Each field is set only when its reference or value exists.
                if (oi.OnkTreatmentCase != null)
                {
                    SCHET_ONK_SL onkSl = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                    // The N018 reason code takes precedence for DS1_T. The N000 code is used only
                    // when no N018 reference exists.
                    if (oi.OnkTreatmentCase.N018OnkReas != null)
                    {
                        onkSl.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (oi.OnkTreatmentCase.N000Ds1T != null)
                    {
                        onkSl.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }

                    if (oi.OnkTreatmentCase.N002OnkStad != null)
                    {
                        onkSl.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (oi.OnkTreatmentCase.N003OnkT != null)
                    {
                        onkSl.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N004OnkN != null)
                    {
                        onkSl.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (oi.OnkTreatmentCase.N005OnkM != null)
                    {
                        onkSl.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ is set to 1 only when the source flag is present and true; otherwise
                    // the field is left unset rather than set to 0.
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull && oi.OnkTreatmentCase.MTSTZ.Value)
                    {
                        onkSl.MTSTZ.Value = 1;
                    }
                    if (!oi.OnkTreatmentCase.SOD.IsNull)
                    {
                        onkSl.SOD.Value = oi.OnkTreatmentCase.SOD.Value;
                    }
                    if (!oi.OnkTreatmentCase.K_FR.IsNull)
                    {
                        onkSl.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!oi.OnkTreatmentCase.Weight.IsNull)
                    {
                        onkSl.WEI.Value = oi.OnkTreatmentCase.Weight.Value;
                    }
                    if (!oi.OnkTreatmentCase.Height.IsNull)
                    {
                        onkSl.HEI.Value = oi.OnkTreatmentCase.Height.Value;
                    }
                    if (!oi.OnkTreatmentCase.BSA.IsNull)
                    {
                        onkSl.BSA.Value = oi.OnkTreatmentCase.BSA.Value;
                    }

                    foreach (BaseObject bd in oi.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bdBo = (B_DIAG)bd;
                        // Each diagnostic block becomes its own SCHET_B_DIAG instance and is added
                        // to the oncology record.
                        SCHET_B_DIAG sbd = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                        // DIAG_TIP 1 takes the N007 and N008 codes, and any other type takes N010
                        // and N011. The result is set only when that type's result reference
                        // exists.
                        sbd.DIAG_CODE.Value = bdBo.DIAG_TIP.Value == 1 ? bdBo.N007OnkMrf.ID_Mrf.Value : bdBo.N010OnkIgh.ID_Igh.Value;
                        if (bdBo.DIAG_TIP.Value == 1 ? bdBo.N008OnkMrfRt != null : bdBo.N011OnkIghRt != null)
                        {
                            sbd.DIAG_RSLT.Value = bdBo.DIAG_TIP.Value == 1 ? bdBo.N008OnkMrfRt.ID_R_M.Value : bdBo.N011OnkIghRt.ID_R_I.Value;
                        }
                        // DIAG_TIP and REC_RSLT are copied as they are. DIAG_DATE is copied only
                        // when present.
                        sbd.DIAG_TIP.Value = bdBo.DIAG_TIP.Value;
                        if (!bdBo.DIAG_DATE.IsNull)
                        {
                            sbd.DIAG_DATE.Value = bdBo.DIAG_DATE.Value;
                        }
                        sbd.REC_RSLT.Value = bdBo.REC_RSLT.Value;
                        onkSl.SchetBDiags.Add(sbd);
                    }

                    // Each protocol entry becomes one SCHET_B_PROT with its N001 code and date.
                    foreach (BaseObject bp in oi.OnkTreatmentCase.BProts)
                    {
                        B_PROT bpBo = (B_PROT)bp;
                        SCHET_B_PROT sbp = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                        sbp.PROT.Value = bpBo.N001OnkPrOt.ID_PrOt.Value;
                        sbp.D_PROT.Value = bpBo.D_PROT.Value;
                        onkSl.SchetBProts.Add(sbp);
                    }

                    // Each oncology service becomes a child SCHET_ONK_USL, which fillOnkUsl then
                    // fills.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices)
                    {
                        SCHET_ONK_USL sos = (SCHET_ONK_USL)onkSl.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(sos, os);
                    }

                    // The oncology record is attached to the case only after all of its children
                    // are in place.
                    s.SchetOnkSls = onkSl;
                }

                // Each consultation becomes a SCHET_CONS. Its goal code is always copied; its date
                // is copied only when set.
                foreach (BaseObject bCounc in oi.Councils)
                {
                    COUNCIL cl = (COUNCIL)bCounc;
                    SCHET_CONS sc = (SCHET_CONS)s.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    sc.PR_CONS.Value = cl.CouncilGoal.Code.Value;
                    if (!cl.CouncilDate.IsNull)
                    {
                        sc.DT_CONS.Value = cl.CouncilDate.Value;
                    }
                    s.SchetConss.Add(sc);
                }

                // DS0 is set only for a non-empty direction code. DS1 is always taken from the
                // outcome's MKBCode.
                if (!oi.DirectionMKB.IsEmpty)
                {
                    s.DS0.Value = oi.DirectionMKB.Value;
                }
                s.DS1.Value = oi.MKBCode.Value;
                // DS2 joins the codes of accompanying diseases whose TypeDisease is 0, separated
                // by ";". Codes A and B give "A;B". Disease types other than 0, and entries
                // without a code, are skipped.
                foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess)
                {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                    {
                        if (s.DS2.IsEmpty)
                        {
                            s.DS2.Value = ad.MKBCode.Value;
                        }
                        else
                        {
                            s.DS2.Value += ";" + ad.MKBCode.Value;
                        }
                    }
                }
            }

            // A missing result adds a message and leaves RSLT unset; the rest of the case is still
            // filled.
            if (dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                s.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                s.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // T_PRVD comes from the post type's TFomsCode.
            s.T_PRVD.Value = dv.Post.PostType.TFomsCode.Value;
            // Picks ED_COL and the division field. Branch category 5 gives ED_COL 1 and PODR.
            // Otherwise a division type equal to enum value 12 gives ED_COL 1 and LPU_1 instead of
            // PODR. Otherwise the visit's Quantity is used, or 1 when Quantity is null. A quantity
            // of 3 in an ordinary division gives ED_COL 3.
            if (dv.Post.Division.Branch.Category.Value == 5)
            {
                s.ED_COL.Value = 1;
                s.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
            else if (dv.Post.Division.DivisionType.EqualsTo(eh["DivisionType", 12, null]))
            {
                s.ED_COL.Value = 1;
                s.LPU_1.Value = dv.Post.Division.CodeMz.Value;
            }
            else if (!dv.Quantity.IsNull)
            {
                s.ED_COL.Value = dv.Quantity.Value;
                s.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
            else
            {
                s.ED_COL.Value = 1;
                s.PODR.Value = dv.Post.Division.CodeMz.Value;
            }

            // Services are created after DET is set, because the nested FillCustom copies
            // sluch.DET into every service row.
            FillStomatUsl(errBilder, s, dv);

            // Widens the case span to the services' dates. A visit on day 10 with services from
            // day 8 to day 12 ends with DATE_1 on day 8 and DATE_2 on day 12.
            foreach (SCHET_USL su in s.SchetUsls)
            { 
                if(su.DATE_IN.Value < s.DATE_1.Value)
                {
                    s.DATE_1.Value = su.DATE_IN.Value;
                }
                if(su.DATE_OUT.Value > s.DATE_2.Value)
                {
                    s.DATE_2.Value = su.DATE_OUT.Value;
                }
            }

            // Only route records carrying RouteToOnk data become SCHET_NAPR rows.
            foreach (ROUTE_RECORD rr in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                if (rr.RouteToOnk != null)
                {
                    bool add = true;
                    // A diagnostics referral that has any relationship pointing to an
                    // AKUZ.CANCEL_DIAGNOSTICS record is dropped.
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP mrr in rr.Relationships)
                        {
                            if (mrr.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                add = false;
                            }
                        }
                    }
                    if (add)
                    {
                        SCHET_NAPR sn = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // Research method and service code are filled only for
                        // ROUTE_TO_DIAGNOSTICS records that have a V029 method.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.Code.Value;
                        }
                        // DS_ONK becomes 1 when any added referral carries the flag. It is not set
                        // back to 0 here.
                        if (rr.RouteToOnk.DS_ONK.Value)
                        {
                            s.DS_ONK.Value = 1;
                        }
                    }
                }
            }
            // bo may wrap the inspection inside a DOCTOR_INSPECTION_RE. In that case the wrapped
            // object supplies the visit ID and data index; otherwise bo itself does.
            DOCTOR_INSPECTION di;
            if (bo is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)bo;
            }
            // The Event value is the grouping key that DoCustomAction later uses to merge cases.
            s.Event.Value = di.VisitID.Value;
            s.EntityIndex.Value = di.DataIndex;
            List<SCHET_SLUCH> l;
            // Starts a new group on the first case for an Event value and appends to the existing
            // group on later ones.
            if (!rlist.TryGetValue(s.Event.Value, out l))
            {
                l = new List<SCHET_SLUCH>();
                rlist.Add(s.Event.Value, l);
            }
            l.Add(s);
        }

        /// <summary>
        /// Creates the SCHET_SLUCH_44 instance that FillSluch later casts to, and adds it to the
        /// record's case list.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_44 sr = (SCHET_SLUCH_44)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_44", true);
            sz.SchetSluchs.Add(sr);
            return sr;
        }

        /// <summary>
        /// Merges every group of two or more cases that share an Event value; single-case groups
        /// are left as they are. After sorting on DATE_2, the last case absorbs the others and
        /// takes DATE_1 from the first. The others are removed from their lists.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (List<SCHET_SLUCH> bl in rlist.Values)
            {
                if (bl.Count > 1)
                {
                    bl.Sort(new BaseObjectComparer(SCHET_SLUCH.siaDATE_2, false));
                    SCHET_SLUCH start = bl[0];
                    SCHET_SLUCH finish = bl[bl.Count - 1];
                    // The surviving case starts at the first sorted case's DATE_1, so the merged
                    // case spans the whole group.
                    finish.DATE_1.Value = start.DATE_1.Value;
                    for (int i = 0; i < bl.Count - 1; i++)
                    {
                        SCHET_SLUCH sr = bl[i];
                        // ED_COL is summed into the surviving case. Starting at 1, with the others
                        // holding 1 and 2, it ends at 4. A null in the surviving case is replaced
                        // by the first non-null value instead of being added to.
                        if (!sr.ED_COL.IsNull)
                        {
                            if (finish.ED_COL.IsNull)
                            {
                                finish.ED_COL.Value = sr.ED_COL.Value;
                            }
                            else
                            {
                                finish.ED_COL.Value += sr.ED_COL.Value;
                            }
                        }
                        // Services and referrals of each absorbed case are moved onto the
                        // surviving case before the absorbed case is removed.
                        foreach (SCHET_USL su in sr.SchetUsls)
                        {
                            finish.SchetUsls.Add(su);
                        }
                        foreach (SCHET_NAPR sn in sr.SchetNaprs)
                        {
                            finish.SchetNaprs.Add(sn);
                        }
                        // The absorbed case's real service list is emptied only after its rows
                        // have been copied, so each service then belongs to the surviving case
                        // alone.
                        sr.SchetUsls.GetRealList().Clear();
                        sr.SchetZap.SchetSluchs.Remove(sr);
                        // The case is also removed from its SchetZSl list when it belongs to one.
                        if (sr.SchetZSl != null)
                        {
                            sr.SchetZSl.SchetSluchs.Remove(sr);
                        }
                    }
                }
                // Every group and rlist itself are emptied, so the next pass starts with no
                // leftover cases.
                bl.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Creates service rows for each surgical operation on the visit. Every row comes from
        /// SchetBuilder.FillUsl with the nested builder, so FillCustom runs first and the values
        /// set here overwrite its CODE_USL.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_44", dv, _builder);
                POST post = aso.PerformedServicePost;
                if (post.V002Profile != null)
                {
                    su.PROFIL.Value = post.V002Profile.Id.Value;
                }
                if (post.V021Speciality != null)
                {
                    su.PRVS.Value = post.V021Speciality.Id.Value;
                }
                // SNILS is trimmed first, so a value of only spaces counts as empty and sets no
                // CODE_MD.
                string code = post.Worker.Snils.Value.Trim();
                if (!String.IsNullOrEmpty(code))
                {
                    su.CODE_MD.Value = code;
                    // The shared doctors collection gets each code once, on the first service that
                    // uses it.
                    if (!SchetBuilder.doctorsCollection.ContainsKey(code))
                    {
                        SchetBuilder.doctorsCollection.Add(code, SchetReestrBuilder.GetDokt(su.Apartment, post, code));
                    }
                }

                // This replaces the KodPgg code that FillCustom wrote into CODE_USL.
                su.CODE_USL.Value = aso.MedicalService.Code.Value;
                if (!aso.TreatmentStartDate.IsNull)
                {
                    su.DATE_IN.Value = aso.TreatmentStartDate.Value;
                    // With a start date but no end date, DATE_OUT equals DATE_IN.
                    su.DATE_OUT.Value = !aso.TreatmentEndDate.IsNull ? aso.TreatmentEndDate.Value : su.DATE_IN.Value;
                }
                if (!aso.MkbCode.IsEmpty)
                {
                    su.DS.Value = aso.MkbCode.Value;
                }
                if (!aso.ToothNumber.IsEmpty)
                {
                    su.COMENTU.Value = aso.ToothNumber.Value;
                }
                // UET is spread over Ratio rows. With UET 6 and Ratio 3, the original row plus two
                // copies each get KOL_USL 2. Without UET, KOL_USL takes the Ratio value itself.
                if (!aso.Uet.IsNull)
                {
                    if (aso.Ratio.Value > 1)
                    {
                        su.KOL_USL.Value = aso.Uet.Value / aso.Ratio.Value;
                        for (int i = 1; i < aso.Ratio.Value; i++)
                        {
                            // Extra copies repeat the code, quantity, diagnosis and tooth number.
                            // Profile, speciality, doctor and dates are not copied onto them.
                            SCHET_USL su1 = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_44", dv, _builder);
                            su1.CODE_USL.Value = su.CODE_USL.Value;
                            su1.KOL_USL.Value = su.KOL_USL.Value;
                            if (!su.DS.IsNull)
                            {
                                su1.DS.Value = su.DS.Value;
                            }
                            if (!su.COMENTU.IsNull)
                            {
                                su1.COMENTU.Value = su.COMENTU.Value;
                            }
                        }
                    }
                    else
                    {
                        su.KOL_USL.Value = aso.Uet.Value;
                    }
                }
                else
                {
                    su.KOL_USL.Value = aso.Ratio.Value;
                }
            }
        }

        /// <summary>
        /// Copies one oncology service into its billing row. Each coded field is set only when its
        /// reference or value exists, and PPTR is set to 1 only when true.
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
            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR slp = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // The registration number prefers the N020 code and falls back to the V011 drug's
                // number.
                if (lp.N020OnkLekp != null)
                {
                    slp.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lp.V011Drug != null)
                {
                    slp.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }
                if (lp.V024DoprKr != null)
                {
                    slp.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }

                // Injection dates are joined as yyyy-MM-dd, each followed by ";". Two dates give
                // "d1;d2;", and a drug with no dates gets an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject bo in lp.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lpd = (LEK_PR_DATE_INJ_LINK)bo;
                    sb.AppendFormat("{0:yyyy-MM-dd};", lpd.DATE_INJ.Value);
                }
                slp.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Selects the bill entry whose VISIT visit ID equals the object's primary key string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service-row builder used by FillStomatUsl. Its paths are relative to VISIT, and its
        /// FillCustom adds visit-level division data to each row.
        /// </summary>
        private class DoctorVisitUslBuilder44 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(VISIT.sipPost); }
            }

            /// <summary>
            /// Both the start and end paths point to the visit date. FillSluch and FillStomatUsl
            /// may change these dates later.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            /// <summary>
            /// No code path is given here; CODE_USL is written in FillCustom instead.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            /// <summary>
            /// Adds the division and branch codes that FillCustom reads, on top of the base set.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
            }

            /// <summary>
            /// Runs the base fill first and then overrides four fields. DET is copied from the
            /// case, so the case's DET must already be set when services are created.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                // The case's KodPgg is the initial service code. FillStomatUsl replaces it with
                // the medical service code.
                su44.CODE_USL.Value = sluch.KodPgg.Value;
                su44.DET.Value = sluch.DET.Value;
                su44.PODR.Value = dv.Post.Division.CodeMz.Value;
                // LPU_1 comes from the branch's TFomsCode, while PODR comes from the division's
                // CodeMz.
                su44.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
            }
        }
    }
}
