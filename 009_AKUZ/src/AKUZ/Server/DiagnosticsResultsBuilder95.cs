/*
 * Builds account case records from diagnostics-result entries, along with their oncology details
 * and service rows. The builder declares every attribute path the record must load. CreateNewSluch
 * then creates the case, and FillSluch copies the entry's fields, the oncology sub-records and one
 * or more service rows into it. Service rows come from the nested DiagnosticsResultsUslBuilder95,
 * which gets this builder in its constructor. It adds its own required paths to the same
 * collection and fills the row fields tied to this entity. FillSluch must set DET before it asks
 * for service rows, because the nested builder copies DET from the case.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server
{
    class DiagnosticsResultsBuilder95 : SchetBuilder95
    {
        /// <summary>
        /// Overrides the base builder's entity name and paths: the event, the post and the posting
        /// date are each read through the fields shown here.
        /// </summary>
        public override string Entity { get { return "AKUZ.DIAGNOSTICS_RESULTS"; } }
        public override Path EventPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
        public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
        public override Path DatePath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }

        /// <summary>
        /// Created once per builder and handed to every SchetBuilder.FillUsl call, so service rows
        /// use its paths and its FillCustom.
        /// </summary>
        private DiagnosticsResultsUslBuilder95 _pdBuilder;

        public DiagnosticsResultsBuilder95()
        {
            // The nested builder receives this instance through its base constructor as an
            // ISchetBuilder.
            _pdBuilder = new DiagnosticsResultsUslBuilder95(this);
        }
        /// <summary>
        /// The instance is created by entity name in the record's Apartment and added to
        /// SchetSluchs before it is returned. FillSluch later casts the case back to
        /// SCHET_SLUCH_95, so the entity name and that cast must stay in step.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_95 sluch = (SCHET_SLUCH_95)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_95", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base collection rather than replacing it. Every path read in
                // FillSluch and fillOnkUsl, down to the nested drug and injection-date links,
                // appears here.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));

                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));

                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));

                // StepAs narrows the path to the x-ray entity before it reaches the researches
                // collection. This matches the as-cast in FillSluch that chooses one service row
                // per research.
                pc.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                // The nested builder adds its own paths to the same collection; some of them
                // repeat paths already added above.
                _pdBuilder.CollectRequiredAttributes(pc);

                return pc;
            }
        }
        public override void FillZap(StringBuilder errBilder,
                                SCHET_ZAP sz,
                                OMS_POLICY policy,
                                PriteTra.Common.BaseObject bo)
        {
            // Adds nothing to the base behaviour.
            base.FillZap(errBilder, sz, policy, bo);
        }
        /// <summary>
        /// Fills the case in this order: fixed codes, dates and age group, diagnosis, then outcome
        /// codes with defaults, then the optional oncology block, then service rows, and finally
        /// the division code and the back-references to the source record.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_95 s = (SCHET_SLUCH_95)sluch;
            DIAGNOSTICS_RESULTS diagnostics = (DIAGNOSTICS_RESULTS)bo;
            AMBULANCE_EVENT ev = diagnostics.AmbulanceEvent;
            s.VIDPOM.Value = (int)VID_POM.PrimaryCare;
            s.IDSP.Value = (int)IDSP.Service;
            s.ED_COL.Value = diagnostics.Quantity.Value;
            s.NHISTORY.Value = ev.AmbulanceCard.Number.Value;
            // Both dates take the posting date, so every case covers a single day.
            s.DATE_1.Value = diagnostics.PostingDate.Value;
            s.DATE_2.Value = diagnostics.PostingDate.Value;
            // The age group comes from the DR of the parent record. If the record is dated the day
            // before DR plus 18 years, the sum is greater, so the case is Child. On that
            // anniversary itself the comparison is not strictly greater, so the case is Adult.
            DateTime del = s.SchetZap.DR.Value;
            if (del.AddYears(18) > s.DATE_1.Value)
            {
                s.DET.Value = (int)DET.Child;
            }
            else
            {
                s.DET.Value = (int)DET.Adult;
            }
            s.DS1.Value = diagnostics.Mkb.Value;
            // Each of the three reference links falls back to a fixed enum value when it is null.
            // Otherwise the code is copied from the linked reference record.
            if (diagnostics.V006MedicalTerms == null)
            {
                s.USL_OK.Value = (int)USL_OK.Ambulatory;
            }
            else
            {
                s.USL_OK.Value = diagnostics.V006MedicalTerms.IDUMP.Value;
            }
            if (diagnostics.V009Result == null)
            {
                s.RSLT.Value = (int)RSLT.DynamicObservation;
            }
            else
            {
                s.RSLT.Value = diagnostics.V009Result.IDRMP.Value;
            }
            if (diagnostics.V012Outcome == null)
            {
                s.ISHOD.Value = (int)ISHOD.NoChange;
            }
            else
            {
                s.ISHOD.Value = diagnostics.V012Outcome.IDIZ.Value;
            }
            #region Sluch_ONK
            // The oncology block is built only when a treatment case is linked. It is filled
            // completely and is attached to the case only at the end of the block.
            if (diagnostics.OnkTreatmentCase != null)
            {
                SCHET_ONK_SL sos = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // N018OnkReas takes precedence over N000Ds1T. If both are null, DS1_T stays unset.
                if (diagnostics.OnkTreatmentCase.N018OnkReas != null)
                {
                    sos.DS1_T.Value = (int)diagnostics.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (diagnostics.OnkTreatmentCase.N000Ds1T != null)
                {
                    sos.DS1_T.Value = diagnostics.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }

                if (diagnostics.OnkTreatmentCase.N002OnkStad != null)
                {
                    sos.STAD.Value = (int)diagnostics.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (diagnostics.OnkTreatmentCase.N003OnkT != null)
                {
                    sos.ONK_T.Value = (int)diagnostics.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (diagnostics.OnkTreatmentCase.N004OnkN != null)
                {
                    sos.ONK_N.Value = (int)diagnostics.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (diagnostics.OnkTreatmentCase.N005OnkM != null)
                {
                    sos.ONK_M.Value = (int)diagnostics.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is set to 1 only when the source flag is present and true. A null or false
                // flag leaves it unset.
                if (!diagnostics.OnkTreatmentCase.MTSTZ.IsNull && diagnostics.OnkTreatmentCase.MTSTZ.Value)
                {
                    sos.MTSTZ.Value = 1;
                }
                // Each optional numeric value is copied only when it is non-null, so a missing
                // source value leaves the target field unset rather than zero.
                if (!diagnostics.OnkTreatmentCase.SOD.IsNull)
                {
                    sos.SOD.Value = diagnostics.OnkTreatmentCase.SOD.Value;
                }
                if (!diagnostics.OnkTreatmentCase.K_FR.IsNull)
                {
                    sos.K_FR.Value = diagnostics.OnkTreatmentCase.K_FR.Value;
                }
                if (!diagnostics.OnkTreatmentCase.Weight.IsNull)
                {
                    sos.WEI.Value = diagnostics.OnkTreatmentCase.Weight.Value;
                }
                if (!diagnostics.OnkTreatmentCase.Height.IsNull)
                {
                    sos.HEI.Value = diagnostics.OnkTreatmentCase.Height.Value;
                }
                if (!diagnostics.OnkTreatmentCase.BSA.IsNull)
                {
                    sos.BSA.Value = diagnostics.OnkTreatmentCase.BSA.Value;
                }
                // Each diagnostic entry becomes a new SCHET_B_DIAG created in the case's Apartment
                // and added to the oncology block.
                foreach (BaseObject bObj in diagnostics.OnkTreatmentCase.BDiags)
                {
                    B_DIAG bDiag = (B_DIAG)bObj;
                    SCHET_B_DIAG sDiag = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    // The diagnostic type decides which reference supplies the code. Type c1 reads
                    // N007OnkMrf, and any other type reads N010OnkIgh.
                    sDiag.DIAG_CODE.Value = (bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value);
                    // The diagnostic type again picks which of the two result links is read, and a
                    // result is written only when that link is present.
                    if (bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    {
                        sDiag.DIAG_RSLT.Value = (bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value);
                    }
                    sDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    // The diagnostic date is optional; the other fields are copied without a null
                    // check.
                    if (!bDiag.DIAG_DATE.IsNull)
                    {
                        sDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    }
                    sDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                    sos.SchetBDiags.Add(sDiag);
                }
                // Each protocol entry becomes a SCHET_B_PROT, carrying the protocol code and its
                // date.
                foreach (BaseObject bObj in diagnostics.OnkTreatmentCase.BProts)
                {
                    B_PROT bProt = (B_PROT)bObj;
                    SCHET_B_PROT p = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    p.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    p.D_PROT.Value = bProt.D_PROT.Value;
                    sos.SchetBProts.Add(p);
                }
                // Service rows are created with AddNewChild on the block's own collection, unlike
                // the Apartment.GetInstance calls used for diagnostics and protocols.
                foreach (ONKO_SERVICE onkSrv in diagnostics.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL sou = (SCHET_ONK_USL)sos.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(sou, onkSrv);
                }
                s.SchetOnkSls = sos;
            }
            #endregion Sluch_ONK
            #region Usl
            // The source record is an x-ray subtype in some cases. If it has at least one
            // research, one service row is built per research; otherwise exactly one row is built
            // from the general paths.
            X_RAY_DIAGNOSTICS dia = bo as X_RAY_DIAGNOSTICS;
            if (dia != null && dia.XRayResearchess.Count > 0)
            {
                foreach (X_RAY_RESEARCHES ass in dia.XRayResearchess)
                {
                    // The three assignments below run after FillUsl returns, so they replace
                    // whatever FillUsl set on those fields. For example, KOL_USL ends as one even
                    // when the entry's quantity is three.
                    SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", bo, _pdBuilder);
                    su.ServiceId.Value = ass.XRayResearchesID.Value;
                    su.CODE_USL.Value = ass.Research.EconomicCode.Value;
                    su.KOL_USL.Value = decimal.One;
                }
            }
            else
            {
                SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", bo, _pdBuilder);
            }
            #endregion Usl
            // The cast to MEDICAL_RECORD reaches the post, and the division's CodeMz becomes the
            // case's PODR. The nested builder's FillCustom does the same for each service row.
            s.PODR.Value = ((MEDICAL_RECORD)diagnostics).Post.Division.CodeMz.Value;
            // These two fields tie the case back to the source record's ID and data index.
            s.Event.Value = diagnostics.MedicalRecordID.Value;
            s.EntityIndex.Value = diagnostics.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service into its account row. Each reference code is written only
        /// when its link is present, and PPTR becomes 1 when the flag is true.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl,
                        ONKO_SERVICE os)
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
            // Each drug entry becomes a child row. Its registration number comes from N020OnkLekp
            // when that link is set, otherwise from V011Drug, and it stays unset when neither link
            // is set.
            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR slp = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lekPr.N020OnkLekp != null)
                {
                    slp.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lekPr.V011Drug != null)
                {
                    slp.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
                }

                if (lekPr.V024DoprKr != null)
                {
                    slp.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
                }
                // The injection dates are joined in yyyy-MM-dd form, each followed by a semicolon,
                // so two dates give two date strings and a trailing semicolon. An empty list gives
                // an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject bo in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lpdiLink = (LEK_PR_DATE_INJ_LINK)bo;
                    sb.AppendFormat("{0:yyyy-MM-dd};", lpdiLink.DATE_INJ.Value);
                }
                slp.DATE_INJ.Value = sb.ToString();
            }
        }
        /// <summary>
        /// Supplies the generic service-row builder with this entity's paths. The entry date and
        /// the exit date both point at the posting date, which matches the single-day case.
        /// </summary>
        private class DiagnosticsResultsUslBuilder95 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder95(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }
            public override Path LpuPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); } }
            public override Path DivisionPath { get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); } }
            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
            public override ILexem DateInPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
            public override ILexem DateOutPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
            public override ILexem DsPath { get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); } }
            public override ILexem CodeUslPath { get { return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode); } }

            /// <summary>
            /// Runs after the base fill. DET is copied from the case, so FillSluch sets the case's
            /// DET before it calls FillUsl. Quantity becomes the row's KOL_USL, and the division's
            /// CodeMz becomes its PODR.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS diagnostics = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_95 s = (SCHET_USL_95)su;
                s.DET.Value = sluch.DET.Value;
                s.KOL_USL.Value = diagnostics.Quantity.Value;
                s.PODR.Value = ((MEDICAL_RECORD)diagnostics).Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Called from the outer RequiredAttributes. It adds the division codes, the research's
            /// internal code and the quantity that service rows read.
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
