/*
 * Turns doctor-visit records into billing case entries (SCHET_SLUCH_90) and their service,
 * oncology, consultation and referral children. The framework is expected to load the attributes
 * that RequiredAttributes lists, then to call CreateNewSluch and FillSluch for each visit.
 * FillSluch writes case-level fields and calls fillOnkUsl for oncology services and FillStomatUsl
 * for per-visit services. Service rows are built by the shared SchetBuilder.FillUsl helper with
 * the nested DoctorVisitUslBuilder90, which supplies paths and per-service fields. Missing data is
 * collected as text in the error builder and does not stop the fill. DoCustomAction merges cases
 * grouped in rlist into a single case per group.
 */
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using MedicalWebAPI.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Server;

namespace AKUZ.Server
{
    class DoctorVisitsBuilder90:SchetBuilder90
    {
        /// <summary>
        /// Nested service builder owned by this instance. RequiredAttributes uses it to extend the
        /// attribute list, and both FillSluch and FillStomatUsl pass it to SchetBuilder.FillUsl.
        /// </summary>
        private DoctorVisitUslBuilder90 _builder;

        public DoctorVisitsBuilder90() : base() 
        {
            // The owning builder is passed in so the service builder is tied to this case builder.
            _builder = new DoctorVisitUslBuilder90(this);
        }

        /// <summary>
        /// Entity name of the records this builder reads. GetBillLexem filters these records by
        /// visit ID.
        /// </summary>
        public override string Entity
        {
            get
            {
                return "AKUZ.DOCTOR_VISIT";
            }
        }

