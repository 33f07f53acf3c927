/*
 * Turns one doctor visit into a case record of the SCHET_SLUCH_95 type, with its diagnoses,
 * oncology block, consultations, referrals and service lines. Gaps in the source data are written
 * to a shared error text, and filling carries on. RequiredAttributes lists the attribute paths
 * that FillSluch, FillStomatUsl, fillOnkUsl and the nested DoctorVisitUslBuilder95 read, so the
 * list must change whenever those readers change. FillSluch passes the nested builder to the
 * shared FillUsl helper, and that builder copies DET and PODR into each service line.
 * DoCustomAction takes each date-sorted list of cases in rlist and folds it into its latest case,
 * then detaches the earlier ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Every hook below starts its navigation from a VISIT attribute, because Entity names
    /// AKUZ.DOCTOR_VISIT as the source object type.
    /// </summary>
    class DoctorVisitsBuilder95 : SchetBuilder95
    {
        /// <summary>
        /// Tells the shared service-line fill where a visit keeps its LPU, division, post, dates
        /// and diagnosis. It also writes the two SCHET_USL_95 fields that the base fill leaves
        /// alone.
        /// </summary>
        class DoctorVisitUslBuilder95 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder95(ISchetBuilder schetBuilder) :
                base(schetBuilder)
            { }

            #region ISchetUslBuilder Members

            /// <summary>
            /// The LPU comes from the visit's ambulance event and that event's card, not from the
            /// post. The card LPU path is also listed in the outer RequiredAttributes.
            /// </summary>
            public override Path LpuPath
            {
                get
                { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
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
            /// DateInPath and DateOutPath both read the visit date, so a line built through these
            /// paths starts and ends on the same day.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            /// <summary>
            /// This is the same outcome-record MKB code that FillSluch writes to DS1, so a service
            /// line's diagnosis matches its case.
            /// </summary>
            public override ILexem DsPath
            {
                get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            /// <summary>
            /// No path is given for the service code. FillStomatUsl writes CODE_USL itself from
            /// each operation's medical service.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            /// <summary>
            /// The outer RequiredAttributes calls this method last. The division CodeMz added here
            /// is the value FillCustom reads for PODR.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // The base fill runs first, so the two values set below are written after it.
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_95 su95 = (SCHET_USL_95)su;
                // DET is copied from the case rather than worked out again. FillSluch must
                // therefore set DET before any FillUsl call, and it does so right after the dates.
                su95.DET.Value = sluch.DET.Value;
                // The visit must have a post with a division. If either is null, this line throws
                // a NullReferenceException.
                su95.PODR.Value = dv.Post.Division.CodeMz.Value;
            }


            #endregion
        }


        /// <summary>
        /// A single service-line builder is made in the constructor. It is reused for every FillUsl
        /// call and for RequiredAttributes.
        /// </summary>
        DoctorVisitUslBuilder95 _builder;
        /// <summary>
        /// Holds cases grouped by a Guid, each group sorted by date; only DoCustomAction reads it
        /// here. SortedList keys are unique, so one group cannot hold two cases with the same
        /// DateTime.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_95>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_95>>();

        public DoctorVisitsBuilder95()
        {
            _builder = new DoctorVisitUslBuilder95(this);
        }

        public override string Entity
        {
            get { return "AKUZ.DOCTOR_VISIT"; }
        }

        /// <summary>
        /// The base builder gets the event, post and date straight from the visit's own attributes.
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
        /// Starts from the base collection and appends the paths this class reads. Removing a path
        /// here while a fill method still reads that value leaves the value absent from the
        /// collection.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.siaQuantity));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                // Type and code of each accompanying disease are listed because FillSluch filters
                // on both when it builds DS2.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                //ОНК_СЛ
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
                // Bы.диагностика
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                // Bы.протокол
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                // Сл.лечения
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
                // Лек.препараты
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                // A council's goal code and date become PR_CONS and DT_CONS in SCHET_CONS.
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));


                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                // Rslt and Ishod feed RSLT and ISHOD. When either is missing, FillSluch reports
                // it.
                pc.Add(new Path(VISIT.sipRslt));
                pc.Add(new Path(VISIT.sipIshod));
                // These three paths cover both ways FillSluch reaches the inspection: through
                // DOCTOR_INSPECTION_RE's link, or on the visit itself.
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, DOCTOR_INSPECTION.siaNumber));
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.siaNumber));
                // The referral fields read when a route record becomes a SCHET_NAPR: type,
                // research method, DS_ONK, performer LPU code and route date.
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));

                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, PRESCRIPTION_RECORD.siaRouteDate));
                // The linked record's type is listed because FillSluch drops a diagnostics
                // referral whose link is an AKUZ.CANCEL_DIAGNOSTICS.
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
                // info about the diagnostic
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaTFomsCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumberDirection));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumber));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));

                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

                // Operation fields read by FillStomatUsl, one service line per operation.
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

                // The nested builder adds its own division paths last, which may repeat the two
                // added just above.
                _builder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills the case in a fixed order: dates and DET first, because service lines copy DET,
        /// then outcome data, result and outcome of illness, referrals, quantity and service lines,
        /// and the inspection identifiers last. A missing outcome, result or outcome of illness
        /// adds a line to errBilder and filling goes on.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // CreateNewSluch makes SCHET_SLUCH_95 instances, so this cast holds for cases it
            // creates. bo must be a DOCTOR_VISIT, or the cast throws InvalidCastException.
            SCHET_SLUCH_95 ss = (SCHET_SLUCH_95)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT amev = dv.AmbulanceEvent;

            // These three codes are the same for every case this builder fills.
            ss.USL_OK.Value = 3;
            ss.VIDPOM.Value = 1;
            ss.IDSP.Value = 22;
            ss.NHISTORY.Value = amev.AmbulanceCard.Number.Value;
            // Both dates start as the visit date. DoCustomAction may later move DATE_1 back to the
            // earliest visit in a group.
            ss.DATE_1.Value = dv.VisitDate.Value;
            ss.DATE_2.Value = dv.VisitDate.Value;

            DOCTOR_INSPECTION di = default(DOCTOR_INSPECTION);

            DateTime birthDay = ss.SchetZap.DR.Value;
            // DET is 1 while the patient is under 18 on DATE_1. If the 18th birthday falls the day
            // after the visit, AddYears(18) is later, so DET is 1. On the birthday itself the two
            // dates are equal, the test fails and DET is 0.
            if (birthDay.AddYears(18) > ss.DATE_1.Value)
            {
                ss.DET.Value = 1;
            }
            else
            {
                ss.DET.Value = 0;
            }

            // With no outcome, every diagnosis, oncology and council field is skipped, but the
            // rest of the case is still filled.
            if (dv.OutcomeRecord == null)
            { errBilder.AppendLine("Не найден исход посещения."); }
            else
            {
                OUTCOME_OF_INSPECTION ins = dv.OutcomeRecord;

                // The oncology block is built only when a treatment case exists. It collects its
                // children and is attached to the case at the end of this branch.
                if (ins.OnkTreatmentCase != null)
                {
                    var schetOnkSl = (SCHET_ONK_SL)ss.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                    // The N018 reason wins over the N000 value. If both are null, DS1_T stays
                    // unset.
                    if (ins.OnkTreatmentCase.N018OnkReas != null)
                    {
                        schetOnkSl.DS1_T.Value = ins.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (ins.OnkTreatmentCase.N000Ds1T != null)
                    {
                        schetOnkSl.DS1_T.Value = ins.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    
                    if (ins.OnkTreatmentCase.N002OnkStad != null)
                        schetOnkSl.STAD.Value = ins.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    if (ins.OnkTreatmentCase.N003OnkT != null)
                        schetOnkSl.ONK_T.Value = ins.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    if (ins.OnkTreatmentCase.N004OnkN != null)
                        schetOnkSl.ONK_N.Value = ins.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    if (ins.OnkTreatmentCase.N005OnkM != null)
                        schetOnkSl.ONK_M.Value = ins.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    // MTSTZ is written only as 1 when the flag is true. A false or null flag
                    // leaves the field unset.
                    if (!ins.OnkTreatmentCase.MTSTZ.IsNull && ins.OnkTreatmentCase.MTSTZ.Value == true)
                        schetOnkSl.MTSTZ.Value = 1;
                    if (!ins.OnkTreatmentCase.SOD.IsNull)
                        schetOnkSl.SOD.Value = ins.OnkTreatmentCase.SOD.Value;
                    if (!ins.OnkTreatmentCase.K_FR.IsNull)
                        schetOnkSl.K_FR.Value = ins.OnkTreatmentCase.K_FR.Value;
                    if (!ins.OnkTreatmentCase.Weight.IsNull)
                        schetOnkSl.WEI.Value = ins.OnkTreatmentCase.Weight.Value;
                    if (!ins.OnkTreatmentCase.Height.IsNull)
                        schetOnkSl.HEI.Value = ins.OnkTreatmentCase.Height.Value;
                    if (!ins.OnkTreatmentCase.BSA.IsNull)
                        schetOnkSl.BSA.Value = ins.OnkTreatmentCase.BSA.Value;

                    foreach (BaseObject oBDiag in ins.OnkTreatmentCase.BDiags)
                    {
                        var bDiag = (B_DIAG)oBDiag;
                        var schetBDiag = (SCHET_B_DIAG)ss.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                        // DIAG_TIP 1 reads the N007 reference and any other value reads N010. The
                        // chosen reference must be non-null, or this line throws.
                        schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;

                        // The type picks which result reference is checked and read. A result of
                        // the other kind alone is not written.
                        if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                        {
                            schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                        }

                        schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;

                        if (!bDiag.DIAG_DATE.IsNull)
                        {
                            schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                        }

                        // REC_RSLT is copied without a null check, unlike DIAG_DATE above.
                        schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;

                        schetOnkSl.SchetBDiags.Add(schetBDiag);
                    }

                    foreach (BaseObject oBProt in ins.OnkTreatmentCase.BProts)
                    {
                        var bProt = (B_PROT)oBProt;
                        var schetBProt = (SCHET_B_PROT)ss.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                        // Each protocol must have its N001 reference set, since its ID is read
                        // directly.
                        schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;

                        schetBProt.D_PROT.Value = bProt.D_PROT.Value;

                        schetOnkSl.SchetBProts.Add(schetBProt);
                    }

                    foreach (ONKO_SERVICE os in ins.OnkTreatmentCase.OnkoServices)
                    {
                        // AddNewChild creates the service inside the block's collection, and
                        // fillOnkUsl then fills it in place.
                        var schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(schetOnkUsl, os);
                    }

                    ss.SchetOnkSls = schetOnkSl;
                }

                foreach (BaseObject oCouncil in ins.Councils)
                {
                    var cs = (COUNCIL)oCouncil;
                    // Each council adds one SCHET_CONS. The goal is read without a null check, and
                    // the date is copied only when set.
                    var schetCons = (SCHET_CONS)ss.Apartment.GetInstance("AKUZ.SCHET_CONS", true);

                    schetCons.PR_CONS.Value = cs.CouncilGoal.Code.Value;
                    if (!cs.CouncilDate.IsNull)
                    {
                        schetCons.DT_CONS.Value = cs.CouncilDate.Value;
                    }
                    ss.SchetConss.Add(schetCons);
                }

                // DS0 is written only for a non-empty direction code. DS1 is always taken from the
                // outcome.
                if (!ins.DirectionMKB.IsEmpty)
                { ss.DS0.Value = ins.DirectionMKB.Value; }
                ss.DS1.Value = ins.MKBCode.Value;

                foreach (ACCOMPANYING_DISEASES ad in ins.AccompanyingDiseasess)
                {
                    // Only accompanying diseases of type 0 that have a code are joined with
                    // semicolons. Two such codes A and B give DS2 "A;B", and a third C gives
                    // "A;B;C".
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                    {
                        if (ss.DS2.IsEmpty)
                        { ss.DS2.Value = ad.MKBCode.Value; }
                        else { ss.DS2.Value += ";" + ad.MKBCode.Value; }
                    }
                }
            }

            // The result and the outcome of illness are checked separately, so one missing value
            // does not stop the other from being written.
            if (dv.Rslt == null)
            { errBilder.AppendLine("Не указан результат обращения."); }
            else { ss.RSLT.Value = dv.Rslt.IDRMP.Value; }

            if (dv.Ishod == null)
            { errBilder.AppendLine("Не указан исход заболевания."); }
            else { ss.ISHOD.Value = dv.Ishod.IDIZ.Value; }

            foreach (ROUTE_RECORD rr in (IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                // r starts true, and only a cancelled diagnostics referral turns it off.
                bool r = true;
                // For diagnostics referrals, a relationship whose linked record is an
                // AKUZ.CANCEL_DIAGNOSTICS marks the referral as cancelled, whatever the other
                // relationships hold.
                if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                {
                    foreach (BaseObject o in rr.Relationships)
                    {
                        if (((MEDICAL_RECORD_RELATIONSHIP)o).MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                        {
                            r = false;
                        }
                    }
                }
                // Only route records that are not cancelled and carry oncology routing data become
                // SCHET_NAPR entries. The performer LPU and referral type must be non-null.
                if (r && rr.RouteToOnk != null)
                {
                    var napr = (SCHET_NAPR)ss.SchetNaprs.AddNewChild();
                    napr.NAPR_DATE.Value = rr.RouteDate.Value;
                    napr.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                    napr.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;

                    // The research method and service code are written only for diagnostics
                    // referrals that name a method. Other referrals get date, MO and type only.
                    if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                    {
                        napr.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                        napr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                    }
                    // Any one referral with DS_ONK true sets the case flag to 1. Nothing in this
                    // loop resets it to 0.
                    if (rr.RouteToOnk.DS_ONK.Value == true)
                    {
                        ss.DS_ONK.Value = 1;
                    }
                }
            }

            // A DOCTOR_INSPECTION_RE supplies its linked inspection. Any other visit is cast
            // directly, so a visit of neither type throws InvalidCastException here.
            if (dv is DOCTOR_INSPECTION_RE) { di = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection; }
            else { di = (DOCTOR_INSPECTION)dv; }

            // A recorded quantity wins. Otherwise ED_COL is 1, and for a non-emergency event a
            // service line is first built from the visit itself through the nested builder.
            if (!dv.Quantity.IsNull) { ss.ED_COL.Value = dv.Quantity.Value; }
            else
            {
                if (dv.AmbulanceEvent is EMERGENCY_EVENT)
                {
                    ss.ED_COL.Value = 1;
                }
                else
                {
                    var uslu95 = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", bo, _builder) as SCHET_USL_95;
                    ss.ED_COL.Value = 1;
                }
            }

            // Operation service lines are added after any line built above. DET is already set, so
            // FillCustom copies the correct value.
            FillStomatUsl(errBilder, ss, dv);

            // For a re-inspection these identifiers point at the linked inspection, not at the
            // visit object.
            ss.Event.Value = di.VisitID.Value;
            ss.EntityIndex.Value = (int)di.DataIndex;
            // PODR comes from the same division CodeMz as the service lines, so case and lines
            // match.
            ss.PODR.Value = dv.Post.Division.CodeMz.Value;
        }

        /// <summary>
        /// Creates the 95-type case that FillSluch casts to, and attaches it to the record's case
        /// list before returning it.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var s = (SCHET_SLUCH_95) sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_95", true);
            sz.SchetSluchs.Add(s);
            return s;
        }

        /// <summary>
        /// For each group, the last entry of the sorted list (the latest date) becomes the main
        /// case. Say three cases on days 1, 2 and 3 have ED_COL 1, 1 and 2: the main case on day 3
        /// ends with DATE_1 of day 1, ED_COL of 4, and all services and referrals. The other two
        /// are removed.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, SCHET_SLUCH_95> sl in rlist.Values)
            {
                SCHET_SLUCH_95 main = sl.Values[sl.Count - 1];
                if (sl.Count > 1)
                {
                    // Only DATE_1 moves to the earliest key. DATE_2 keeps the main case's own
                    // date.
                    main.DATE_1.Value = sl.Keys[0];
                    for (int count = 0; count < sl.Count - 1; count++)
                    {
                        SCHET_SLUCH_95 sluch = sl.Values[count];
                        if (!sluch.ED_COL.IsNull)
                        {
                            // If the main case has no quantity yet, it takes the first earlier
                            // value instead of adding to null.
                            if (main.ED_COL.IsNull)
                                main.ED_COL.Value = sluch.ED_COL.Value;
                            else
                                main.ED_COL.Value += sluch.ED_COL.Value;
                        }

                        foreach (SCHET_USL_95 su in sluch.SchetUsls)
                        {
                            main.SchetUsls.Add(su);
                        }

                        foreach (SCHET_NAPR sn in sluch.SchetNaprs)
                        {
                            main.SchetNaprs.Add(sn);
                        }

                        // Services are moved to the main case first, and then the earlier case's
                        // underlying list is cleared. The case is detached from its record, and
                        // from its ZSl when it has one.
                        sluch.SchetUsls.GetRealList().Clear();
                        sluch.SchetZap.SchetSluchs.Remove(sluch);
                        if (sluch.SchetZSl != null)
                            sluch.SchetZSl.SchetSluchs.Remove(sluch);
                    }
                }
                sl.Clear();
            }
            // Each list and the dictionary itself are emptied, so a later call starts with no
            // groups left over.
            rlist.Clear();
        }

        /// <summary>
        /// Adds one SCHET_USL_95 per operation on the visit through the shared FillUsl helper, with
        /// the operation's code, dates, diagnosis, UET comment and count.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION oper in dv.DoctorVisitServices)
            {
                var uslu95 = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", dv, _builder) as SCHET_USL_95;
                uslu95.CODE_USL.Value = oper.MedicalService.EconomicCode.Value;
                if (!oper.TreatmentStartDate.IsNull)
                {
                    uslu95.DATE_IN.Value = oper.TreatmentStartDate.Value;
                    // With a start date but no end date, the line ends on its start day. Without a
                    // start date, neither date is written here.
                    uslu95.DATE_OUT.Value = oper.TreatmentEndDate.IsNull ? uslu95.DATE_IN.Value : oper.TreatmentEndDate.Value;
                }
                if (!oper.MkbCode.IsEmpty)
                {
                    uslu95.DS.Value = oper.MkbCode.Value;
                }

                if (!oper.Uet.IsNull)
                {
                    // UET is formatted with up to two decimals and no trailing zeros: 1.5 gives
                    // "1.5", 2.0 gives "2" and 1.256 gives "1.26".
                    uslu95.COMENTU.Value = string.Format("{0:0.##}", oper.Uet.Value);
                }

                // Ratio is read without a null check and cast to decimal for KOL_USL.
                uslu95.KOL_USL.Value = (decimal)oper.Ratio.Value;
            }
        }

        /// <summary>
        /// Copies one oncology service's treatment type codes, its PPTR flag and its drugs into a
        /// SCHET_ONK_USL. A null reference leaves its field unset.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
            {
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            }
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

            // PPTR is written only as 1 when the flag is true.
            if (os.PPTR.Value == true)
                schetOnkUsl.PPTR.Value = 1;

            foreach (LEK_PR lp in os.LekPrs)
            {
                var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // The N020 drug ID is preferred. The V011 registration number is used only when
                // N020 is null, and with neither set REGNUM stays unset.
                if (lp.N020OnkLekp != null)
                    schetLekPr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                else if (lp.V011Drug != null)
                    schetLekPr.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                if (lp.V024DoprKr != null)
                    schetLekPr.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                // Injection dates are joined as yyyy-MM-dd, each followed by a semicolon. Two
                // dates give a string ending in ';', and a drug with no dates gets an empty
                // string.
                var sb = new StringBuilder();
                foreach (BaseObject oDate in lp.LekPrDateInjLinks)
                {
                    var li = (LEK_PR_DATE_INJ_LINK)oDate;
                    sb.AppendFormat("{0:yyyy-MM-dd};", li.DATE_INJ.Value);
                }

                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Matches bill entries whose VISIT.siaVisitID equals the object's primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
    }
}
