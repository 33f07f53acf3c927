/*
 * Turns a diagnostics-result object into a billing case (SCHET_SLUCH_90) with its oncology block
 * and service rows, filled from the object and its linked references. RequiredAttributes lists the
 * attribute paths that FillSluch and fillOnkUsl read, then lets the nested service builder append
 * its own. The single _pdBuilder, created in the constructor with a reference back to this
 * builder, is used by both RequiredAttributes and FillSluch. FillSluch sets DET before any service
 * row is built, because the service builder copies DET from the case.
 */
using System;
using System.Text;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Expressions;

namespace AKUZ.Server
{
    class DiagnosticsResultsBuilder90 : SchetBuilder90
    {
        /// <summary>
        /// Service-row builder shared by RequiredAttributes and by every FillUsl call in FillSluch;
        /// it is created once per builder instance.
        /// </summary>
        private DiagnosticsResultsUslBuilder90 _pdBuilder;

        /// <summary>
        /// Entity name whose objects this builder turns into cases.
        /// </summary>
        public override string Entity
        {
            get
            {
                return "AKUZ.DIAGNOSTICS_RESULTS";
            }
        }

        /// <summary>
        /// The event is reached through the ambulance card record's event link.
        /// </summary>
        public override Path EventPath
        {
            get
            {
                return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
            }
        }

        /// <summary>
        /// Same post path as the nested service builder's PostPath.
        /// </summary>
        public override Path PostPath
        {
            get
            {
                return new Path(MEDICAL_RECORD.sipPost);
            }
        }

        /// <summary>
        /// Posting date of the card record; FillSluch also uses it as both DATE_1 and DATE_2.
        /// </summary>
        public override Path DatePath
        {
            get
            {
                return new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            }
        }

        /// <summary>
        /// Passes this to the nested builder, so service rows are built against this case builder.
        /// </summary>
        public DiagnosticsResultsBuilder90()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder90(this);
        }

        /// <summary>
        /// The instance comes from the zap's apartment and is cast to SCHET_SLUCH_90, which
        /// FillSluch relies on when it casts the case back. It is attached to the zap before it is
        /// returned.
        /// </summary>
        public override AKUZ.Entities.SCHET_SLUCH CreateNewSluch(Entities.SCHET_ZAP sz)
        {
            SCHET_SLUCH_90 sl = (SCHET_SLUCH_90)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_90", true);
            sz.SchetSluchs.Add(sl);
            return sl;
        }

