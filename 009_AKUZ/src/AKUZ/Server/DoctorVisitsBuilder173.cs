/*
 * Builds per-visit billing cases from doctor visit entities. RequiredAttributes lists the
 * attribute paths the fill reads, CreateNewSluch attaches an empty SCHET_SLUCH_173 to a record,
 * and FillSluch copies dates, department code, diagnoses, oncology details, councils, referrals
 * and service rows into that case. When the outcome, result or disease outcome is missing,
 * FillSluch appends a Russian error message to a shared StringBuilder instead of throwing. Service
 * rows go through the nested DoctorVisitUslBuilder173, which supplies visit-specific paths and
 * fills code, age flag and department on each row. FillSluch also records each case in rlist by
 * the inspection's VisitID and visit date, and DoCustomAction must run after all FillSluch calls
 * to fold cases that share a VisitID into the latest one.
 */
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Common;
using System.ServiceModel;

namespace AKUZ.Server
{
    class DoctorVisitsBuilder173 : SchetBuilder173
    {
        /// <summary>
        /// The nested service-row builder, created in the constructor with this builder as its
        /// owner. The same instance serves every FillSluch call and adds its own paths to
        /// RequiredAttributes.
        /// </summary>
        DoctorVisitUslBuilder173 _builder;
        /// <summary>
        /// Cases grouped by VisitID, each group keyed and ordered by visit date. FillSluch fills it
        /// and DoCustomAction consumes and clears it, so it carries state between calls on one
        /// instance. Two cases with the same VisitID and the same date cannot both be held; the
        /// second is reported as a duplicate.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, AKUZ.Entities.SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, AKUZ.Entities.SCHET_SLUCH>>();

        public DoctorVisitsBuilder173()
        {
            _builder = new DoctorVisitUslBuilder173(this);
        }

        public override string Entity
        {
            get { return "AKUZ.DOCTOR_VISIT"; }
        }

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
        /// Each attribute that FillSluch, FillStomatUsl and fillOnkUsl read is requested here as a
        /// path from the visit, grouped by the Russian section comments; keep this list in step
        /// with those reads when adding one. Base paths come first and the nested builder's paths
        /// last.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pathCollection = base.RequiredAttributes;
                pathCollection.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                // Данные о случае
                pathCollection.Add(new Path(VISIT.siaVisitDate));
                pathCollection.Add(new Path(VISIT.sichVisitLocation));

