/*
 * Turns doctor visit records into bill cases (SCHET_SLUCH_60) and merges the cases that share one
 * visit ID. FillSluch fills each case from one visit: diagnoses, the oncology block, councils,
 * outcome codes, services and referrals. It also files the case in rlist under the visit ID,
 * sorted by visit date. DoCustomAction must run after all FillSluch calls. It folds each group
 * with more than one case into its latest case, then empties rlist. The nested
 * DoctorVisitUslBuilder60 supplies the paths and per-service fields that SchetBuilder.FillUsl uses
 * for every service this builder creates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Tools;
using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Builder state lives in rlist between FillSluch calls, so one instance serves one assembly
    /// pass that ends with DoCustomAction.
    /// </summary>
    class DoctorVisitsBuilder60 : SchetBuilder60 
    {
        /// <summary>
        /// Service builder passed to SchetBuilder.FillUsl; it holds a back reference to this case
        /// builder.
        /// </summary>
        private DoctorVisitUslBuilder60 _builder;

        /// <summary>
        /// Словарь для сборки случаев посещений, выполняемых в один день.
        /// Ключи - GUID посещений, значения - отсортированные по датам списки случаев.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();


        /// <summary>
        /// Кострукция объекта.
        /// </summary>
        internal DoctorVisitsBuilder60()
        {
            // The service builder is built here, once, so RequiredAttributes and FillSluch share
            // the same instance and its paths.
            _builder = new DoctorVisitUslBuilder60(this);
        }




        /// <summary>
        /// Имя сущности, экземпляры которой является источником создания случаев схемы.
        /// </summary>
        public override string Entity
        {
            get { return DOCTOR_VISIT._Entity; }
        }



        /// <summary>
        /// Путь к массиву событий.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(VISIT.sipAmbulanceEvent); }
        }




        /// <summary>
        /// Путь к массиву мест.
        /// </summary>
        public override Path PostPath
        {
            get { return new Path(VISIT.sipPost); }
        }




        /// <summary>
        /// Путь к дате сущности.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(VISIT.siaVisitDate); }
        }




        /// <summary>
        /// Обязательные связки.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // The base list is extended, not replaced, so attributes required by the base
                // builder stay in the set.
                var pc = base.RequiredAttributes;

                // These paths match the attributes FillSluch reads from the visit: card number,
                // date, quantity, outcome diagnoses, result and outcome references.
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.siaQuantity));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));

                // The oncology paths cover every reference and value that FillSluch and fillOnkUsl
                // copy into SCHET_ONK_SL, SCHET_B_DIAG, SCHET_B_PROT, SCHET_ONK_USL and
                // SCHET_LEK_PR.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));

                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(VISIT.sipRslt));
                pc.Add(new Path(VISIT.sipIshod));

                // Covers the DOCTOR_INSPECTION_RE case, where FillSluch takes the inspection
                // through the DoctorInspection reference instead of casting the source object.
                pc.Add(new Path(new StepAs(DOCTOR_INSPECTION_RE._Entity), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                
                // The service builder adds its own paths last, so services built through _builder
                // find their division codes in the same set.
                _builder.CollectRequiredAttributes(pc);
                return pc;
            }
        }



        /// <summary>
        /// Заполнение заголовка случая.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }



        /// <summary>
        /// Заполнение собственно случая.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            var s = sluch;
            var v = (DOCTOR_VISIT) bo;
            var ae = v.AmbulanceEvent;
            // USL_OK, VIDPOM and IDSP are fixed constants for every case this builder fills;
            // NHISTORY comes from the ambulance card of the visit's event.
            s.USL_OK.Value = 3;
            s.VIDPOM.Value = 1;
            s.IDSP.Value = 22;
            // Both case dates start as the visit date; DoCustomAction later moves DATE_1 back to
            // the earliest date of a merged group.
            s.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            s.DATE_1.Value = v.VisitDate.Value;
            s.DATE_2.Value = v.VisitDate.Value;

            DOCTOR_INSPECTION di;
            SortedList<DateTime, SCHET_SLUCH> vlist;
            // DET is 1 when the 18th birthday falls after DATE_1. A patient aged 17 at the visit
            // gets 1; a visit exactly on the 18th birthday gives AddYears(18) == DATE_1, which is
            // not greater, so DET is 0. DET must be set before FillUsl, because FillCustom copies
            // it into each service.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value) s.DET.Value = 1; else s.DET.Value = 0;

            if (v.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");
            else
            {
                var oi = v.OutcomeRecord;
                if (oi.OnkTreatmentCase != null )
                {
                    // The oncology block is built and attached to the case only when the outcome
                    // has an OnkTreatmentCase; otherwise SchetOnkSls is left untouched.
                    var o = (SCHET_ONK_SL) s.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
                    // N018OnkReas takes precedence over N000Ds1T for DS1_T; if neither is set,
                    // DS1_T stays empty.
                    if (oi.OnkTreatmentCase.N018OnkReas != null) o.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    else if (oi.OnkTreatmentCase.N000Ds1T != null) o.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                    if (oi.OnkTreatmentCase.N002OnkStad != null) o.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    if (oi.OnkTreatmentCase.N003OnkT != null) o.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    if (oi.OnkTreatmentCase.N004OnkN != null) o.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    if (oi.OnkTreatmentCase.N005OnkM != null) o.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull && oi.OnkTreatmentCase.MTSTZ.Value) o.MTSTZ.Value = (int) 1;
                    if (!oi.OnkTreatmentCase.SOD.IsNull) o.SOD.Value = oi.OnkTreatmentCase.SOD.Value;
                    if (!oi.OnkTreatmentCase.K_FR.IsNull) o.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;
                    if (!oi.OnkTreatmentCase.Weight.IsNull) o.WEI.Value = oi.OnkTreatmentCase.Weight.Value;
                    if (!oi.OnkTreatmentCase.Height.IsNull) o.HEI.Value = oi.OnkTreatmentCase.Height.Value;
                    if (!oi.OnkTreatmentCase.BSA.IsNull) o.BSA.Value = oi.OnkTreatmentCase.BSA.Value;

                    // Each diagnostic record becomes one SCHET_B_DIAG. DIAG_TIP 1 reads the N007
                    // code; any other DIAG_TIP value reads the N010 code.
                    foreach (BaseObject bdiag in oi.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bd = (B_DIAG)bdiag;
                        SCHET_B_DIAG sbd = (SCHET_B_DIAG) s.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
                        // Unlike the result, the code reference chosen by DIAG_TIP is dereferenced
                        // without a null check.
                        sbd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                        // The result is written only when the result reference that matches
                        // DIAG_TIP is set, and it is read from that reference.
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                            sbd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                        sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        if (!bd.DIAG_DATE.IsNull) sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        sbd.REC_RSLT.Value = bd.REC_RSLT.Value;
                        o.SchetBDiags.Add(sbd);
                    }

                    foreach (BaseObject bprot in oi.OnkTreatmentCase.BProts)
                    {
                        B_PROT bp = (B_PROT)bprot;
                        SCHET_B_PROT sbp = (SCHET_B_PROT)s.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
                        sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        sbp.D_PROT.Value = bp.D_PROT.Value;
                        o.SchetBProts.Add(sbp);
                    }

                    // One SCHET_ONK_USL child is added per oncology service and filled by
                    // fillOnkUsl.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices)
                    {
                        var su = (SCHET_ONK_USL)o.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(su, os);
                    }
                    

                    // The block is assigned to the case only after all its child lists are filled.
                    s.SchetOnkSls = o;
                }
                // Councils are copied whether or not there is an oncology block; DT_CONS stays
                // empty when the council has no date.
                foreach (BaseObject ocouncil in oi.Councils)
                {
                    COUNCIL c = (COUNCIL)ocouncil;
                    SCHET_CONS scons = (SCHET_CONS) s.Apartment.GetInstance(SCHET_CONS._Entity, true);
                    scons.PR_CONS.Value = c.CouncilGoal.Code.Value;
                    if (!c.CouncilDate.IsNull) scons.DT_CONS.Value = c.CouncilDate.Value;
                    s.SchetConss.Add(scons);
                }
                // DS0 is set only when the direction diagnosis is non-empty. DS1 is copied without
                // a check.
                if (!v.OutcomeRecord.DirectionMKB.IsEmpty) s.DS0.Value = v.OutcomeRecord.DirectionMKB.Value;
                s.DS1.Value = v.OutcomeRecord.MKBCode.Value;
                // Only accompanying diseases with TypeDisease 0 and a non-null code go into DS2,
                // joined by semicolons. Codes A then B give "A;B"; diseases of other types are
                // skipped.
                foreach (ACCOMPANYING_DISEASES asd in v.OutcomeRecord.AccompanyingDiseasess)
                {
                    if (!asd.MKBCode.IsNull && asd.TypeDisease.Value == 0)
                    {
                        if(s.DS2.IsEmpty) s.DS2.Value = asd.MKBCode.Value;
                        else s.DS2.Value += ";" + asd.MKBCode.Value;
                    }
                }
            }


            // A missing result or outcome reference only adds a message to errBilder; filling goes
            // on, so one call can collect several errors.
            if (v.Rslt == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                s.RSLT.Value = v.Rslt.IDRMP.Value;

            if (v.Ishod == null)
                errBilder.AppendLine("Не указан исход заболевания.");
            else
                s.ISHOD.Value = v.Ishod.IDIZ.Value;


            // With Quantity set, ED_COL takes that quantity, and each visit service becomes a
            // separate SCHET_USL through FillStomatUsl.
            if (!v.Quantity.IsNull)
            {
                s.ED_COL.Value = v.Quantity.Value;

                // Поможем конечному пользователю заполнить стоматологическую услугу,
                // создадим ее автоматически, продублировав из карты посещения
                // (Заведено на  9964)
                FillStomatUsl(errBilder, s, v);
            }
            else
            {
                // Without Quantity, exactly one service is built for the visit, and up to two
                // service codes are stored on it.
                var u = (SCHET_USL_60) SchetBuilder.FillUsl(sluch, SCHET_USL_60._Entity, v, _builder);

                // The first code goes to VID_VME, the second to VID_VME2, and a third ends the
                // loop. Codes X, Y, Z give VID_VME = X and VID_VME2 = Y; when Z comes, VID_VME2 is
                // already set, so the loop breaks.
                foreach (AMBULANCE_SURGICAL_OPERATION aso in v.DoctorVisitServices)
                {
                    if (u.VID_VME.IsNull)
                        u.VID_VME.Value = aso.MedicalService.Code.Value;
                    else
                    {
                        if(!u.VID_VME2.IsNull)
                            break;
                        u.VID_VME2.Value = aso.MedicalService.Code.Value;
                    }
                }

                // This branch counts the visit as one unit whatever the number of services.
                s.ED_COL.Value = 1;
            }
            

            // Route records are read through GetAttribute and cast per item; only records with a
            // RouteToOnk part produce SCHET_NAPR entries.
            var napravles = (System.Collections.IEnumerable)((BaseObject)v).GetAttribute(DOCTOR_VISIT.sicRouteRecords);
                foreach (ROUTE_RECORD routerecord in napravles)
                {
                    // A diagnostics referral is skipped when any of its relationships links to a
                    // CANCEL_DIAGNOSTICS record.
                    if (routerecord.RouteToOnk != null)
                    {
                        bool bAdd = true;
                        // Если ссылка из посещения идет на исследование - проверим не отменено ли
                        if (routerecord.Description.Name == ROUTE_TO_DIAGNOSTICS._Entity) foreach (BaseObject mrr in routerecord.Relationships)
                                if (((MEDICAL_RECORD_RELATIONSHIP)mrr).MedicalRecordLink.Description.Name == CANCEL_DIAGNOSTICS._Entity)
                                    bAdd = false;
                        if (bAdd)
                        {
                            var nz = (SCHET_NAPR)s.SchetNaprs.AddNewChild();

                            nz.NAPR_DATE.Value = routerecord.RouteDate.Value;
                            nz.NAPR_MO.Value = routerecord.PerformerLpu.LpuCode.Value;
                            nz.NAPR_V.Value = routerecord.RouteToOnk.V028ReferralType.IDVN.Value;
                            // The research method and service code are written only for
                            // ROUTE_TO_DIAGNOSTICS records that have a V029 method; other
                            // referrals keep only date, LPU code and referral type.
                            if (routerecord.RouteToOnk.V029ResearchMethod != null && routerecord is ROUTE_TO_DIAGNOSTICS)
                            {
                                nz.MET_ISSL.Value = routerecord.RouteToOnk.V029ResearchMethod.IDMET.Value;
                                nz.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS) routerecord).Research.EconomicCode.Value;
                            }
                            // DS_ONK is raised to 1 by any included referral flagged DS_ONK and is
                            // never reset to 0 here.
                            if (routerecord.RouteToOnk.DS_ONK.Value) s.DS_ONK.Value = 1;
                        }
                    }
                }
            // The visit ID is taken from the inspection behind the source object: through the
            // reference for DOCTOR_INSPECTION_RE, or from the object itself otherwise.
            if (bo is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)bo;
            }

            // The group for this visit ID is created on first use; every later case with the same
            // ID joins the same date-sorted list.
            if (!rlist.TryGetValue(di.VisitID.Value, out vlist))
            {
                vlist = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, vlist);
            }

            // A second case with the same visit ID and visit date is reported as a duplicate and
            // is not added to the group, so DoCustomAction will not merge it.
            if (!vlist.ContainsKey(v.VisitDate.Value))
            {
                vlist.Add(v.VisitDate.Value, s);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }

            // Event and EntityIndex link the case back to the source inspection; PODR is read from
            // the post's division without a null check.
            s.Event.Value = di.VisitID.Value;
            s.EntityIndex.Value = di.DataIndex;
            s.PODR.Value = v.Post.Division.CodeMz.Value;
        }


        /// <summary>
        /// Creates an empty SCHET_SLUCH_60 and appends it to the record's case list before
        /// FillSluch fills it.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_60 s = (SCHET_SLUCH_60) sz.Apartment.GetInstance(SCHET_SLUCH_60._Entity, true);
            sz.SchetSluchs.Add(s);

            return s;
        }



        /// <summary>
        /// Пользовательские действия по сборке схемы.
        /// </summary>
        public override void DoCustomAction()
        {
            // Relies on rlist having been filled by FillSluch for the whole batch; groups with one
            // case are only cleared.
            foreach (SortedList<DateTime, SCHET_SLUCH> vlist in rlist.Values)
            {
                if (vlist.Count > 1)
                {
                    // The case with the latest visit date receives the merge, and its DATE_1
                    // becomes the earliest date. For days D1 < D2 < D3, the D3 case ends with
                    // DATE_1 = D1 and DATE_2 = D3.
                    SCHET_SLUCH dest = vlist.Values[vlist.Count - 1];
                    dest.DATE_1.Value = vlist.Keys[0];

                    // Перемещение услуг и направлений
                    for (int i = 0; i < vlist.Count - 1; i++)
                    {
                        SCHET_SLUCH sluch = vlist.Values[i];

                        // Units add up across the group. With ED_COL 1, 1 and 1, the latest case
                        // ends with 3, because each earlier case's count is added to it.
                        if (!sluch.ED_COL.IsNull)
                        {
                            if (dest.ED_COL.IsNull) dest.ED_COL.Value = sluch.ED_COL.Value;
                            else dest.ED_COL.Value += sluch.ED_COL.Value;
                        }

                        // Services and referrals of each earlier case are appended to the
                        // destination in date order.
                        foreach (SCHET_USL usl in sluch.SchetUsls)
                        {
                            dest.SchetUsls.Add(usl);
                        }
                        foreach (SCHET_NAPR napr in sluch.SchetNaprs)
                        {
                            dest.SchetNaprs.Add(napr);
                        }

                        // The earlier case's service list is emptied, and the case is detached
                        // from its record and, if present, from its SchetZSl, so only the
                        // destination remains billed.
                        sluch.SchetUsls.GetRealList().Clear();
                        sluch.SchetZap.SchetSluchs.Remove(sluch);
                        if(sluch.SchetZSl != null) sluch.SchetZSl.SchetSluchs.Remove(sluch);
                    }
                }
                // Both the groups and the dictionary are emptied, so a later pass starts with no
                // groups left over.
                vlist.Clear();
            }
            rlist.Clear();
        }


        /// <summary>
        /// Заполнение объекта услугой, задаваемой в карте посещения объектом SCHET_SLUCH
        /// </summary>
        /// <param name="errBilder">Построитель описания ошибок</param>
        /// <param name="sluch">Сформирвоанный объект случая</param>
        /// <param name="dv">Карта посещения</param>
        // (Заведено на  9964)
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            // Builds one service per visit service through the shared service builder, then
            // overwrites its code with the service's own code.
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                SCHET_USL u = SchetBuilder.FillUsl(sluch, SCHET_USL_60._Entity, dv, _builder);

                u.CODE_USL.Value = aso.MedicalService.Code.Value;
                if(!aso.MkbCode.IsEmpty)
                    u.DS.Value = aso.MkbCode.Value;
                // The service diagnosis is replaced only when the service has a non-empty MKB
                // code; otherwise the value set by FillUsl stays. KOL_USL takes the service's
                // Ratio converted to decimal.
                u.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }



        /// <summary>
        /// Заполнение объекта услуги ОНК.
        /// </summary>
        void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            // Each N0xx reference is copied only when set, so missing references leave the
            // matching field empty; PPTR becomes 1 only when the source flag is true.
            if (!os.PR_CONS.IsNull) schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;

            if (os.N013OnkLech != null) schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value; 
            if (os.N014OnkHir != null) schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            if (os.N015OnkLekL != null) schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            if (os.N016OnkLekV != null) schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            if (os.N017OnkLuch != null) schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            if (os.PPTR.Value) schetOnkUsl.PPTR.Value = 1;

            // One SCHET_LEK_PR child is added per drug entry. REGNUM prefers the N020 identifier
            // and falls back to the V011 registration number.
            foreach (LEK_PR sbd in os.LekPrs)
            {
                SCHET_LEK_PR sb = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (sbd.N020OnkLekp != null) sb.REGNUM.Value = sbd.N020OnkLekp.ID_LEKP.Value;
                else if (sbd.V011Drug != null) sb.REGNUM.Value = sbd.V011Drug.S_NUM_REG.Value;
                if (sbd.V024DoprKr != null) sb.CODE_SH.Value = sbd.V024DoprKr.IDDKK.Value;
                // Injection dates are joined as yyyy-MM-dd, each followed by a semicolon, so the
                // string ends with ";". With no dates, DATE_INJ is set to an empty string.
                StringBuilder dtbldr = new StringBuilder();
                foreach (BaseObject bdi in sbd.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK binj = (LEK_PR_DATE_INJ_LINK)bdi;
                    dtbldr.AppendFormat("{0:yyyy-MM-dd};", binj.DATE_INJ.Value);
                }
                sb.DATE_INJ.Value = dtbldr.ToString();
            }
        }
        /// <summary>
        /// Получить лексему доступа к связанному счету для текущей сущности.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Finds the related bill by comparing the visit ID attribute with the object's primary
            // key in string form.
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Supplies the visit-specific paths and fields that SchetBuilder.FillUsl uses when it
        /// builds a service for a visit.
        /// </summary>
        private class DoctorVisitUslBuilder60 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder60(ISchetBuilder schetBuilder) : base(schetBuilder)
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
            /// Start and end dates point to the same visit date, so each service covers a single
            /// day.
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

            public override ILexem CodeUslPath
            {
                // No path is given for the service code; FillCustom and FillStomatUsl set CODE_USL
                // directly instead.
                get { return null; }
            }

            /// <summary>
            /// Adds the division code paths that FillCustom reads through the visit's post.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// Runs after the base fill. The service code comes from the case's KodPgg, DET is
            /// copied from the case, and PODR is read from the visit's post division.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT visit = (DOCTOR_VISIT)bo;

                SCHET_USL u = su;
                // These values are copied from the case at call time, so the case's DET must
                // already be set, as FillSluch does before it calls FillUsl.
                u.CODE_USL.Value = sluch.KodPgg.Value;
                u.DET.Value = sluch.DET.Value;
                u.PODR.Value = visit.Post.Division.CodeMz.Value;
            }
        }
    }
}