        /// <summary>
        /// Each call starts from the base collection and adds paths for every attribute that
        /// FillSluch and fillOnkUsl dereference: the card number, division codes, quantity,
        /// diagnosis, oncology references, and the nested diagnostic, protocol, service and drug
        /// collections.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection result = base.RequiredAttributes;
                result.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                result.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
                result.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
                // StepAs narrows the object to AKUZ.X_RAY_DIAGNOSTICS so the research economic
                // codes that FillSluch writes as CODE_USL can be reached.
                result.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch,MEDICAL_SERVICE.siaEconomicCode));

                // The nested builder adds its own paths last, which again include the division
                // Code and CodeMz paths already added above.
                _pdBuilder.CollectRequiredAttributes(result);
                return result;
            }
        }

        /// <summary>
        /// Only forwards to the base implementation; no zap fields are specific to this builder.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Both casts assume the case came from CreateNewSluch and the object is a
        /// DIAGNOSTICS_RESULTS; any other type throws InvalidCastException.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_90 sl = (SCHET_SLUCH_90)sluch;
            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
            AMBULANCE_EVENT he = dr.AmbulanceEvent;
            // VIDPOM and IDSP are the same fixed values for every case this builder produces.
            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 28;
            sl.ED_COL.Value = dr.Quantity.Value;
            // Reading the card number requires both the event and its card to be present on the
            // object.
            sl.NHISTORY.Value = he.AmbulanceCard.Number.Value;
            // The start and end dates are both the posting date, so each case spans a single day.
            sl.DATE_1.Value = dr.PostingDate.Value;
            sl.DATE_2.Value = dr.PostingDate.Value;

            // The birth date comes from the zap that owns the case, so sl.SchetZap must be set
            // with DR holding a value.
            DateTime corfirmationAge = sl.SchetZap.DR.Value;
            // DET is 1 only while the patient is under 18 on DATE_1. A patient born on 1 May who
            // is posted on 30 April of the year they turn 18 gets DET=1. On the birthday itself,
            // birth date plus 18 years equals DATE_1, which is not greater, so DET=0.
            if (corfirmationAge.AddYears(18) > sl.DATE_1.Value)
            {
                sl.DET.Value = 1;
            }
            else
            {
                sl.DET.Value = 0;
            }

            sl.DS1.Value = dr.Mkb.Value;
            // With no V006 reference, USL_OK falls back to 3; otherwise the reference's IDUMP is
            // copied.
            if (dr.V006MedicalTerms == null)
            {
                sl.USL_OK.Value = 3;
            }
            else
            {
                sl.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
            }
            // RSLT and ISHOD both fall back to 304 when their reference is missing.
            if (dr.V009Result == null)
            {
                sl.RSLT.Value = 304;
            }
            else
            {
                sl.RSLT.Value = dr.V009Result.IDRMP.Value;
            }
            if (dr.V012Outcome == null)
            {
                sl.ISHOD.Value = 304;
            }
            else
            {
                sl.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
            }

            ONK_TREATMENT_CASE otc = dr.OnkTreatmentCase;
            // The oncology block is created only when a treatment case is linked. It is attached
            // to the case after its children are filled.
            if (otc != null) // Блок данных об onk_sl
            {
                SCHET_ONK_SL onk = (SCHET_ONK_SL)sl.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // N018OnkReas takes precedence over N000Ds1T for DS1_T. If neither is set, DS1_T
                // stays unassigned.
                if (otc.N018OnkReas != null)
                    onk.DS1_T.Value = otc.N018OnkReas.ID_REAS.Value;
                else if (otc.N000Ds1T != null)
                    onk.DS1_T.Value = otc.N000Ds1T.ID_DS1_T.Value;
                if (otc.N002OnkStad != null)
                    onk.STAD.Value = otc.N002OnkStad.ID_St.Value;
                if (otc.N003OnkT != null)
                    onk.ONK_T.Value = otc.N003OnkT.ID_T.Value;
                if (otc.N004OnkN != null)
                    onk.ONK_N.Value = otc.N004OnkN.ID_N.Value;
                if (otc.N005OnkM != null)
                    onk.ONK_M.Value = otc.N005OnkM.ID_M.Value;
                // MTSTZ is written as 1 only when the flag is non-null and true; a false flag
                // leaves the target unset.
                if (!otc.MTSTZ.IsNull && otc.MTSTZ.Value)
                    onk.MTSTZ.Value = 1;
                // Each numeric measurement is copied only when the source holds a value, so null
                // sources leave the target fields untouched.
                if (!otc.SOD.IsNull)
                    onk.SOD.Value = otc.SOD.Value;
                if (!otc.K_FR.IsNull)
                    onk.K_FR.Value = otc.K_FR.Value;
                if (!otc.Weight.IsNull)
                    onk.WEI.Value = otc.Weight.Value;
                if (!otc.Height.IsNull)
                    onk.HEI.Value = otc.Height.Value;
                if (!otc.BSA.IsNull)
                    onk.BSA.Value = otc.BSA.Value;

                // One SCHET_B_DIAG row is added for each diagnostic on the treatment case.
                foreach (BaseObject boDiag in otc.BDiags)
                {
                    B_DIAG diag = (B_DIAG)boDiag;
                    SCHET_B_DIAG sd = (SCHET_B_DIAG)sl.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    // DIAG_TIP selects the reference pair. Type 1 takes the code from N007OnkMrf
                    // and the result from N008OnkMrfRt. Any other type, such as 2, takes the code
                    // from N010OnkIgh and the result from N011OnkIghRt.
                    sd.DIAG_CODE.Value = (diag.DIAG_TIP.Value == 1) ? diag.N007OnkMrf.ID_Mrf.Value : diag.N010OnkIgh.ID_Igh.Value;
                    // The result is written only when the result reference for the diagnostic type is present.
                    if ((diag.DIAG_TIP.Value == 1) ? diag.N008OnkMrfRt != null : diag.N011OnkIghRt != null)
                        sd.DIAG_RSLT.Value = (diag.DIAG_TIP.Value == 1) ? diag.N008OnkMrfRt.ID_R_M.Value : diag.N011OnkIghRt.ID_R_I.Value;
                    sd.DIAG_TIP.Value = diag.DIAG_TIP.Value;
                    if (!diag.DIAG_DATE.IsNull)
                        sd.DIAG_DATE.Value = diag.DIAG_DATE.Value;
                    // REC_RSLT is copied without a null check, unlike DIAG_DATE above.
                    sd.REC_RSLT.Value = diag.REC_RSLT.Value;
                    onk.SchetBDiags.Add(sd);
                }

                // Each protocol row copies the N001 identifier and its date; the N001 reference is
                // dereferenced directly.
                foreach (BaseObject boProt in otc.BProts)
                {
                    B_PROT prot = (B_PROT)boProt;
                    SCHET_B_PROT sp = (SCHET_B_PROT)sl.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sp.PROT.Value = prot.N001OnkPrOt.ID_PrOt.Value;
                    sp.D_PROT.Value = prot.D_PROT.Value;
                    onk.SchetBProts.Add(sp);
                }

                // Service rows are created through the collection's AddNewChild, so they are
                // already attached when fillOnkUsl fills them.
                foreach (ONKO_SERVICE oslug in otc.OnkoServices)
                {
                    SCHET_ONK_USL onkUsl = (SCHET_ONK_USL)(onk.SchetOnkUsls.AddNewChild());
                    fillOnkUsl(onkUsl, oslug);
                }

                sl.SchetOnkSls = onk;
            }

            // The cast yields null for objects that are not X-ray diagnostics, and those take the
            // single-service branch.
            X_RAY_DIAGNOSTICS xRayDiagnostics = bo as X_RAY_DIAGNOSTICS;
            if (xRayDiagnostics != null && xRayDiagnostics.XRayResearchess.Count > 0)
            {
                // Each research becomes its own service row with its own id and economic code.
                foreach (X_RAY_RESEARCHES xRayResearches in xRayDiagnostics.XRayResearchess)
                {
                    SCHET_USL schetUsl = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_90", dr, _pdBuilder);
                    schetUsl.ServiceId.Value = xRayResearches.XRayResearchesID.Value;
                    schetUsl.CODE_USL.Value = xRayResearches.Research.EconomicCode.Value;
                    // KOL_USL is set to 1 after FillUsl returns, so it replaces any count written
                    // during FillUsl.
                    schetUsl.KOL_USL.Value = 1;
                }
            }
            else
            {
                // Objects without researches get exactly one service row, built entirely by
                // FillUsl and the nested builder.
                SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_90", dr, _pdBuilder);
            }
            // PODR is the division's CodeMz, the same value the nested builder writes into each
            // service row.
            sl.PODR.Value = dr.Post.Division.CodeMz.Value;
            sl.Event.Value = dr.MedicalRecordID.Value;
            // Event and EntityIndex record which medical record and data index produced this case.
            sl.EntityIndex.Value = dr.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service and its drug rows. Every optional reference is checked for
        /// null before it is read, except PPTR, whose Value is read directly.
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
            // One SCHET_LEK_PR row is added for each drug entry on the service.
            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)(schetOnkUsl.SchetLekPrs.AddNewChild());
                // REGNUM prefers the N020 identifier and falls back to the V011 registration
                // number. If both are missing, REGNUM stays unset.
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

                // Injection dates are joined as yyyy-MM-dd values, each followed by ';', the last
                // one included. Two injections give two dates and two semicolons, and a drug with
                // no links gets an empty string.
                StringBuilder dateInjBildr = new StringBuilder();
                foreach (BaseObject b in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lekPrLink = (LEK_PR_DATE_INJ_LINK)b;
                    dateInjBildr.AppendFormat("{0:yyyy-MM-dd};",lekPrLink.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = dateInjBildr.ToString();
            }
        }

        /// <summary>
        /// Supplies the attribute paths and per-row values that SchetBuilder.FillUsl uses when it
        /// builds service rows for this entity.
        /// </summary>
        class DiagnosticsResultsUslBuilder90 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder90(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Path LpuPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost);
                }
            }

            /// <summary>
            /// The in and out dates both point at the posting date, matching the single-day DATE_1
            /// and DATE_2 of the case.
            /// </summary>
            public override ILexem DateInPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.siaMkb);
                }
            }

            /// <summary>
            /// CODE_USL defaults to the research's economic code; the X-ray branch of FillSluch
            /// overwrites it for each research.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return new PriteTra.Expression.Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);
                }
            }

            /// <summary>
            /// Runs the base fill first, then overrides three fields. DET is copied from the case,
            /// so the case's DET must already be set, which FillSluch does before it calls FillUsl.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_90 usl = (SCHET_USL_90)su;
                usl.DET.Value = sluch.DET.Value;
                // The count is the object's quantity; FillSluch then replaces it with 1 for X-ray
                // research rows.
                usl.KOL_USL.Value = dr.Quantity.Value;
                usl.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the paths that FillCustom and CodeUslPath read, together with the research's
            /// internal code.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }
    }
}