                //случай без услуги
                pathCollection.Add(new Path(VISIT.siaQuantity));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));

                //Дполнительный диагноз
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));


                //дополнительный противопоказ
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

                // услуга
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));

                //Лекарственный препарат
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // консилиум
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pathCollection.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                // Данные о медицинской организации
                pathCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pathCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                pathCollection.Add(new Path(VISIT.sipRslt));
                pathCollection.Add(new Path(VISIT.sipIshod));

                //Рефер случай
                pathCollection.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));

                //Направления
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));

                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                //Восстановление услуг
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
                pathCollection.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));

                                
                // Paths from the nested service-row builder are added last, onto the same
                // collection.
                _builder.CollectRequiredAttributes(pathCollection);
                return pathCollection;
            }
        }

        public override void FillZap(System.Text.StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// The casts assume sluch came from CreateNewSluch and bo is a DOCTOR_VISIT; any other type
        /// throws InvalidCastException. A missing outcome, result or disease outcome is reported
        /// through errBilder and filling goes on with the remaining fields, so a case can end up
        /// partly filled.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_173 ss = (SCHET_SLUCH_173)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            // LPU_1 joins branch code and division code with a dot, so branch 12 and division 3
            // give "12.3". FillCustom in the nested builder writes the same value onto each
            // service row.
            ss.LPU_1.Value = String.Format("{0}.{1}", dv.Post.Division.Branch.BranchCode.Value, dv.Post.Division.Code.Value);
            // Every visit case is billed as outpatient primary care paid per visit. It spans one
            // day because both dates come from the visit date, though DoCustomAction may later
            // move DATE_1 earlier.
            ss.USL_OK.Value = (int)USL_OK.Ambulatory;
            ss.VIDPOM.Value = (int)VID_POM.PrimaryCare;
            ss.IDSP.Value = (int)IDSP.Visit;
            ss.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            ss.DATE_1.Value = dv.VisitDate.Value;
            ss.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 while the patient is under 18 on the visit date. If the 18th birthday falls
            // one day after the visit, birth date plus 18 years is later than DATE_1 and the flag
            // is 1; on the birthday itself it is 0. DET must be set before FillUsl below, because
            // FillCustom copies it onto each row.
            if (ss.SchetZap.DR.Value.AddYears(18) > ss.DATE_1.Value)
                ss.DET.Value = 1;
            else
                ss.DET.Value = 0;

            if (dv.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");
            else
            {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;

                // Oncology data is attached only when the outcome has a treatment case. The
                // SCHET_ONK_SL is filled completely and then assigned to the case.
                if (oi.OnkTreatmentCase != null)
                {
                    SCHET_ONK_SL sos = (SCHET_ONK_SL)ss.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                    // A reason from N018 takes precedence over a DS1_T code from N000; when
                    // neither is linked, DS1_T stays unset.
                    if (oi.OnkTreatmentCase.N018OnkReas != null)
                        sos.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    else if (oi.OnkTreatmentCase.N000Ds1T != null)
                        sos.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                    if (oi.OnkTreatmentCase.N002OnkStad != null)
                        sos.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    if (oi.OnkTreatmentCase.N003OnkT != null)
                        sos.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    if (oi.OnkTreatmentCase.N004OnkN != null)
                        sos.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    if (oi.OnkTreatmentCase.N005OnkM != null)
                        sos.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;

                    // Only a true MTSTZ writes 1; false or null leave the field unset rather than
                    // 0.
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull)
                        if (oi.OnkTreatmentCase.MTSTZ.Value)
                            sos.MTSTZ.Value = 1;

                    // The optional numeric values (SOD, K_FR, weight, height, BSA) are copied only
                    // when present, so absent ones stay null in the output.
                    if (!oi.OnkTreatmentCase.SOD.IsNull)
                        sos.SOD.Value = oi.OnkTreatmentCase.SOD.Value;

                    if (!oi.OnkTreatmentCase.K_FR.IsNull)
                        sos.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;

                    if (!oi.OnkTreatmentCase.Weight.IsNull)
                        sos.WEI.Value = oi.OnkTreatmentCase.Weight.Value;

                    if (!oi.OnkTreatmentCase.Height.IsNull)
                        sos.HEI.Value = oi.OnkTreatmentCase.Height.Value;

                    if (!oi.OnkTreatmentCase.BSA.IsNull)
                        sos.BSA.Value = oi.OnkTreatmentCase.BSA.Value;

                    // Each additional diagnostic result becomes a SCHET_B_DIAG, created in the
                    // case's apartment and added to the oncology case. DIAG_DATE is optional,
                    // while REC_RSLT is copied as it is.
                    foreach (BaseObject bo1 in oi.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bd = (B_DIAG)bo1;
                        SCHET_B_DIAG sbd = (SCHET_B_DIAG)ss.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                        // DIAG_TIP 1 takes its code and result from the N007/N008 reference
                        // entries, and any other type takes them from N010/N011. The result is
                        // written only when the reference matching the type is present.
                        sbd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                            sbd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                        sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;

                        if (!bd.DIAG_DATE.IsNull)
                            sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        sbd.REC_RSLT.Value = bd.REC_RSLT.Value;

                        sos.SchetBDiags.Add(sbd);
                    }

                    // Each contraindication becomes a SCHET_B_PROT with its N001 code and its
                    // date.
                    foreach (BaseObject bo1 in oi.OnkTreatmentCase.BProts)
                    {
                        B_PROT bp = (B_PROT)bo1;
                        SCHET_B_PROT sbp = (SCHET_B_PROT)ss.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                        sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        sbp.D_PROT.Value = bp.D_PROT.Value;

                        sos.SchetBProts.Add(sbp);
                    }

                    // Unlike diagnostics and contraindications, these rows are created through
                    // AddNewChild on the oncology case's list and then filled by fillOnkUsl.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices)
                    {
                        AKUZ.Entities.SCHET_ONK_USL schetOnkUsl = (AKUZ.Entities.SCHET_ONK_USL)sos.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(schetOnkUsl, os);
                    }

                    ss.SchetOnkSls = sos;
                }

                // Each council adds a SCHET_CONS with its goal code, plus its date when one is
                // recorded. This runs whether or not there is an oncology treatment case.
                foreach (BaseObject bo1 in oi.Councils)
                {
                    COUNCIL c = (COUNCIL)bo1;
                    AKUZ.Entities.SCHET_CONS scons = (AKUZ.Entities.SCHET_CONS)ss.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    scons.PR_CONS.Value = c.CouncilGoal.Code.Value;

                    if (!c.CouncilDate.IsNull)
                        scons.DT_CONS.Value = c.CouncilDate.Value;

                    ss.SchetConss.Add(scons);
                }

                // The referral diagnosis DS0 is written only when the direction code is non-empty,
                // while DS1 is copied unconditionally.
                if (!oi.DirectionMKB.IsEmpty)
                    ss.DS0.Value = oi.DirectionMKB.Value;

                ss.DS1.Value = oi.MKBCode.Value;

                // DS2 collects the codes of accompanying-type diseases only, separated by
                // semicolons with none at the end, so codes A and B give "A;B". Diseases of other
                // types, or with no code, are skipped.
                foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess)
                {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == (int)EHR.Common.enumDiseaseType.Acompany)
                    {
                        if (ss.DS2.IsEmpty)
                            ss.DS2.Value = ad.MKBCode.Value;
                        else
                            ss.DS2.Value += ";" + ad.MKBCode.Value;
                    }
                }                
            }


            // RSLT and ISHOD come from the visit's reference links. When a link is missing, an
            // error line is appended and the field stays empty.
            if (dv.Rslt == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
            {
                ss.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            if (dv.Ishod == null)
                errBilder.AppendLine("Не указан исход заболевания.");
            else
            {
                ss.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // This first FillUsl call creates the service row for the visit itself, with _builder
            // supplying the visit paths and FillCustom. Rows for individual OMS operations are
            // added after it.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_173", dv, _builder);

            // With Quantity set, the visit is handled as stomatological: FillStomatUsl computes
            // each row's quantity and ED_COL takes the visit quantity. Without Quantity, each OMS
            // operation becomes a row whose KOL_USL is the operation's ratio.
            if (!dv.Quantity.IsNull)
            {
                FillStomatUsl(errBilder, ss, dv);
                ss.ED_COL.Value = dv.Quantity.Value;
            }
            else
            {
                foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
                {
                    // The test checks the OMS bit in PayType, so a service whose pay type combines
                    // OMS with other flags still qualifies.
                    if ((aso.MedicalService.PayType.Value & (int)EHR.Common.enumMedicalServicePayType.OMS) > 0)
                    {
                        SCHET_USL_173 su = (SCHET_USL_173)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_173", dv, _builder);
                        su.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
                        if (!aso.MkbCode.IsEmpty)
                            su.DS.Value = aso.MkbCode.Value;
                        su.KOL_USL.Value = aso.Ratio.Value;
                    }
                }
            }

            // Route records are read through GetAttribute and enumerated untyped, then cast to
            // ROUTE_RECORD. Only records with oncology referral data are considered.
            object m = ((BaseObject)dv).GetAttribute(DOCTOR_VISIT.sicRouteRecords);
            foreach (ROUTE_RECORD rr in (System.Collections.IEnumerable)m)
            {
                if (rr.RouteToOnk != null)
                {
                    // isCancel starts true, and the referral is written while it stays true. It
                    // turns false only for a ROUTE_TO_DIAGNOSTICS whose relationships link to a
                    // CANCEL_DIAGNOSTICS record, which drops that referral.
                    bool isCancel = true;

                    if (((BaseObject)rr).Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        foreach (BaseObject bo1 in ((MEDICAL_RECORD)rr).Relationships)
                            if (((BaseObject)((MEDICAL_RECORD_RELATIONSHIP)bo1).MedicalRecordLink).Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                                isCancel = false;

                    if (isCancel)
                    {
                        SCHET_NAPR sn = (SCHET_NAPR)ss.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and referred service code are written only for
                        // ROUTE_TO_DIAGNOSTICS records that have a V029 method.
                        if (rr.RouteToOnk.V029ResearchMethod != null && ((rr as ROUTE_TO_DIAGNOSTICS) != null))
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // DS_ONK becomes 1 if any written referral has DS_ONK set, and it is never
                        // reset to 0 here.
                        if (rr.RouteToOnk.DS_ONK.Value)
                            ss.DS_ONK.Value = 1;
                    }
                }
            }

            // The VisitID comes from the linked DOCTOR_INSPECTION when bo is a
            // DOCTOR_INSPECTION_RE, and otherwise from bo itself cast to DOCTOR_INSPECTION.
            DOCTOR_INSPECTION di;
            if (bo as DOCTOR_INSPECTION_RE != null)
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            else
                di = (DOCTOR_INSPECTION)bo;
            // The case is registered under its VisitID, keyed by visit date, for DoCustomAction. A
            // second case with the same VisitID and date gets a duplicate error and is not
            // registered, so it is never merged and stays a separate case.
            SortedList<DateTime, SCHET_SLUCH> so;
            if (!rlist.TryGetValue(di.VisitID.Value, out so))
            {
                so = new SortedList<DateTime, AKUZ.Entities.SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, so);
            }
            if (!so.ContainsKey(dv.VisitDate.Value))
            {
                so.Add(dv.VisitDate.Value, ss);
            }
            else
                errBilder.AppendLine("Дубликат посещения.");

            // Event and EntityIndex tie the case back to the inspection it came from.
            ss.Event.Value = di.VisitID.Value;
            ss.EntityIndex.Value = di.DataIndex;
        }

        /// <summary>
        /// Creates the SCHET_SLUCH_173 that FillSluch casts to, in the record's apartment, and adds
        /// it to the record's cases before returning it.
        /// </summary>
        public override AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz)
        {
            AKUZ.Entities.SCHET_SLUCH_173 ss = (AKUZ.Entities.SCHET_SLUCH_173)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_173", true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        /// <summary>
        /// Merges the cases that share a VisitID into the latest one. SortedList orders by date, so
        /// Keys[0] is the earliest date and the last value is the latest case. For visits on days
        /// d1 &lt; d2 &lt; d3 with ED_COL 1, 2 and null, the d3 case gets DATE_1 = d1 and keeps its
        /// own DATE_2. It ends with ED_COL 3 and receives all service rows and referrals of the d1
        /// and d2 cases, which are then removed. Groups with one case are left as they are.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (var l in rlist.Values)
            {
                if (l.Count > 1)
                {
                    SCHET_SLUCH lastS = l.Values[l.Count-1];
                    lastS.DATE_1.Value = l.Keys[0];
                    for (int i = 0; i < l.Count-1; i++)
                    {
                        SCHET_SLUCH s = l.Values[i];
                        // ED_COL is summed over the merged cases. A null on the latest case is
                        // replaced by the first non-null value rather than treated as zero, so a
                        // latest value of 4 plus 1 and 2 gives 7.
                        if (!s.ED_COL.IsNull)
                            if (lastS.ED_COL.IsNull)
                                lastS.ED_COL.Value = s.ED_COL.Value;
                            else
                                lastS.ED_COL.Value += s.ED_COL.Value;
                        foreach (SCHET_USL var in s.SchetUsls)
                            lastS.SchetUsls.Add(var);

                        foreach (SCHET_NAPR sn in s.SchetNaprs)
                            lastS.SchetNaprs.Add(sn);

                        // Once the rows are copied, the source case's underlying list is emptied
                        // and the case is detached from its record and, when present, its
                        // SchetZSl. This leaves the merged rows belonging only to the latest case.
                        s.SchetUsls.GetRealList().Clear();
                        s.SchetZap.SchetSluchs.Remove(s);
                        if (s.SchetZSl != null)
                            s.SchetZSl.SchetSluchs.Remove(s);
                    }
                }
                // Clearing each group and then the map leaves the builder ready for another batch.
                l.Clear();
            }
            rlist.Clear();
        }


        /// <summary>
        /// Adds a service row for every OMS-paid operation of a stomatological visit, with
        /// diagnosis and tooth number when present. KOL_USL is the operation's UET when one is
        /// given. Otherwise the cost lookup below supplies it: the first matching cost entry's UET
        /// times the operation's ratio.
        /// </summary>
        void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                if ((aso.MedicalService.PayType.Value & (int)EHR.Common.enumMedicalServicePayType.OMS) != 0)
                {
                    SCHET_USL_173 su = (SCHET_USL_173)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_173", dv, _builder);
                    su.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
                    if (!aso.MkbCode.IsEmpty)
                        su.DS.Value = aso.MkbCode.Value;
                    if (!aso.ToothNumber.IsEmpty)
                        su.COMENTU.Value = aso.ToothNumber.Value;
                    if (!aso.Uet.IsNull)
                        su.KOL_USL.Value = aso.Uet.Value;
                    else
                    {
                        PriteTra.Common.Collections.ChildList srvc = aso.MedicalService.ServiceCosts;
                        // Cost entries are sorted by date before the scan, and the first
                        // acceptable entry in that order wins.
                        srvc.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
                        foreach (BaseObject sc in srvc)
                        {
                            SERVICE_COST seco = (SERVICE_COST)sc;
                            // Entries dated after the operation date are skipped. An entry without
                            // an age group applies to everyone, so UET 1.5 and ratio 2 give
                            // KOL_USL 3.
                            if (seco.Date.Value <= aso.OperationDate.Value)
                            {
                                if (seco.AgeGroup == null)
                                {
                                    if (!seco.Uet.IsNull)//задействована одна строка с цонами
                                        su.KOL_USL.Value = seco.Uet.Value * aso.Ratio.Value;
                                    break;
                                }                                
                                else
                                {
                                    // The age group condition is evaluated against the ambulance
                                    // event with the ActualDate user query bound to the operation
                                    // date. A false result moves on to the next entry.
                                    ILexem criterion = seco.AgeGroup.Condition;
                                    Dictionary<string, ILexem> usrQryMap = new Dictionary<string, ILexem>();
                                    usrQryMap["ActualDate"] = new ConstOperand(aso.OperationDate.Value);
                                    UserQueryOperand.ImportResolvedUserQueries(criterion, usrQryMap);
                                    if ((bool)criterion.Evaluate(dv.AmbulanceEvent, null))
                                    {
                                        // A matching entry ends the search even when its UET is
                                        // null, and in that case KOL_USL stays unset.
                                        if (!seco.Uet.IsNull)//задействована одна строка с цонами
                                            su.KOL_USL.Value = seco.Uet.Value * aso.Ratio.Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one oncology service into its SCHET_ONK_USL. Each reference code is written only
        /// when linked, PPTR is written only as 1 when true, and each drug becomes a SCHET_LEK_PR
        /// row.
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

            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // The N020 drug code takes precedence over the V011 registration number; with
                // neither, REGNUM stays unset.
                if (lekPr.N020OnkLekp != null) schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                else if (lekPr.V011Drug != null) schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;

                if (lekPr.V024DoprKr != null) schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;

                // Injection dates are joined in yyyy-MM-dd form, each followed by a semicolon
                // including the last. A drug without injection links gets an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject bo in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lekPrDateInjLink = (LEK_PR_DATE_INJ_LINK)bo;
                    sb.AppendFormat("{0:yyyy-MM-dd};", lekPrDateInjLink.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }


        /// <summary>
        /// Builds a Criterion from the VisitID path and the object's primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(
                new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Supplies the visit-specific paths and the per-row fill for service rows created through
        /// SchetBuilder.FillUsl.
        /// </summary>
        class DoctorVisitUslBuilder173 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder173(ISchetBuilder schetBuilder)
                : base(schetBuilder) { }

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
            /// Entry and exit dates are both the visit date, matching the one-day span set in
            /// FillSluch.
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
            /// No code path is given here; FillCustom sets CODE_USL from the case instead.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            /// <summary>
            /// Adds paths for the visit's quantity, post speciality, department and medical service
            /// to the base ones.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.siaQuantity));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                pc.Add(new Path(VISIT.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
            
            }

            /// <summary>
            /// The row code is the case's CODE_MES1, or KodPgg when that is null. DET is copied
            /// from the case, which is why FillSluch sets DET before calling FillUsl.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                su.CODE_USL.Value = sluch.CODE_MES1.Value ?? sluch.KodPgg.Value;
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                su.DET.Value = sluch.DET.Value;
                su.LPU_1.Value = String.Format("{0}.{1}", dv.Post.Division.Branch.BranchCode.Value, dv.Post.Division.Code.Value);
                // When the visit has a Quantity, its own row gets zero quantity, because the
                // volume is carried by ED_COL and the per-operation rows.
                if (!dv.Quantity.IsNull)
                    su.KOL_USL.Value = 0;


                // VID_VME is set only when the visit has a medical service with a non-empty
                // economic code.
                if (dv.MedicalService != null && !dv.MedicalService.EconomicCode.IsEmpty)
                    su.VID_VME.Value = dv.MedicalService.EconomicCode.Value;
            }
        }
    } //DoctorVisitsBuilder173
} //Server