        public override Path EventPath
        {
            get { return new Path(VISIT.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get
            {
                return new Path(VISIT.sipPost);
            }
        }

        public override Path DatePath
        {
            get
            {
                return new Path(VISIT.siaVisitDate);
            }
        }

        /// <summary>
        /// Extends the base collection with every attribute path that FillSluch, FillStomatUsl and
        /// fillOnkUsl read from a visit, from its outcome and oncology data and from its route
        /// records, then lets the nested builder add its own paths.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // The base collection is extended in place and returned, so the base paths are
                // kept.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.sipAmbulanceEvent, 
                    EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.siaQuantity));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    OUTCOME_OF_INSPECTION.siaMKBCode));

                // These paths mirror the fields that FillSluch copies into SCHET_ONK_SL,
                // SCHET_B_DIAG and SCHET_B_PROT.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.siaBSA));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));

                // Oncology service paths cover the fields that fillOnkUsl reads, including the
                // nested drug entries and their injection dates.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));                
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks,
                    LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // Council goal code and date feed the SCHET_CONS entries that FillSluch creates.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils,
                    COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));

                // Division codes feed PODR on the case, and CodeMz also feeds PODR on each service
                // through the nested builder.
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));

                pc.Add(new Path(VISIT.sipRslt));
                pc.Add(new Path(VISIT.sipIshod));
                
                // The type-qualified steps reach attributes that exist only on those visit
                // subtypes. FillSluch uses the linked inspection of a re-inspection to choose the
                // inspection that supplies the event fields.
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, DOCTOR_INSPECTION.siaNumber));

                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.siaNumber));

                // Route record paths supply the SCHET_NAPR referral fields and DS_ONK.
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));

                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, PRESCRIPTION_RECORD.siaRouteDate));
                // The relationship link paths let FillSluch check the type of each linked record,
                // which it needs to detect a cancelled diagnostic referral.
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics,MEDICAL_RECORD.sicRelationships,MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));                
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.sipResearch,
                    MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.sipResearch,
                     MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.sipResearchLpu,
                    LPU_MAIN.siaTFomsCode));

                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumberDirection));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumber));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch,
                    MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch,
                    MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));

                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

                // Per-service attributes read by FillStomatUsl for each visit service.
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices,
                    AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
                    MEDICAL_SERVICE.siaEconomicCode));
                // The nested builder adds its paths last, after the list for this builder is
                // complete.
                _builder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        /// <summary>
        /// Adds nothing of its own; the record is filled entirely by the base implementation.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills one case from one visit. The case must come from CreateNewSluch because it is cast
        /// to SCHET_SLUCH_90. A missing outcome, result or disease outcome appends a message to
        /// errBilder and the remaining fields are still filled.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_90 ss = sluch as SCHET_SLUCH_90;
            DOCTOR_VISIT dv = bo as DOCTOR_VISIT;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            // Fixed codes for every case built here, set as they stand.
            ss.USL_OK.Value = 3;
            ss.VIDPOM.Value = 1;
            ss.IDSP.Value = 22;
            ss.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // DATE_1 and DATE_2 both start as the visit date. DoCustomAction may later move DATE_1
            // back to the earliest date in a merged group.
            ss.DATE_1.Value = dv.VisitDate.Value;
            ss.DATE_2.Value = dv.VisitDate.Value;
            DOCTOR_INSPECTION di;
            // The birth date is read from the parent record, so DR must already be set there when
            // this runs.
            DateTime BirthDate = ss.SchetZap.DR.Value;
            // DET is 1 while the patient is under 18 on DATE_1. A patient who turns 18 the day
            // after the visit gets 1. A visit on the 18th birthday itself gives 0, because the
            // comparison is strict.
            if (BirthDate.AddYears(18) > ss.DATE_1.Value)
                ss.DET.Value = 1;
            else
                ss.DET.Value = 0;
            // Without an outcome, all diagnosis, oncology and council fields stay unset, and only
            // the message records the gap.
            if(dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;
                if (oi.OnkTreatmentCase != null)
                {
                    // The oncology case is created first and attached to the case at the end of
                    // this block, after all of its children have been added.
                    SCHET_ONK_SL sosl = (ss.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true) as SCHET_ONK_SL);
                    // N018OnkReas takes priority over N000Ds1T for DS1_T. When neither is set,
                    // DS1_T stays unset.
                    if (oi.OnkTreatmentCase.N018OnkReas != null)
                    {
                        sosl.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (oi.OnkTreatmentCase.N000Ds1T != null)
                    {
                        sosl.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N002OnkStad != null)
                    {
                        sosl.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (oi.OnkTreatmentCase.N003OnkT != null)
                    {
                        sosl.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N004OnkN != null)
                    {
                        sosl.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (oi.OnkTreatmentCase.N005OnkM != null)
                    {
                        sosl.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ is written only as 1 when the source flag is true. A false or null
                    // flag leaves the field unset rather than writing 0.
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull && oi.OnkTreatmentCase.MTSTZ.Value)
                    {
                        sosl.MTSTZ.Value = 1;
                    }
                    if (!oi.OnkTreatmentCase.SOD.IsNull)
                    {
                        sosl.SOD.Value = oi.OnkTreatmentCase.SOD.Value;
                    }
                    if (!oi.OnkTreatmentCase.K_FR.IsNull)
                    {
                        sosl.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!oi.OnkTreatmentCase.Weight.IsNull)
                    {
                        sosl.WEI.Value = oi.OnkTreatmentCase.Weight.Value;
                    }
                    if (!oi.OnkTreatmentCase.Height.IsNull)
                    {
                        sosl.HEI.Value = oi.OnkTreatmentCase.Height.Value;
                    }
                    if (!oi.OnkTreatmentCase.BSA.IsNull)
                    {
                        sosl.BSA.Value = oi.OnkTreatmentCase.BSA.Value;
                    }                    
                    // Each B_DIAG produces one SCHET_B_DIAG. DIAG_TIP 1 takes the code from
                    // N007OnkMrf, and any other value takes it from N010OnkIgh.
                    foreach (var item in oi.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bd = item as B_DIAG;
                        SCHET_B_DIAG sbd = (ss.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true) as SCHET_B_DIAG);
                        sbd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                        // The result is read from the reference matching DIAG_TIP. The guard
                        // checks that this reference is present.
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                        {
                            sbd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                        }
                        sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        // DIAG_DATE is optional and copied only when present, while REC_RSLT is
                        // always copied.
                        if (!bd.DIAG_DATE.IsNull)
                        {
                            sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        }
                        sbd.REC_RSLT.Value = bd.REC_RSLT.Value;
                        sosl.SchetBDiags.Add(sbd);
                    }
                    // Each B_PROT becomes one SCHET_B_PROT with its PROT code from N001OnkPrOt and
                    // its date.
                    foreach (var item in oi.OnkTreatmentCase.BProts)
                    {
                        B_PROT bp = item as B_PROT;
                        SCHET_B_PROT sbp = (ss.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true) as SCHET_B_PROT);
                        sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        sbp.D_PROT.Value = bp.D_PROT.Value;
                        sosl.SchetBProts.Add(sbp);
                    }
                    // Oncology service rows are created through the child list and filled by
                    // fillOnkUsl.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices)
                    {
                        SCHET_ONK_USL sou = sosl.SchetOnkUsls.AddNewChild() as SCHET_ONK_USL;
                        fillOnkUsl(sou, os);
                    }
                    ss.SchetOnkSls = sosl;
                }
                // Each council becomes a SCHET_CONS, whose PR_CONS comes from the council goal
                // code. DT_CONS is copied only when the council date is set.
                foreach (var item in oi.Councils)
                {                    
                    COUNCIL c = item as COUNCIL;
                    SCHET_CONS cons = (ss.Apartment.GetInstance("AKUZ.SCHET_CONS", true) as SCHET_CONS);
                    cons.PR_CONS.Value = c.CouncilGoal.Code.Value;
                    if (!c.CouncilDate.IsNull)
                    {
                        cons.DT_CONS.Value = c.CouncilDate.Value;
                    }
                    ss.SchetConss.Add(cons);
                }
                // DS0 is written only for a non-empty direction code, while DS1 is always taken
                // from the outcome MKB code.
                if (!oi.DirectionMKB.IsEmpty)
                {
                    ss.DS0.Value = oi.DirectionMKB.Value;
                }
                ss.DS1.Value = oi.MKBCode.Value;
                // DS2 joins the MKB codes of accompanying diseases of type Acompany with
                // semicolons. For example, codes X and Y give "X;Y". Entries with a null code or
                // another type are skipped.
                foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess)
                {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == (decimal)EHR.Common.enumDiseaseType.Acompany)
                    {
                        if (ss.DS2.IsEmpty)
                            ss.DS2.Value = ad.MKBCode.Value;
                        else
                            ss.DS2.Value += ";" + ad.MKBCode.Value;
                    }
                }
            }
            if(dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                ss.RSLT.Value = dv.Rslt.IDRMP.Value;
            }
            if(dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                ss.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // Route records become SCHET_NAPR referrals. A diagnostics route is skipped when any
            // of its relationships links to a CANCEL_DIAGNOSTICS record, and routes without
            // RouteToOnk are skipped too.
            foreach (var item in (PriteTra.Common.Collections.ChildList)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                ROUTE_RECORD rr = item as ROUTE_RECORD;
                bool needAdd = true;
                if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                {
                    foreach (var item_rel in rr.Relationships)
                    {
                        MEDICAL_RECORD_RELATIONSHIP mrr = item_rel as MEDICAL_RECORD_RELATIONSHIP;
                        if (mrr.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                        {
                            needAdd = false;
                        }
                    }
                }
                // needAdd stays true for every route that is not a diagnostics route, so for those
                // only RouteToOnk decides.
                if (needAdd && rr.RouteToOnk != null)
                {
                    SCHET_NAPR nr = ss.SchetNaprs.AddNewChild() as SCHET_NAPR;
                    nr.NAPR_DATE.Value = rr.RouteDate.Value;
                    nr.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                    nr.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                    // The research method and service code are filled only for diagnostics routes
                    // that also have a V029 method, because NAPR_USL comes from the
                    // diagnostics-only Research reference.
                    if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                    {
                        nr.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                        nr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                    }
                    // DS_ONK is set to 1 when any added referral carries the flag. It is never
                    // reset to 0 in this method.
                    if(rr.RouteToOnk.DS_ONK.Value)
                    {
                        ss.DS_ONK.Value = 1;
                    }
                }
            }
            // A re-inspection takes its event fields from the inspection it points to, so Event
            // and EntityIndex identify that inspection rather than the re-inspection.
            if (dv is DOCTOR_INSPECTION_RE)
                di = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection;
            else
                di = dv as DOCTOR_INSPECTION;

            // ED_COL prefers the visit quantity. An emergency event gives 1. Any other visit gets
            // one service row from FillUsl and also 1.
            if (!dv.Quantity.IsNull)
                ss.ED_COL.Value = dv.Quantity.Value;
            else if (dv.AmbulanceEvent is EMERGENCY_EVENT)
                ss.ED_COL.Value = 1;
            else
            {
                SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_90", dv, _builder);
                ss.ED_COL.Value = 1;
            }
            // Runs in every branch above and adds one service row per visit service, in addition
            // to any row created in the last branch.
            FillStomatUsl(errBilder, ss,dv);
            ss.Event.Value = di.VisitID.Value;
            ss.EntityIndex.Value = di.DataIndex;
            ss.PODR.Value = dv.Post.Division.CodeMz.Value;
        }

        /// <summary>
        /// Creates the concrete SCHET_SLUCH_90 and attaches it to the record's case list, which
        /// FillSluch depends on for its cast.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH sl = (SCHET_SLUCH)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_90", true);
            sz.SchetSluchs.Add(sl);
            return sl;
        }
        /// <summary>
        /// Cases grouped by Guid and ordered by date, consumed by DoCustomAction. SortedList keeps
        /// keys ascending and allows one entry per date in a group.
        /// </summary>
        private Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_90>>
            rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_90>>();
        /// <summary>
        /// Merges each group of cases into the case with the latest date, then empties the groups
        /// and the dictionary.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (var item in rlist.Values)
            {
                // Last() is the latest date, because the sorted list orders dates ascending. A
                // group of one is left unchanged.
                var schetSluch = item.Values.Last();
                if (item.Count > 1)
                {
                    // The surviving case spans the group, starting from the earliest date. For
                    // example, dates d1 < d2 < d3 with ED_COL 1, 1 and 1 leave the d3 case with
                    // DATE_1 = d1 and ED_COL = 3.
                    schetSluch.DATE_1.Value = item.Keys.First();
                    for (int i = 0; i < item.Count - 1; i++)
                    {
                        SCHET_SLUCH_90 currSl = item.Values[i];
                        // ED_COL is summed over the earlier cases. A null ED_COL on the survivor
                        // takes the first non-null value instead of adding to it.
                        if (!currSl.ED_COL.IsNull)
                        {
                            if (schetSluch.ED_COL.IsNull)
                                schetSluch.ED_COL.Value = currSl.ED_COL.Value;
                            else
                                schetSluch.ED_COL.Value += currSl.ED_COL.Value;
                        }
                        // Service rows and referrals of each earlier case are added to the
                        // survivor before that case is removed.
                        foreach (var su in currSl.SchetUsls)
                        {
                            schetSluch.SchetUsls.Add(su);
                        }
                        foreach (var sn in currSl.SchetNaprs)
                        {
                            schetSluch.SchetNaprs.Add(sn);
                        }
                        // The source service list is cleared only after its items have been added
                        // to the survivor. The case is then removed from its record and from its
                        // SchetZSl when one is set.
                        currSl.SchetUsls.GetRealList().Clear();
                        currSl.SchetZap.SchetSluchs.Remove(currSl);
                        if (currSl.SchetZSl != null)
                            currSl.SchetZSl.SchetSluchs.Remove(currSl);
                    }                    
                }
                item.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Adds one SCHET_USL_90 per visit service through FillUsl with the nested builder, then
        /// overrides its code, dates, diagnosis, comment and count from the service.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch,DOCTOR_VISIT dv)
        {
            foreach (var item in dv.DoctorVisitServices)
            {
                AMBULANCE_SURGICAL_OPERATION aso = item as AMBULANCE_SURGICAL_OPERATION;
                SCHET_USL_90 su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_90", dv, _builder) as SCHET_USL_90;
                su.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
                // Dates are copied only when a start date exists. A missing end date falls back to
                // the start date, giving a one-day service.
                if (!aso.TreatmentStartDate.IsNull)
                {
                    su.DATE_IN.Value = aso.TreatmentStartDate.Value;
                    su.DATE_OUT.Value = !aso.TreatmentEndDate.IsNull ? aso.TreatmentEndDate.Value : su.DATE_IN.Value;
                }
                if(!aso.MkbCode.IsEmpty)
                {
                    su.DS.Value = aso.MkbCode.Value;
                }
                if(!aso.Uet.IsNull)
                {
                    // The format keeps at most two decimals and drops trailing zeros: 1.50 gives
                    // "1.5", 2.456 gives "2.46", and 3 gives "3". The decimal separator follows
                    // the current culture.
                    su.COMENTU.Value = string.Format("{0:0.##}",aso.Uet.Value);
                }

                su.KOL_USL.Value =(decimal)aso.Ratio.Value;
            }
        }
        /// <summary>
        /// Copies the oncology service fields that are present into one SCHET_ONK_USL and adds one
        /// SCHET_LEK_PR per drug entry. Absent references leave their fields unset.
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
            // PPTR is written only as 1 when the flag is true.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR slp = schetOnkUsl.SchetLekPrs.AddNewChild() as SCHET_LEK_PR;
                // REGNUM prefers the N020OnkLekp code and falls back to the V011Drug registration
                // number. When both are absent, REGNUM stays unset.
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
                // Each injection date is written as yyyy-MM-dd followed by a semicolon, so two
                // dates give two such values and the string ends with ';'. With no dates, DATE_INJ
                // is an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (var item in lp.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK pdil = item as LEK_PR_DATE_INJ_LINK;
                    sb.AppendFormat("{0:yyyy-MM-dd};", pdil.DATE_INJ.Value);
                }
                slp.DATE_INJ.Value = sb.ToString();
            }
        }
        /// <summary>
        /// Selects the visit whose VisitID equals the object's primary key in string form.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service-row builder used with SchetBuilder.FillUsl. It gives the paths to LPU, division,
        /// post, dates and diagnosis on a visit. Both date paths use the visit date, so a generated
        /// service spans the single visit day.
        /// </summary>
        class DoctorVisitUslBuilder90 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder90(ISchetBuilder schetBuilder)
                :
                base(schetBuilder)
            {

            }

            public override Path LpuPath
            {
                get
                {
                    return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(VISIT.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(VISIT.sipPost);
                }
            }

            public override ILexem DateInPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(VISIT.sipOutcomeRecord,
                        OUTCOME_OF_INSPECTION.siaMKBCode);
                }
            }

            /// <summary>
            /// No code path is given here. FillStomatUsl sets CODE_USL itself after FillUsl
            /// returns.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Adds the division codes that FillCustom and the case's PODR read, after the base
            /// paths.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// After the base fill, each service row copies DET from its case, so the case must
            /// already have DET set. FillSluch sets it before any FillUsl call. PODR comes from the
            /// visit post's division CodeMz, the same source as the case's PODR.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = bo as DOCTOR_VISIT;
                SCHET_USL_90 su90 = su as SCHET_USL_90;
                su90.DET.Value = sluch.DET.Value;
                su90.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
        }
    }
}
