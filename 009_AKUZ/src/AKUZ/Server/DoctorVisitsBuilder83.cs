/*
 * Converts doctor-visit records into invoice case entries (SCHET_SLUCH_83) and then merges cases
 * that belong to the same visit. FillSluch copies the visit's dates, outcome diagnoses, drug and
 * oncology blocks, councils, referrals and services into a case. It adds missing-data messages to
 * the caller's error builder and records the case in rlist, keyed by the inspection's VisitID and
 * then by visit date. DoCustomAction must run after every FillSluch call: in each group with more
 * than one date, it folds the earlier cases into the latest one and detaches them, then empties
 * rlist. RequiredAttributes lists the paths the fill code reads, and the nested
 * DoctorVisitUslBuilder83 supplies the paths for service rows created through
 * SchetBuilder.FillUsl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
namespace AKUZ.Server
{
    // Построитель счетов за посещения
    class DoctorVisitsBuilder83 : SchetBuilder83
    {
        // Построитель медицинских услуг
        private DoctorVisitUslBuilder83 _builder;
        /// <summary>
        /// Groups cases first by the inspection's VisitID, then by visit date. SortedList keeps the
        /// dates ascending, so DoCustomAction can take Keys[0] as the earliest date and the last
        /// value as the latest case. Each VisitID holds one case per date, and a second case with
        /// the same date is not stored. The field is private and is emptied only by DoCustomAction,
        /// so entries pile up across FillSluch calls until that method runs.
        /// </summary>
        private Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_83>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_83>>();

        // Конструктор
        internal DoctorVisitsBuilder83()
            : base()
        {
            // One service-row builder is created per invoice builder and reused for every
            // SCHET_USL row. It is passed to SchetBuilder.FillUsl in FillSluch and FillStomatUsl,
            // and its paths are merged in at the end of RequiredAttributes.
            _builder = new DoctorVisitUslBuilder83(this);
        }

        // Сущность
        public override string Entity => "AKUZ.DOCTOR_VISIT";


        // Путь к случаю оказания медицинской помощи
        public override Path EventPath => new Path(VISIT.sipAmbulanceEvent);

        // Путь к подразделению
        public override Path PostPath => new Path(VISIT.sipPost);

        // Отчётная дата
        public override Path DatePath => new Path(VISIT.siaVisitDate);

        // Заполнение требуемых аттрибутов
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection and appends visit-specific paths. The paths
                // follow the attributes that FillSluch, FillStomatUsl and fillOnkUsl read, so a
                // newly read field should get a matching path here.
                var attributes = base.RequiredAttributes;
                // The card number reached through the event becomes NHISTORY. The visit date is
                // used for DATE_1, DATE_2 and the grouping key.
                attributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                attributes.Add(new Path(VISIT.siaVisitDate));
                attributes.Add(new Path(VISIT.sichVisitLocation));
                attributes.Add(new Path(VISIT.siaQuantity));
                attributes.Add(new Path(VISIT.sipMedicalService, MEDICAL_SERVICE.siaCode));
                attributes.Add(new Path(VISIT.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

                // Outcome paths feed DS0 (DirectionMKB), DS1 (MKBCode) and the DS2 list built from
                // accompanying diseases.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                // The accompanying-disease code is reached through the OUTCOME_OF_INSPECTION
                // attribute. This matches FillSluch, which casts each ACCOMPANYING_DISEASES item
                // to OUTCOME_OF_INSPECTION to read MKBCode.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                // From here through the onko-service paths, everything feeds the SCHET_ONK_SL
                // block, which is built only when the outcome has an OnkTreatmentCase.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                // Both reference pairs of a B_DIAG are loaded, because DIAG_TIP picks one pair per
                // row when DIAG_CODE and DIAG_RSLT are filled.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                // Onko-service paths are read by fillOnkUsl, including the nested LEK_PR rows and
                // their injection-date links.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // The council goal code and date become the PR_CONS and DT_CONS of each
                // SCHET_CONS.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));

                // The drug-link block feeds WEI and one SCHET_LEK_PR_SL per LEK_PREP, including
                // the NeedMNN flag that controls the REGNUM and dose checks.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                // Dose paths reach the two EHR references whose IdEHR values are written as
                // strings into METHOD_INJ and ED_IZM.
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                attributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR));


                // The branch category of the post's division decides whether IDSP becomes 36 when
                // no quantity is filled.
                attributes.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));
                attributes.Add(new Path(VISIT.sipRslt));
                attributes.Add(new Path(VISIT.sipIshod));
                // This path is rooted at DOCTOR_VISIT rather than VISIT. Its purpose type is
                // copied into CEL_POS without a null check.
                attributes.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.sichPurposeType));

                // The StepAs step reaches DoctorInspection when the object is a
                // DOCTOR_INSPECTION_RE. FillSluch uses that inspection for VisitID and DataIndex.
                attributes.Add(new Path(new StepAs("DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));

                // Referral paths feed SCHET_NAPR. Only route records with a RouteToOnk produce an
                // entry.
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));

                attributes.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));

                // Relationship links are loaded so FillSluch can drop a diagnostics referral that
                // has a linked AKUZ.CANCEL_DIAGNOSTICS record.
                attributes.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                // These are the services that FillStomatUsl turns into extra SCHET_USL rows,
                // filtered by the PayType bit.
                attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
                attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                attributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

                // The nested builder adds its paths last. Its override only calls the base
                // implementation.
                _builder.CollectRequiredAttributes(attributes);

                return attributes;
            }
        }

        // Заполнение поля в теге ZAP
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // Delegates entirely to the base class. Visits add nothing to the ZAP record.
            base.FillZap(errBilder, sz, policy, bo);
        }

        // Заполнение поля в теге SLUCH
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts assume that CreateNewSluch produced the case and that bo is a
            // DOCTOR_VISIT. Any other type throws InvalidCastException.
            SCHET_SLUCH_83 sls = (SCHET_SLUCH_83)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            // The ambulance event is dereferenced without a check. It supplies the card number and
            // decides FOR_POM.
            AMBULANCE_EVENT amb = dv.AmbulanceEvent;

            sls.USL_OK.Value = 3;
            sls.VIDPOM.Value = 1;
            sls.NHISTORY.Value = amb.AmbulanceCard.Number.Value;
            // Both dates start as the single visit date. DoCustomAction may later move DATE_1 of
            // the latest case in a group back to that group's earliest date.
            sls.DATE_1.Value = dv.VisitDate.Value;
            sls.DATE_2.Value = dv.VisitDate.Value;

            // Only an EMERGENCY_EVENT instance gets FOR_POM 2. Every other event type gets 3.
            if (amb is EMERGENCY_EVENT) sls.FOR_POM.Value = 2;
            else sls.FOR_POM.Value = 3;

            // DR is read from the parent ZAP, so the ZAP must be filled before its cases. DET is 1
            // while the 18th birthday is still after DATE_1. For example, a visit one day before
            // that birthday gives 1, while a visit on the birthday itself is not "greater", so DET
            // is 0.
            DateTime dr = sls.SchetZap.DR.Value;
            if (dr.AddYears(18) > sls.DATE_1.Value) sls.DET.Value = 1;
            else sls.DET.Value = 0;

            /// Основной блок заполнения данных обращения
            if (dv.OutcomeRecord == null)
            {
                // A missing outcome is only reported. All diagnosis, drug, oncology and council
                // fields stay unset, but result, purpose, services and referrals are still filled.
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION outcome = dv.OutcomeRecord;

                // Если в протоколе приёма у врача предоставлена информация о препаратах и схемах химиотерапии
                if (outcome.MovementResultLekPrepLink != null)
                {
                    // Drug-related problems are collected separately and written to the case's own
                    // Error field, not to errBilder.
                    StringBuilder sbError = new StringBuilder();

                    // Если в документе была передана масса тела
                    if (!outcome.MovementResultLekPrepLink.Weight.IsNull)
                    {
                        // The weight from the drug link goes to the case's WEI. The oncology block
                        // has its own WEI from OnkTreatmentCase.Weight.
                        sls.WEI.Value = outcome.MovementResultLekPrepLink.Weight.Value;
                    }

                    // Each LEK_PREP yields exactly one SCHET_LEK_PR_SL child, even if it produces
                    // an error message below.
                    foreach (LEK_PREP item in outcome.MovementResultLekPrepLink.LekPreps)
                    {
                        SCHET_LEK_PR_SL lekPrSl = (SCHET_LEK_PR_SL)sls.LekPrSls.AddNewChild();

                        lekPrSl.DATA_INJ.Value = item.DateInj.Value;
                        // V032DrugGrReg is dereferenced unconditionally here and in both error
                        // messages, so every preparation must have it.
                        lekPrSl.CODE_SH.Value = item.V032DrugGrReg.ScheDrugGrCd.Value;

                        // The attribute is unboxed straight to bool, so it must hold a bool value
                        // for every preparation.
                        bool bNeedMNN = (bool)item.GetAttribute(LEK_PREP.siaNeedMNN);

                        // если для препарата указан лекарственный препарат, то в счет передается его идентификатор
                        if (item.N020OnkLekp != null)
                        {
                            // A linked N020 entry supplies REGNUM. Without it, a message is logged
                            // only when NeedMNN is true; otherwise REGNUM is simply left empty.
                            lekPrSl.REGNUM.Value = item.N020OnkLekp.ID_LEKP.Value;
                        }
                        else if (bNeedMNN) // Если передача МНН является обязательной, протоколируем об этом
                        {
                            sbError.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", item.V032DrugGrReg.ScheDrugGrCd.Value);
                            sbError.AppendLine();
                        }

                        // COD_MARK is copied only when the mark is non-empty.
                        if (!item.CodeMark.IsEmpty)
                        {
                            lekPrSl.COD_MARK.Value = item.CodeMark.Value;
                        }

                        // Dose data is read only when NeedMNN is true. A dose present on a
                        // preparation with NeedMNN false is ignored.
                        if (bNeedMNN)
                        {
                            // Если для препарата были переданы сведения о дозе
                            if (item.LekDose != null)
                            {
                                // One dose child is added per preparation. Both EHR references and
                                // their IdEHR values must be present, because they are
                                // dereferenced and converted to strings.
                                SCHET_LEK_DOSE_SL lekDose = (SCHET_LEK_DOSE_SL)lekPrSl.LekDoseSls.AddNewChild();
                                lekDose.ED_IZM.Value = item.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                lekDose.DOSE_INJ.Value = item.LekDose.DoseInj.Value;
                                lekDose.METHOD_INJ.Value = item.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                                lekDose.CODE_INJ.Value = item.LekDose.ColInj.Value;
                            }
                            else // если передача данных о дозе является обязательной, протоколируем об этом
                            {
                                sbError.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", item.V032DrugGrReg.ScheDrugGrCd.Value);
                                sbError.AppendLine();
                            }
                        }
                    }

                    // Заполняем поле ERROR в документе SLS только если sbError содержит записи
                    if (sbError.Length > 0)
                    {
                        // New messages are appended on a new line so errors already on the case
                        // are kept. For example, an existing "A" plus a builder text of "B" with
                        // its line break gives "A", a newline, then "B".
                        if (sls.Error.IsEmpty)
                        {
                            sls.Error.Value = sbError.ToString();
                        }
                        else
                        {
                            sls.Error.Value += Environment.NewLine + sbError.ToString();
                        }
                    }
                }

                if (outcome.OnkTreatmentCase != null)
                {
                    // The oncology block is created from the case's apartment and filled
                    // completely before being attached to the case at the end of this branch.
                    SCHET_ONK_SL sche = (SCHET_ONK_SL)sls.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                    // The N018 reason takes precedence over N000 for DS1_T. If both are missing,
                    // DS1_T is left unset.
                    if (outcome.OnkTreatmentCase.N018OnkReas != null)
                    {
                        sche.DS1_T.Value = outcome.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (outcome.OnkTreatmentCase.N000Ds1T != null)
                    {
                        sche.DS1_T.Value = outcome.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (outcome.OnkTreatmentCase.N002OnkStad != null)
                    {
                        sche.STAD.Value = outcome.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (outcome.OnkTreatmentCase.N003OnkT != null)
                    {
                        sche.ONK_T.Value = outcome.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (outcome.OnkTreatmentCase.N004OnkN != null)
                    {
                        sche.ONK_N.Value = outcome.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (outcome.OnkTreatmentCase.N005OnkM != null)
                    {
                        sche.ONK_M.Value = outcome.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ is written only as 1, and only when the source flag is non-null and
                    // true. False or null leaves it unset.
                    if (!outcome.OnkTreatmentCase.MTSTZ.IsNull && outcome.OnkTreatmentCase.MTSTZ.Value)
                    {
                        sche.MTSTZ.Value = 1;
                    }
                    if (!outcome.OnkTreatmentCase.SOD.IsNull)
                    {
                        sche.SOD.Value = outcome.OnkTreatmentCase.SOD.Value;
                    }
                    if (!outcome.OnkTreatmentCase.K_FR.IsNull)
                    {
                        sche.K_FR.Value = outcome.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!outcome.OnkTreatmentCase.Weight.IsNull)
                    {
                        sche.WEI.Value = outcome.OnkTreatmentCase.Weight.Value;
                    }
                    if (!outcome.OnkTreatmentCase.Height.IsNull)
                    {
                        sche.HEI.Value = outcome.OnkTreatmentCase.Height.Value;
                    }
                    if (!outcome.OnkTreatmentCase.BSA.IsNull)
                    {
                        sche.BSA.Value = outcome.OnkTreatmentCase.BSA.Value;
                    }

                    // Each B_DIAG becomes a SCHET_B_DIAG added to the oncology block.
                    foreach (BaseObject bdObj in outcome.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bd = (B_DIAG)bdObj;
                        SCHET_B_DIAG sBd = (SCHET_B_DIAG)sls.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                        // A DIAG_TIP of 1 takes the code from N007, and any other value takes it
                        // from N010. The chosen reference must exist, because it is not
                        // null-checked.
                        sBd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                        // The result is written when the result reference picked by DIAG_TIP
                        // exists, and it is read from that reference.
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                        {
                            sBd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                        }
                        // DIAG_TIP is copied as-is, so the row keeps the same type that chose its
                        // code and result.
                        sBd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        if (!bd.DIAG_DATE.IsNull)
                        {
                            sBd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        }
                        // REC_RSLT is copied without an IsNull check, unlike DIAG_DATE just above.
                        sBd.REC_RSLT.Value = bd.REC_RSLT.Value;

                        sche.SchetBDiags.Add(sBd);
                    }

                    foreach (BaseObject bpObj in outcome.OnkTreatmentCase.BProts)
                    {
                        B_PROT bp = (B_PROT)bpObj;
                        SCHET_B_PROT sBp = (SCHET_B_PROT)sls.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                        // The N001 reference of each B_PROT must exist. Its ID becomes PROT, and
                        // D_PROT is copied directly.
                        sBp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        sBp.D_PROT.Value = bp.D_PROT.Value;
                        sche.SchetBProts.Add(sBp);
                    }

                    foreach (ONKO_SERVICE os in outcome.OnkTreatmentCase.OnkoServices)
                    {
                        // Service children are created on the block's own collection and then
                        // filled by fillOnkUsl.
                        SCHET_ONK_USL sOs = (SCHET_ONK_USL)sche.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(sOs, os);
                    }

                    // The block is attached only after all its diagnostics, protocols and services
                    // are in place.
                    sls.SchetOnkSls = sche;
                }

                // Each council becomes a SCHET_CONS. CouncilGoal must be set, while the date is
                // optional.
                foreach (BaseObject coObj in outcome.Councils)
                {
                    COUNCIL c = (COUNCIL)coObj;
                    SCHET_CONS sCons = (SCHET_CONS)sls.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    sCons.PR_CONS.Value = c.CouncilGoal.Code.Value;
                    if (!c.CouncilDate.IsNull)
                    {
                        sCons.DT_CONS.Value = c.CouncilDate.Value;
                    }

                    sls.SchetConss.Add(sCons);
                }

                // DS0 is set only when a direction diagnosis exists. DS1 is always taken from the
                // outcome's MKBCode.
                if (!outcome.DirectionMKB.IsEmpty)
                {
                    sls.DS0.Value = outcome.DirectionMKB.Value;
                }
                sls.DS1.Value = outcome.MKBCode.Value;
                // DS2 joins the codes of accompanying diseases with TypeDisease 0 and a non-null
                // code, separated by ';'. For example, codes X and Y give "X;Y", while items of
                // other types are skipped.
                foreach (ACCOMPANYING_DISEASES item in outcome.AccompanyingDiseasess)
                {
                    // Each item is cast to OUTCOME_OF_INSPECTION to read MKBCode, so
                    // accompanying-disease objects must also be of that type.
                    if (!((OUTCOME_OF_INSPECTION)item).MKBCode.IsNull && item.TypeDisease.Value == 0)
                    {
                        if (sls.DS2.IsEmpty)
                        {
                            sls.DS2.Value = ((OUTCOME_OF_INSPECTION)item).MKBCode.Value;
                        }
                        else
                        {
                            sls.DS2.Value += ";" + ((OUTCOME_OF_INSPECTION)item).MKBCode.Value;
                        }
                    }
                }
            }
            // A missing result is reported and leaves RSLT unset. The same pattern applies to
            // ISHOD below.
            if (dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sls.RSLT.Value = dv.Rslt.IDRMP.Value;
            }
            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                sls.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // VisitPurpose is dereferenced without a check, so a visit with no purpose throws
            // here.
            sls.CEL_POS.Value = dv.VisitPurpose.PurposeType.Value;



            // Способ обращения за медицинской помощью
            if (!dv.Quantity.IsNull)
            {
                // если заполнено число посещений
                sls.IDSP.Value = 9;
            }
            // если подразделение – выезд
            else if (dv.Post.Division.Branch.Category.Value == 5)
            {
                // способ вызова – выездная консультация
                sls.IDSP.Value = 36;
            }
            else
            {
                // способ вызова – по поводу заболевания
                sls.IDSP.Value = 29;
                // Only the branch with neither a quantity nor an outing branch creates a main
                // service row. DET is already set at this point, which matters because the nested
                // builder copies it into the row.
                SCHET_USL su = (SCHET_USL)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_83", dv, _builder);
                // A filled CODE_MES1 wins as the service code. Otherwise the visit's own medical
                // service supplies the code and, if present, VID_VME. With neither, CODE_USL stays
                // empty.
                if (!sls.CODE_MES1.IsNull) su.CODE_USL.Value = sls.CODE_MES1.Value;
                else if (dv.MedicalService != null)
                {
                    su.CODE_USL.Value = dv.MedicalService.Code.Value;
                    if (!dv.MedicalService.EconomicCode.IsNull)
                    {
                        su.VID_VME.Value = dv.MedicalService.EconomicCode.Value;
                    }
                }
            }

            // Заполнение стоматологических услуг
            FillStomatUsl(errBilder, sls, dv);

            // The referral collection is read through the untyped attribute and each item is cast
            // to ROUTE_RECORD. Records without RouteToOnk produce nothing.
            foreach (ROUTE_RECORD item in (IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
                if (item.RouteToOnk != null)
                {
                    bool isOk = true;
                    // The type check compares the description name. Only diagnostic referrals are
                    // checked for a cancelling link; other route records are always added.
                    if (item.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS") // Если направление на исследование
                    {
                        foreach (BaseObject mrLinkObj in ((MEDICAL_RECORD)item).Relationships)
                        {
                            MEDICAL_RECORD_RELATIONSHIP mrLink = (MEDICAL_RECORD_RELATIONSHIP)mrLinkObj;
                            // A single cancelling link is enough. The loop keeps running, but isOk
                            // cannot return to true.
                            if (mrLink.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")  // Если есть связанное отменяющее исследование
                            {
                                isOk = false;       // Отменяем добавление направления
                            }
                        }
                    }

                    if (isOk == true)
                    {
                        // PerformerLpu and V028ReferralType are dereferenced without checks, so
                        // every kept referral needs both.
                        SCHET_NAPR sNapr = (SCHET_NAPR)sls.SchetNaprs.AddNewChild();
                        sNapr.NAPR_DATE.Value = item.RouteDate.Value;
                        sNapr.NAPR_MO.Value = item.PerformerLpu.LpuCode.Value;
                        sNapr.NAPR_V.Value = item.RouteToOnk.V028ReferralType.IDVN.Value;
                        // MET_ISSL and NAPR_USL are written only for ROUTE_TO_DIAGNOSTICS items
                        // that have a research method. Such items must also have a Research
                        // reference.
                        if (item.RouteToOnk.V029ResearchMethod != null
                            && item is ROUTE_TO_DIAGNOSTICS)
                        {
                            sNapr.MET_ISSL.Value = item.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)item).Research.EconomicCode.Value;
                        }
                    }
                }

            /// Получаем объект протокола приёма врача
            DOCTOR_INSPECTION inspection;

            // bo was already cast to DOCTOR_VISIT above. Here it must also be a
            // DOCTOR_INSPECTION_RE or a DOCTOR_INSPECTION, or the cast throws.
            if (bo is DOCTOR_INSPECTION_RE) inspection = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            else inspection = (DOCTOR_INSPECTION)bo;

            /// Если встреченного события не было ранее - объединяем его в отдельном списке
            Guid eId = inspection.VisitID.Value;

            // This looks up or creates the date list for the visit identifier, so cases of one
            // visit collect in the same SortedList.
            SortedList<DateTime, SCHET_SLUCH_83> slist;

            // пытаемся добавить новый список
            if (!rlist.TryGetValue(eId, out slist))
            {
                slist = new SortedList<DateTime, SCHET_SLUCH_83>();
                rlist.Add(eId, slist);
            }

            // A second case for the same VisitID and date is reported as a duplicate and not
            // stored. It stays in the invoice as a separate case that DoCustomAction never merges.
            if (!slist.ContainsKey(dv.VisitDate.Value))
            {
                /// Добавляем случай в список 
                slist.Add(dv.VisitDate.Value, sls);
            }
            else
            {
                // найдены дубликаты
                errBilder.AppendLine("Дубликат посещения.");
            }

            // Event and EntityIndex are set for every case, including duplicates, linking the case
            // back to its visit and inspection.
            sls.Event.Value = eId;
            sls.EntityIndex.Value = inspection.DataIndex;
        }

        // Создание новой позиции счета
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Each new case is created from the ZAP's apartment and added to that ZAP's case list
            // before it is returned for filling.
            SCHET_SLUCH_83 schet_sluch_83 = (SCHET_SLUCH_83)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_83", true);
            sz.SchetSluchs.Add(schet_sluch_83);
            return schet_sluch_83;
        }

        // Добавление сведений о дате первого посещения в счёт
        public override void DoCustomAction()
        {
            // Runs after all cases are filled. Each VisitID group with more than one date is
            // merged into its latest case.
            foreach (var slist in rlist.Values)
            {
                // A group holding a single date is left exactly as FillSluch produced it.
                if (slist.Count > 1)   // Если по посещению есть несколько случаев
                {
                    /// Получаем случай с самой последней датой
                    var lastSls = slist.Values[slist.Count - 1];

                    // Заполняем дату первого посещения в случай с наибольшей датой
                    lastSls.DATE_1.Value = slist.Keys[0];

                    // Заполняем признак обращения, запись на приём 
                    if (lastSls.IDSP.Value == 29)           // Если заболевание
                    {
                        // IDSP 29 becomes 30 on the merged case. The values 9 and 36 are left
                        // unchanged.
                        lastSls.IDSP.Value += 1;            // Записываем, заболевание - запись на приём
                    }

                    // Every case except the last, in ascending date order, is folded into the last
                    // case and then detached.
                    for (int i = 0; i < slist.Count - 1; i++)
                    {
                        SCHET_SLUCH_83 sls = slist.Values[i];      // Получаем предыдущий случай
                        if (!sls.ED_COL.IsNull)                    // Если предыдущий случай содержит посещения
                        {
                            // ED_COL values are summed into the last case. For example, earlier
                            // values 1 and 2 with an empty last value give 1 after the first step
                            // and 3 after the second.
                            if (lastSls.ED_COL.IsNull) lastSls.ED_COL.Value = sls.ED_COL.Value;  // Объединяем количество посещений
                            else lastSls.ED_COL.Value += sls.ED_COL.Value; // Объединяем количество посещений
                        }
                        // DET on the merged case is raised to 1 if any earlier case had 1 while
                        // the last had 0. It is never lowered.
                        if (!sls.DET.IsNull && sls.DET.Value == 1 && !lastSls.DET.IsNull && lastSls.DET.Value == 0)    // Если у предыдущего случая признак детского обращения равен 1 (Пациент ребёнок), а у последнего 0 (пациент взрослый)
                        {
                            lastSls.DET.Value = 1;
                        }
                        // Services and referrals are re-added to the last case. Services moved
                        // this way keep the DET they were filled with.
                        foreach (SCHET_USL_83 su in sls.SchetUsls)  // Добавляем в последний случая услуги из предыдущего
                        {
                            lastSls.SchetUsls.Add(su);
                        }
                        foreach (SCHET_NAPR sn in sls.SchetNaprs)   // Добавляем в последний случая направления из предыдущего
                        {
                            lastSls.SchetNaprs.Add(sn);
                        }

                        /// Отвязываем предыдущий случай от счёта
                        sls.SchetUsls.GetRealList().Clear();
                        // The earlier case is removed from its ZAP and, when it belongs to a ZSL,
                        // from that ZSL as well.
                        sls.SchetZap.SchetSluchs.Remove(sls);
                        if (sls.SchetZSl != null)
                        {
                            sls.SchetZSl.SchetSluchs.Remove(sls);
                        }
                    }
                }
                // The groups are cleared so the next run of the builder starts with no leftover
                // cases.
                slist.Clear();
            }
            rlist.Clear();
        }

        // Заполнение стоматологических услуг
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            // Only services whose PayType has bit 1 set become rows. For example, PayType 3 is
            // included and PayType 2 is skipped.
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                if ((aso.MedicalService.PayType.Value & 1) != 0)
                {
                    // FillUsl creates the row. Its code, VID_VME, DS and KOL_USL are then set from
                    // the surgical-operation record.
                    SCHET_USL su = (SCHET_USL)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_83", dv, _builder);
                    su.CODE_USL.Value = aso.MedicalService.Code.Value;
                    if (!aso.MedicalService.EconomicCode.IsEmpty)
                    {
                        su.VID_VME.Value = aso.MedicalService.EconomicCode.Value;
                    }
                    if (!aso.MkbCode.IsEmpty)
                    {
                        su.DS.Value = aso.MkbCode.Value;
                    }
                    // Ratio is cast to decimal without an IsNull check, so each included service
                    // needs a ratio.
                    su.KOL_USL.Value = (decimal)aso.Ratio.Value;
                }
            }
        }

        /// <summary>
        /// Copies one onko service into a SCHET_ONK_USL, writing each classifier ID only when its
        /// reference exists, then adds one SCHET_LEK_PR per LEK_PR.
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
            // PPTR is read without an IsNull check. Only a true value writes 1.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }

            foreach (var lkp in os.LekPrs)
            {
                var lp = (LEK_PR)lkp;

                var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

                // REGNUM prefers the N020 ID and falls back to the V011 registration number. If
                // both are missing, REGNUM stays empty.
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

                // Injection dates are joined as yyyy-MM-dd, each followed by ';'. Two dates give
                // two such values with a trailing ';', and no dates give an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (var ldidl in lp.LekPrDateInjLinks)
                {
                    var idl = (LEK_PR_DATE_INJ_LINK)ldidl;
                    sb.AppendFormat("{0:yyyy-MM-dd};", idl.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Builds a criterion that matches visits whose ambulance event ID equals this visit's
        /// event primary key in string form.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bObj;
            return new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(dv.AmbulanceEvent.PrimaryKeyAsString));
        }

        // Построитель полей схемы SCHET_USL_(для посещений)
        private class DoctorVisitUslBuilder83 : SchetUslBuilder
        {
            /// <summary>
            /// Supplies the visit-based paths that the base SchetUslBuilder uses when FillUsl fills
            /// a service row. Both the start and end dates point to the same visit date.
            /// </summary>
            internal DoctorVisitUslBuilder83(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            // Путь к ЛПУ
            public override Path LpuPath => new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

            // Путь к подразделению
            public override Path DivisionPath => new Path(VISIT.sipPost, RESOURCE.sipDivision);

            // Путь к ресурсу
            public override Path PostPath => new Path(VISIT.sipPost);

            // Путь к дате посещения начала
            public override ILexem DateInPath => new Path(VISIT.siaVisitDate);

            // Путь к дате посещения конца
            public override ILexem DateOutPath => new Path(VISIT.siaVisitDate);

            // Путь к диагнозу
            public override ILexem DsPath => new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);

            /// <summary>
            /// No code path is given. CODE_USL is written by the outer builder after FillUsl
            /// returns.
            /// </summary>
            public override ILexem CodeUslPath => null;
            // Заполнение требуемых аттрибутов
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds no paths beyond those of the base class.
                base.CollectRequiredAttributes(pc);
            }

            /// <summary>
            /// Runs the base filling first, then copies the case's DET into the row. This is why
            /// FillSluch sets DET before any service row is created.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                ((SCHET_USL_83)su).DET.Value = sluch.DET.Value;

            }
        }
    }
}
