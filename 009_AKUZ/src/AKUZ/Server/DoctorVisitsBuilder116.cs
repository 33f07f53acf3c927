/*
 * Builds invoice case records (SCHET_SLUCH_116) from doctor visits. FillSluch copies into each
 * case the visit dates, an under-18 flag, outcome diagnoses, drug, oncology and council data, and
 * referrals. It adds service rows through the nested DoctorVisitUslBuilder116 and, when needASO is
 * set, through FillStomatUsl. RequiredAttributes lists every attribute path these methods read, so
 * the objects can be loaded in advance. For schema versions below 3.1.1, FillSluch registers each
 * case in rlist, grouped by inspection and visit date. DoCustomAction must run after all cases are
 * filled: it merges each group's earlier cases into the latest one and drops them from their
 * records.
 */
using System;
using RM.Common;
using EHR.Entities;
using PHARM.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Server;
using AKUZ.Entities;
using PriteTra.Interface;
using VCLib.Common;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using STOR.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Класс, описывающий свойства построителя записей обслуживаний случаев
    /// для счетов МО "Стоматологическая помощь", в которых до 01.07.2012г. использовались коды УЕТ
    /// </summary>
    class DoctorVisitsBuilder116 : SchetBuilder116
    {
        /// <summary>
        /// Service-row builder created with this instance as its parent. It is passed to every
        /// SchetBuilder.FillUsl call here and adds its own paths in RequiredAttributes.
        /// </summary>
        DoctorVisitUslBuilder116 _builder;
        /// <summary>
        /// When true (the constructor default), FillSluch also creates service rows and drug lines
        /// from the visit's own services via FillStomatUsl.
        /// </summary>
        bool needASO;
        /// <summary>
        /// Cases waiting to be merged, keyed by the inspection's VisitID; each group is sorted by
        /// visit date. Only versions below 3.1.1 fill it, and DoCustomAction empties it. A second
        /// case with the same date in a group is refused.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_116>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_116>>();
        /// <summary>
        /// Конструктор
        /// </summary>
        internal DoctorVisitsBuilder116(bool needASO = true)
        {
            this.needASO = needASO;
            // The nested builder gets this instance so generic service filling can reach back to
            // the bill builder.
            _builder = new DoctorVisitUslBuilder116(this);
        }
        #region Свойства

        /// <summary>
        /// Наименование класса объекта, или типа просматриваемых объектов
        /// </summary>
        public override string Entity { get { return "AKUZ.DOCTOR_VISIT"; } }
        public override PriteTra.Expression.Path EventPath { get { return new Path(VISIT.sipAmbulanceEvent); } }
        public override PriteTra.Expression.Path PostPath { get { return new Path(VISIT.sipPost); } }
        /// <summary>
        /// Путь к значению элемента выборки, по которому выполняется сортировка выбранных записей при построении реестра
        /// </summary>
        public override PriteTra.Expression.Path DatePath { get { return new Path(VISIT.siaVisitDate); } }

        /// <summary>
        /// Возвращает коллекцию путей к атрибутам, которые с целью оптимизации необходимо предварительно загружать с сервера при чтении объектов
        /// </summary>
        public override PriteTra.Expression.PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection so the parent's paths are kept, then adds each
                // path that FillSluch, FillStomatUsl or fillOnkUsl reads. A path missing here
                // still has to be fetched when the code touches it.
                PathsCollection coll = base.RequiredAttributes;
                // Card number, visit date, location, quantity and outcome fields feed NHISTORY,
                // DATE_1/DATE_2, GDE, ED_COL and the diagnosis fields of the case.
                coll.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                coll.Add(new Path(VISIT.siaVisitDate));
                coll.Add(new Path(VISIT.sichVisitLocation));
                coll.Add(new Path(VISIT.siaQuantity));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDN_DATE_1));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaHasOnkDiagnosis));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipEhrRus5hi70r6mcm, EHR_RUS_5GHJ6NA301.siaCodeEHR));
                // параметры онкологии
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                // Oncology references and values read by the SCHET_ONK_SL block in FillSluch and
                // by fillOnkUsl, down to drug injection dates.
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                // заключения консилиума врачей
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                // Council date, read together with the council goal code when SCHET_CONS rows are
                // built.
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                // Дата начала диспансеризации
                coll.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DISPANSERISATION_INIT"), AMBULANCE_CARD_RECORD.siaPostingDate));
                // связывание препарата с результатом посещения для препаратов
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                // Drug link paths read by the WEI and LekPrSls block of FillSluch, including dose
                // units, method and count.
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                coll.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));
                // Result and outcome references, read after the outcome block whether or not an
                // outcome record exists.
                coll.Add(new Path(VISIT.sipRslt));
                coll.Add(new Path(VISIT.sipIshod));
                // Обращения в соответствии с маршрутизацией
                coll.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                // Route record data read by the referral loop: referral type, research method,
                // planned date, the oncology flag, performer code, route date, speciality and
                // worker SNILS.
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaPlannedExecutionDate));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipV021Speciality, V021_SPECIALITY.siaId));
                coll.Add(new Path(DOCTOR_VISIT.sicRouteRecords, MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, WORKER.siaSnils));
                // Обращения к диагностике в соответствии с маршрутизацией
                coll.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                // Relationships of a diagnostics route; the referral loop scans them for a linked
                // CANCEL_DIAGNOSTICS record.
                coll.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                // для СП по 3.1.6
                // для услуг выполненных на посещении
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.siaAmount));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaRegCode));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipDentalSide, DENTAL_SIDE.siaCode));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
                coll.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

                // The nested builder appends its own paths (visit location) last; the same
                // collection object is returned.
                _builder.CollectRequiredAttributes(coll);
                return coll;
            }
        }

        #endregion
        /// <summary>
        /// Заполняет запись случая для данного обсуживания
        /// </summary>
        /// <param name="sz">Запись законченного случая, которую необходимо заполнить исходя из атрибутов обслуживания</param>
        /// <param name="bo">Обслуживание, атрибуты которого используются для заполения записи</param>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // No fields beyond the base ones are added to the patient record for visits.
            base.FillZap(errBilder, sz, policy, bo);
        }
        /// <summary>
        /// Заполняет запись случая для данного обсуживания
        /// </summary>
        /// <param name="sluch">Запись законченного случая, которую необходимо заполнить исходя из атрибутов обслуживания</param>
        /// <param name="bo">Обслуживание, атрибуты которого используются для заполения записи</param>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // The base fills common fields first. The casts need sluch created by CreateNewSluch
            // and bo to be a DOCTOR_VISIT; any other type throws InvalidCastException.
            base.FillSluch(errBilder, sluch, bo, zap);
            SCHET_SLUCH_116 s = (SCHET_SLUCH_116)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;
            // Fixed care-condition and care-type codes for every visit case.
            s.USL_OK.Value = 3;
            s.VIDPOM.Value = 1; // первичный
            s.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // A single visit starts and ends on its own date. DoCustomAction may later move DATE_1
            // of the last case in a group back to the group's earliest visit date.
            s.DATE_1.Value = dv.VisitDate.Value;
            s.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 when the patient had not turned 18 by DATE_1. Born 17 years and 364 days
            // earlier, birth date plus 18 years is still later than DATE_1, so DET is 1. On the
            // 18th birthday the two are equal, not greater, so DET is 0.
            DateTime dr = s.SchetZap.DR.Value;
            if (dr.AddYears(18) > s.DATE_1.Value)
                s.DET.Value = 1;
            else
                s.DET.Value = 0;
            // A missing outcome only logs to errBilder. All outcome-based fields are skipped, but
            // result, referrals and services below are still filled.
            if (dv.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");

            else
            {
                var rec = dv.OutcomeRecord;
                if (rec.MovementResultLekPrepLink != null)
                {
                    // Drug problems found in this loop go into the case's own Error field, not
                    // into errBilder.
                    var context = new StringBuilder();
                    if (!rec.MovementResultLekPrepLink.Weight.IsNull)
                    {
                        s.WEI.Value = rec.MovementResultLekPrepLink.Weight.Value;
                    }
                    foreach (LEK_PREP lp in rec.MovementResultLekPrepLink.LekPreps)
                    {
                        // One LekPrSls row per drug. DATA_INJ and CODE_SH are read without checks,
                        // so each drug needs an injection date and a V032DrugGrReg reference.
                        var item = (SCHET_LEK_PR_SL)s.LekPrSls.AddNewChild();
                        item.DATA_INJ.Value = lp.DateInj.Value;
                        item.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
                        // Unboxing needs the attribute to hold a boolean. It decides both whether
                        // a missing REGNUM is reported and whether a dose row is built.
                        bool isNeedMNN = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);
                        // REGNUM comes from N020OnkLekp when present. Without it, a drug whose
                        // NeedMNN is true gets a message and no REGNUM; one with NeedMNN false is
                        // left without REGNUM silently.
                        if (lp.N020OnkLekp != null)
                        {
                            item.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                        }
                        else if (isNeedMNN)
                        {
                            context.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                            context.AppendLine();
                        }
                        if (!lp.CodeMark.IsEmpty)
                        {
                            item.COD_MARK.Value = lp.CodeMark.Value;
                        }
                        // Dose rows only for drugs with NeedMNN set. The unit and method IDs are
                        // turned into strings by concatenation with an empty string.
                        if (isNeedMNN)
                        {
                            if (lp.LekDose != null)
                            {
                                var ldItem = (SCHET_LEK_DOSE_SL)item.LekDoseSls.AddNewChild();
                                ldItem.ED_IZM.Value = "" + lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value;
                                ldItem.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
                                ldItem.METHOD_INJ.Value = "" + lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value;
                                ldItem.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                            }
                            else
                            {
                                context.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                                context.AppendLine();
                            }
                        }
                    }
                    // Messages are appended after any existing error text, separated by a newline,
                    // so earlier errors on the case are kept.
                    if (context.Length > 0)
                    {
                        if (s.Error.IsEmpty)
                            s.Error.Value = context.ToString();
                        else
                            s.Error.Value += Environment.NewLine + context.ToString();
                    }
                }
                if (rec.OnkTreatmentCase != null)
                {
                    // A fresh SCHET_ONK_SL is filled here and attached to the case only at the end
                    // of this block.
                    SCHET_ONK_SL n = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                    // DS1_T takes the N018OnkReas code first and falls back to N000Ds1T; with
                    // neither, it stays unset.
                    if (rec.OnkTreatmentCase.N018OnkReas != null)
                    {
                        n.DS1_T.Value = rec.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (rec.OnkTreatmentCase.N000Ds1T != null)
                    {
                        n.DS1_T.Value = rec.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (rec.OnkTreatmentCase.N002OnkStad != null)
                    {
                        n.STAD.Value = rec.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (rec.OnkTreatmentCase.N003OnkT != null)
                    {
                        n.ONK_T.Value = rec.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (rec.OnkTreatmentCase.N004OnkN != null)
                    {
                        n.ONK_N.Value = rec.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (rec.OnkTreatmentCase.N005OnkM != null)
                    {
                        n.ONK_M.Value = rec.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ is written only as 1 when the flag is true; false or null leaves it
                    // unset.
                    if (!rec.OnkTreatmentCase.MTSTZ.IsNull)
                    {
                        if (rec.OnkTreatmentCase.MTSTZ.Value)
                        {
                            n.MTSTZ.Value = 1;
                        }
                    }
                    // SOD, K_FR, weight, height and BSA are copied only when present, so null
                    // source values leave the target fields empty.
                    if (!rec.OnkTreatmentCase.SOD.IsNull)
                    {
                        n.SOD.Value = rec.OnkTreatmentCase.SOD.Value;
                    }
                    if (!rec.OnkTreatmentCase.K_FR.IsNull)
                    {
                        n.K_FR.Value = rec.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!rec.OnkTreatmentCase.Weight.IsNull)
                    {
                        n.WEI.Value = rec.OnkTreatmentCase.Weight.Value;
                    }
                    if (!rec.OnkTreatmentCase.Height.IsNull)
                    {
                        n.HEI.Value = rec.OnkTreatmentCase.Height.Value;
                    }
                    if (!rec.OnkTreatmentCase.BSA.IsNull)
                    {
                        n.BSA.Value = rec.OnkTreatmentCase.BSA.Value;
                    }
                    foreach (B_DIAG bd in rec.OnkTreatmentCase.BDiags)
                    {
                        // Diagnostic rows are kept when undated or dated on or before DATE_2, the
                        // visit date. A row dated after the visit is dropped.
                        if (bd.DIAG_DATE.IsNull || bd.DIAG_DATE.Date <= s.DATE_2.Date)
                        {
                            SCHET_B_DIAG item = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                            // A type of 1 takes the morphology codes. Any other type takes the
                            // marker codes. The result field is filled only when the result
                            // reference of that type is present.
                            item.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                            if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                            {
                                item.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                            }
                            // The type and REC_RSLT are copied as is; the date only when present.
                            item.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                            if (!bd.DIAG_DATE.IsNull)
                                item.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                            item.REC_RSLT.Value = bd.REC_RSLT.Value;
                            n.SchetBDiags.Add(item);
                        }
                    }
                    // Every protocol is copied without a date filter; each one needs its
                    // N001OnkPrOt reference.
                    foreach (B_PROT bp in rec.OnkTreatmentCase.BProts)
                    {
                        SCHET_B_PROT item = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                        item.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        item.D_PROT.Value = bp.D_PROT.Value;
                        n.SchetBProts.Add(item);
                    }
                    // Each oncology service becomes a child row filled by fillOnkUsl.
                    foreach (ONKO_SERVICE os in rec.OnkTreatmentCase.OnkoServices)
                    {
                        SCHET_ONK_USL item = (SCHET_ONK_USL)n.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(item, os);
                    }
                    s.SchetOnkSls = n;
                }
                // One SCHET_CONS per council; the goal reference is required, the date is
                // optional.
                foreach (COUNCIL c in rec.Councils)
                {
                    SCHET_CONS item = (SCHET_CONS)s.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    item.PR_CONS.Value = c.CouncilGoal.Code.Value;
                    if (!c.CouncilDate.IsNull)
                        item.DT_CONS.Value = c.CouncilDate.Value;
                    s.SchetConss.Add(item);
                }
                // DS0 is set only when a direction diagnosis is filled.
                if (!rec.DirectionMKB.IsEmpty)
                {
                    s.DS0.Value = rec.DirectionMKB.Value;
                }
                // DN_DATE_1 is filled only for an oncology-flagged outcome or a main code starting
                // with D45, D46 or D47. For example, "D46.1" qualifies and "D48.0" does not. The
                // posting date of a linked DISPANSERISATION_INIT record wins over the outcome's
                // own DN_DATE_1.
                if (rec.HasOnkDiagnosis || rec.MKBCode.Value.StartsWith("D45") || rec.MKBCode.Value.StartsWith("D46") || rec.MKBCode.Value.StartsWith("D47"))
                {
                    // заполнение даты диспансеризации
                    if (rec.DiapanserizationInit != null && !rec.DiapanserizationInit.PostingDate.IsNull)
                        s.DN_DATE_1.Value = rec.DiapanserizationInit.PostingDate.Value;
                    else if (!rec.DN_DATE_1.IsNull)
                    {
                        s.DN_DATE_1.Value = rec.DN_DATE_1.Value;
                    }
                }
                // MKB_O_M and DENT_KSG are copied only when their references are set.
                if (rec.EhrRus5hi70r6mcm != null)
                {
                    s.MKB_O_M.Value = rec.EhrRus5hi70r6mcm.CodeEHR.Value;
                }
                if (rec.Mes != null)
                {
                    s.DENT_KSG.Value = rec.Mes.Code.Value;
                }
                // DS1 is always taken from the outcome's main code.
                s.DS1.Value = rec.MKBCode.Value;
                // DS2 joins the codes of accompanying diseases with TypeDisease 0 using ';' in
                // collection order. For example, E11 then I10 gives "E11;I10". Entries with no
                // code or another type are ignored.
                foreach (ACCOMPANYING_DISEASES ad in rec.AccompanyingDiseasess)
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
            // Result and outcome IDs come from the visit itself and are filled even when no
            // outcome record exists.
            if (dv.Rslt != null)
            {
                s.RSLT.Value = dv.Rslt.IDRMP.Value;
            }
            if (dv.Ishod != null)
            {
                s.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            // When CODE_MES1 already holds a value at this point, one extra service row is built
            // through the nested builder. Its CODE_USL defaults to that value if the builder left
            // it empty. This check must come before CODE_MES1 is overwritten below.
            if (!s.CODE_MES1.IsNull)
            {
                SCHET_USL_116 s1 = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dv, _builder);
                if (s1.CODE_USL.IsNull)
                    s1.CODE_USL.Value = s.CODE_MES1.Value;
            }
            // Only route records with oncology routing data become SCHET_NAPR rows.
            foreach (ROUTE_RECORD rr in (IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                if (rr.RouteToOnk != null)
                {
                    // A diagnostics route is skipped when any of its relationships links to a
                    // CANCEL_DIAGNOSTICS record; other route types are always kept.
                    bool flag = true;
                    if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        foreach (MEDICAL_RECORD_RELATIONSHIP el in rr.Relationships)
                            if (el.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                                flag = false;
                    if (flag)
                    {
                        SCHET_NAPR item = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
                        // Route date, performer LPU code, post and worker SNILS are read without
                        // checks; only the speciality and the planned date are optional.
                        item.NAPR_DATE.Value = rr.RouteDate.Value;
                        item.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        if (rr.Post.V021Speciality != null)
                            item.NAPR_MR_PRVS.Value = rr.Post.V021Speciality.Id.Value;
                        item.NAPR_MR.Value = rr.Post.Worker.Snils.Value;
                        if (!rr.RouteToOnk.PlannedExecutionDate.IsNull)
                        {
                            item.NAZ_DATE.Value = rr.RouteToOnk.PlannedExecutionDate.Value;
                        }
                        item.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        item.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and service code are filled only for
                        // ROUTE_TO_DIAGNOSTICS records that have a research method.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            item.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            item.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // One flagged referral sets DS_ONK to 1 for the whole case; nothing here
                        // sets it back.
                        if(rr.RouteToOnk.DS_ONK.Value)
                        {
                            s.DS_ONK.Value = 1;
                        }
                    }
                }
            }
            // CODE_MES1 is replaced by KodPgg only after the service-row check above, and PODR is
            // cleared.
            s.CODE_MES1.Value = s.KodPgg.Value;
            s.PODR.Value = null;
            if (needASO)
                FillStomatUsl(errBilder, s, dv);
            // A visit with a quantity is billed with its unit count and IDSP 9; otherwise IDSP is
            // 29. DoCustomAction may later turn a non-9 code of a group's last case into 30.
            if (!dv.Quantity.IsNull)
            {
                s.ED_COL.Value = dv.Quantity.Value;
                s.IDSP.Value = 9;
            }
            else
            {
                s.IDSP.Value = 29;
            }
            // From version 3.1.1 on, each visit is its own event keyed by its VisitID. The early
            // return skips rlist, so DoCustomAction merges nothing for these cases.
            if (SchetBuilder.Version != null && SchetBuilder.Version >= SchetReestrBuilder.Version_3_1_1)
            {
                s.Event.Value = dv.VisitID.Value;
                s.EntityIndex.Value = bo.DataIndex;
                return;
            }
            // In older versions bo must be a DOCTOR_INSPECTION_RE, whose inspection is used, or
            // itself a DOCTOR_INSPECTION; any other type fails the cast.
            DOCTOR_INSPECTION di = bo is DOCTOR_INSPECTION_RE ? ((DOCTOR_INSPECTION_RE)bo).DoctorInspection : (DOCTOR_INSPECTION)bo;

            // Finds or creates the group of the inspection this visit belongs to.
            SortedList<DateTime, SCHET_SLUCH_116> vs;
            if (!rlist.TryGetValue(di.VisitID.Value, out vs))
            {
                vs = new SortedList<DateTime, SCHET_SLUCH_116>();
                rlist.Add(di.VisitID.Value, vs);
            }
            // The first case for a given date is kept. A later case with the same date is only
            // reported, not registered, so DoCustomAction neither merges nor removes it.
            if (!vs.ContainsKey(dv.VisitDate.Value))
            {
                vs.Add(dv.VisitDate.Value, s);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }
            // Event and index come from the inspection, so every visit of one inspection carries
            // the same event ID.
            s.Event.Value = di.VisitID.Value;
            s.EntityIndex.Value = di.DataIndex;
        }
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Cases are always created as SCHET_SLUCH_116 and added to the record here, which is
            // what lets FillSluch cast to that type.
            SCHET_SLUCH_116 result = (SCHET_SLUCH_116)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true);
            sz.SchetSluchs.Add(result);
            return result;
        }
        public override void DoCustomAction()
        {
            // Each group with two or more cases keeps only its latest one. For visits on days 1, 5
            // and 9, the day-9 case survives with DATE_1 set to day 1. Its DATE_2 stays day 9.
            foreach (SortedList<DateTime, SCHET_SLUCH_116> listUsls in rlist.Values)
            {
                if (listUsls.Count > 1)
                {
                    var last = listUsls.Values[listUsls.Count - 1];
                    last.DATE_1.Value = listUsls.Keys[0];
                    // IDSP 9 (quantity-based) is kept; any other code of a merged case becomes 30.
                    if (last.IDSP.Value != 9)
                    {
                        last.IDSP.Value = 30;
                    }
                    for (int i = 0; i < listUsls.Count - 1; i++)
                    {
                        // Earlier cases are merged in ascending date order. ED_COL adds up: own 3
                        // plus earlier 2 and 1 gives 6. If the last case had none, it starts from
                        // the first non-null value.
                        var percurs = listUsls.Values[i];
                        if (!percurs.ED_COL.IsNull)
                        {
                            if (last.ED_COL.IsNull)
                                last.ED_COL.Value = percurs.ED_COL.Value;
                            else
                                last.ED_COL.Value += percurs.ED_COL.Value;
                        }

                        // The merged case counts as under-18 if any absorbed case was.
                        if (!percurs.DET.IsNull && percurs.DET.Value == 1 && !last.DET.IsNull && last.DET.Value == 0)
                        {
                            last.DET.Value = 1;
                        }
                        // Moved service rows keep the purpose code (CEL) of the case they came
                        // from, since the surviving case may have another.
                        foreach (SCHET_USL_116 percursUsl in percurs.SchetUsls)
                        {
                            percursUsl.CEL.Value = percurs.CEL.Value;
                            last.SchetUsls.Add(percursUsl);
                        }
                        foreach (SCHET_NAPR percursNapr in percurs.SchetNaprs)
                        {
                            last.SchetNaprs.Add(percursNapr);
                        }
                        // DENT_KSG, DENT and DENT_SIDE only fill gaps in the last case. Because
                        // the loop runs by date, the earliest non-null value wins.
                        if (last.DENT_KSG.IsNull && !percurs.DENT_KSG.IsNull)
                        {
                            last.DENT_KSG.Value = percurs.DENT_KSG.Value;
                        }
                        if (last.DENT.IsNull && !percurs.DENT.IsNull)
                        {
                            last.DENT.Value = percurs.DENT.Value;
                        }
                        if (last.DENT_SIDE.IsNull && !percurs.DENT_SIDE.IsNull)
                        {
                            last.DENT_SIDE.Value = percurs.DENT_SIDE.Value;
                        }
                        // The absorbed case's service list is emptied, since its rows now sit
                        // under the last case, and the case is removed from its patient record.
                        percurs.SchetUsls.GetRealList().Clear();
                        percurs.SchetZap.SchetSluchs.Remove(percurs);
                    }
                }
                // Every group is cleared, including single-case groups that needed no merge, and
                // the dictionary is emptied so a reused builder starts clean.
                listUsls.Clear();
            }
            rlist.Clear();
        }
        /// <summary>
        /// Adds one service row per visit service whose pay type has bit 1 set. PayType 5 (5 &amp;
        /// 1 = 1) is included; 4 or 8 alone are not.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            SCHET_SLUCH_116 s = (SCHET_SLUCH_116)sluch;
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                if ((aso.MedicalService.PayType.Value & 1) != 0) // 1 - посещения (исключается 4 и 8 - диагностика и исследования)
                {
                    // The row is created through the shared FillUsl with the nested builder, then
                    // its service ID and code are overwritten from the visit service.
                    SCHET_USL_116 su1 = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dv, _builder);
                    su1.ServiceId.Value = aso.MedicalRecordID.Value;
                    su1.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
                    if (!aso.MkbCode.IsEmpty)
                    {
                        su1.DS.Value = aso.MkbCode.Value;
                    }
                    // Dispensed drugs become SCHET_LS_116 rows on the case, not on the service
                    // row. Only registration codes that parse as int are used: "1234" gives ID_LS
                    // 1234, while a null or non-numeric code is skipped without a message.
                    if (aso.PatientAppointmentExecutions.Count > 0)
                    {
                        foreach (PATIENT_APPOINTMENT_EXECUTION pdd in aso.PatientAppointmentExecutions)
                        {
                            int billId;
                            if (!pdd.Remains.BillOfGoods.RegCode.IsNull && int.TryParse(pdd.Remains.BillOfGoods.RegCode.Value, out billId))
                            {
                                SCHET_LS_116 ls = (SCHET_LS_116)s.SchetLs116s.AddNewChild();
                                ls.DOZA.Value = pdd.Amount.Value;
                                ls.FIN.Value = 1;
                                ls.ID_LS.Value = billId;
                                ls.PRICE.Value = pdd.Remains.Price.Value;
                            }
                        }
                    }
                    // The quantity is the service's ratio converted to decimal.
                    su1.KOL_USL.Value = (decimal)aso.Ratio.Value;
                }
            }
        }
        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL. Each reference code is written only
        /// when its reference exists, and PPTR only as 1 when true.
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
            foreach (LEK_PR lp in os.LekPrs)
            {
                var s = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers the N020OnkLekp ID and falls back to the V011Drug registration
                // number; with neither it stays unset.
                if (lp.N020OnkLekp != null)
                {
                    s.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lp.V011Drug != null)
                {
                    s.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }
                if (lp.V024DoprKr != null)
                {
                    s.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }
                // Injection dates are joined as yyyy-MM-dd, each followed by ';', including the
                // last. Two dates give "yyyy-MM-dd;yyyy-MM-dd;", and no dates give an empty
                // string.
                var datelist = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK lpdil in lp.LekPrDateInjLinks)
                {
                    datelist.AppendFormat("{0:yyyy-MM-dd};", lpdil.DATE_INJ.Value);
                }
                s.DATE_INJ.Value = datelist.ToString();
            }
        }
        #region Поиск записей обращений пациента по счету

        /// <summary>
        /// Возвращает выражение, используемое для поиска "своих" обслуживаний в запросах к серверу.
        /// </summary>
        /// <param name="bObj">Объект, для которого необходимо построить выражение</param>
        /// <returns>Выражение(лексема), используемое для поиска "своих" записей обслуживаний в запросах к серверу</returns>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Matches visits whose VisitID equals the given object's primary key in string form.
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
        #endregion

        /// <summary>
        /// Maps visit attributes onto the generic service builder. The start and end date paths
        /// both use the visit date, and the diagnosis path uses the outcome's main code.
        /// </summary>
        private class DoctorVisitUslBuilder116 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override PriteTra.Expression.Path LpuPath { get { return new PriteTra.Expression.Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); } }
            public override PriteTra.Expression.Path DivisionPath { get { return new PriteTra.Expression.Path(VISIT.sipPost, RESOURCE.sipDivision); } }
            public override PriteTra.Expression.Path PostPath { get { return new PriteTra.Expression.Path(VISIT.sipPost); } }
            public override ILexem DateInPath { get { return new Path(VISIT.siaVisitDate); } }
            public override ILexem DateOutPath { get { return new Path(VISIT.siaVisitDate); } }
            public override ILexem DsPath { get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); } }
            public override ILexem CodeUslPath { get { return new Path(VISIT.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); } }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Visit location is loaded because FillCustom writes it into GDE.
                pc.Add(new Path(VISIT.sichVisitLocation));
            }
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // After the base fields, GDE gets the visit location as text and DET is copied
                // from the case. FillSluch therefore sets the case's DET before any FillUsl call
                // that reaches this method.
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT doctorVisit = (DOCTOR_VISIT)bo;
                SCHET_USL_116 su116 = (SCHET_USL_116)su;
                su116.GDE.Value = doctorVisit.VisitLocation.Value.ToString();
                su116.DET.Value = sluch.DET.Value;
            }
        }
    }
}
