/*
 * Turns one diagnostics-result object into a billing case of type SCHET_SLUCH_06, with an optional
 * oncology block and service rows. CreateNewSluch makes an empty case and attaches it to the given
 * record. FillSluch copies dates, diagnosis, the under-18 flag, outcome codes and oncology details
 * onto that case. It then hands service rows to SchetBuilder.FillUsl together with the nested
 * service builder. RequiredAttributes lists the attribute paths these methods read, so the source
 * objects arrive with those values loaded, and the nested builder appends its own paths to the
 * same collection.
 */
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for DIAGNOSTICS_RESULTS objects; it relies on SchetBuilder06 for the shared
    /// record-level work and overrides the case-level filling.
    /// </summary>
    internal class DiagnosticsResultsBuilder06:SchetBuilder06
    {
        /// <summary>
        /// Service-row builder created once per instance with this builder as its owner;
        /// RequiredAttributes and FillSluch both use it.
        /// </summary>
        private DiagnosticsResultsUslBuilder06 _pdBuilder;

        /// <summary>
        /// Entity name in the same dotted form that GetInstance takes elsewhere in this file.
        /// </summary>
        public override string Entity
        {
            get
            {
                return "AKUZ.DIAGNOSTICS_RESULTS";
            }
        }

        /// <summary>
        /// Path from the card record to its ambulance event; FillSluch walks the same link to reach
        /// the card number.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// The posting date is the only date used: it fills DATE_1 and DATE_2 here and both
        /// service-date paths in the nested builder.
        /// </summary>
        public override Path DatePath
        {
            get
            {
                return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            }
        }

        /// <summary>
        /// The nested builder takes this instance, so it is created in the constructor body, after
        /// the base constructor has finished.
        /// </summary>
        public DiagnosticsResultsBuilder06(): base()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder06(this);
        }

        /// <summary>
        /// The instance comes from the record's apartment by type name and is cast to
        /// SCHET_SLUCH_06, the same type FillSluch casts back to, so the two methods must agree on
        /// it. The case is added to sz.SchetSluchs before it is returned.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sluch = ((SCHET_SLUCH_06)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_06"));
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection and appends to it, so paths the base requires
                // stay in the list.
                var pc = base.RequiredAttributes;
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                // Card number reached through event and card, matching ae.AmbulanceCard.Number in
                // FillSluch.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                // Every reference code and value that the oncology branch of FillSluch and
                // fillOnkUsl may read, including nested diagnostics, contraindications, services,
                // drugs and injection dates.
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
                // Direct attributes of the result that FillSluch reads for ED_COL, DS1 and the
                // three outcome references.
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));

                // The nested builder adds the division codes and quantity a second time; whether
                // duplicates collapse depends on PathsCollection.
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        /// <summary>
        /// Adds nothing to the base record filling.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Expects sluch to be a SCHET_SLUCH_06 from CreateNewSluch and bo to be a
        /// DIAGNOSTICS_RESULTS; any other types throw on the casts below.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch,BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_06 s = (SCHET_SLUCH_06)sluch;
            DIAGNOSTICS_RESULTS ar = (DIAGNOSTICS_RESULTS)bo;
            // The event and its card are read without null checks, so both must be loaded.
            AMBULANCE_EVENT ae = ar.AmbulanceEvent;

            // Fixed codes written to every case this builder produces.
            s.VIDPOM.Value = 1;
            s.IDSP.Value = 28;
            s.ED_COL.Value = ar.Quantity.Value;
            s.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // Start and end date are both the posting date, so each case covers a single day.
            s.DATE_1.Value = ar.PostingDate.Value;
            s.DATE_2.Value = ar.PostingDate.Value;
            // DET is 1 when the patient is under 18 on DATE_1: a birth date 18 years before DATE_1
            // plus one day gives DR+18 later than DATE_1, so DET is 1; on the 18th birthday itself
            // the dates are equal, not greater, so DET is 0. The birth date comes from the record
            // this case is attached to.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value)
            {
                s.DET.Value = 1;
            }
            else
            {
                s.DET.Value = 0;
            }
            s.DS1.Value = ar.Mkb.Value;
            // Each of the three outcome references falls back to a fixed code when it is missing:
            // USL_OK to 3, RSLT and ISHOD to 304.
            if(ar.V006MedicalTerms == null)
            {
                s.USL_OK.Value = 3;
            }
            else
            {
                s.USL_OK.Value = ar.V006MedicalTerms.IDUMP.Value;
            }

            if(ar.V009Result == null)
            {
                s.RSLT.Value = 304;
            }
            else
            {
                s.RSLT.Value = ar.V009Result.IDRMP.Value;
            }
            

            if(ar.V012Outcome == null)
            {
                s.ISHOD.Value = 304;
            }
            else
            {
                s.ISHOD.Value = ar.V012Outcome.IDIZ.Value;
            }

            // The oncology block is built only when the result has a treatment case; it is
            // attached to the case at the end of this branch.
            if(ar.OnkTreatmentCase != null)
            {
                SCHET_ONK_SL onkSl = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL");
                // The reason reference takes priority over the N000 reference for DS1_T; with
                // neither present, DS1_T stays unset.
                if(ar.OnkTreatmentCase.N018OnkReas != null)
                {
                    onkSl.DS1_T.Value = ar.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if(ar.OnkTreatmentCase.N000Ds1T != null)
                {
                    onkSl.DS1_T.Value = ar.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                // Each staging reference is copied only when present, otherwise the field stays
                // unset.
                if (ar.OnkTreatmentCase.N002OnkStad != null)
                {
                    onkSl.STAD.Value = ar.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (ar.OnkTreatmentCase.N003OnkT != null)
                {
                    onkSl.ONK_T.Value = ar.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (ar.OnkTreatmentCase.N004OnkN != null)
                {
                    onkSl.ONK_N.Value = ar.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (ar.OnkTreatmentCase.N005OnkM != null)
                {
                    onkSl.ONK_M.Value = ar.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // A true flag becomes 1; false or null leaves MTSTZ unset.
                if (!ar.OnkTreatmentCase.MTSTZ.IsNull && ar.OnkTreatmentCase.MTSTZ.Value)
                {
                    onkSl.MTSTZ.Value = 1;
                }
                // Numeric values are copied only when not null.
                if (!ar.OnkTreatmentCase.SOD.IsNull)
                {
                    onkSl.SOD.Value = ar.OnkTreatmentCase.SOD.Value;
                }
                if (!ar.OnkTreatmentCase.K_FR.IsNull)
                {
                    onkSl.K_FR.Value = ar.OnkTreatmentCase.K_FR.Value;
                }
                if (!ar.OnkTreatmentCase.Weight.IsNull)
                {
                    onkSl.WEI.Value = ar.OnkTreatmentCase.Weight.Value;
                }
                if (!ar.OnkTreatmentCase.Height.IsNull)
                {
                    onkSl.HEI.Value = ar.OnkTreatmentCase.Height.Value;
                }
                if (!ar.OnkTreatmentCase.BSA.IsNull)
                {
                    onkSl.BSA.Value = ar.OnkTreatmentCase.BSA.Value;
                }

                // One SCHET_B_DIAG per source diagnostic. DIAG_TIP 1 takes its code from
                // N007OnkMrf; any other value takes it from N010OnkIgh. With DIAG_TIP 2, for
                // example, the code is N010OnkIgh.ID_Igh.
                foreach (B_DIAG bDiag in ar.OnkTreatmentCase.BDiags)
                {
                    var schetBDiag = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG");
                    schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1
                                                        ? bDiag.N007OnkMrf.ID_Mrf.Value
                                                        : bDiag.N010OnkIgh.ID_Igh.Value;
                    // The guard checks the result reference that DIAG_TIP selects, so DIAG_RSLT
                    // stays unset when that reference is missing.
                    if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    {
                        schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1
                                                ? bDiag.N008OnkMrfRt.ID_R_M.Value
                                                : bDiag.N011OnkIghRt.ID_R_I.Value;
                    }
                    // The type is copied unchanged, so the output keeps the same DIAG_TIP that
                    // chose the code and result above.
                    schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    if (!bDiag.DIAG_DATE.IsNull)
                    {
                        schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    }
                    // REC_RSLT is copied without a null check, unlike DIAG_DATE.
                    schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;

                    onkSl.SchetBDiags.Add(schetBDiag);
                }

                // One SCHET_B_PROT per contraindication, carrying its code and date.
                foreach (B_PROT bProt in ar.OnkTreatmentCase.BProts)
                {
                    var schetBProt = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT");
                    schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    schetBProt.D_PROT.Value = bProt.D_PROT.Value;

                    onkSl.SchetBProts.Add(schetBProt);
                }

                // Service children come from AddNewChild on the oncology block's collection rather
                // than from the apartment, then fillOnkUsl fills each one.
                foreach(ONKO_SERVICE os in ar.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)onkSl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, os);
                }

                s.SchetOnkSls = onkSl;
            }

            // Runs after DET is set, because the nested builder's FillCustom copies sluch.DET into
            // each service row.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_06", ar, _pdBuilder);
            // PODR takes the division's CodeMz, the same value FillCustom writes to each service
            // row.
            s.PODR.Value = ar.Post.Division.CodeMz.Value;  
            // Links the case back to its source record and the source's position in the loaded
            // data.
            s.Event.Value = ar.MedicalRecordID.Value;
            s.EntityIndex.Value = ar.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service. Each optional code or value is written only when present,
        /// so missing source data leaves the target field unset rather than set to a default.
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

            if (!os.SOD.IsNull)
            {
                schetOnkUsl.SOD.Value = os.SOD.Value;
            }

            if (!os.LUCH_SNS.IsNull)
            {
                schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;
            }

            // PPTR is read as a boolean with no null check; only true writes 1.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }

            // One drug row per source drug. REGNUM prefers the N020 reference over the V011
            // registration number, and with neither present it stays unset.
            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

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

                // Each injection date is written as yyyy-MM-dd followed by a semicolon, so two
                // dates give two semicolon-terminated entries and no dates give an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK lpd in lp.LekPrDateInjLinks)
                {
                    sb.AppendFormat("{0:yyyy-MM-dd};", lpd.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Supplies service-level paths and per-row values for FillUsl; it shares the owning case
        /// builder passed to its constructor.
        /// </summary>
        private class DiagnosticsResultsUslBuilder06 : SchetUslBuilder
        {
            public override Path LpuPath
            {
                get
                {
                    // The LPU is reached through the ambulance card, not through the event path
                    // the case builder uses.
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
            /// Entry and exit dates both use the posting date, matching DATE_1 and DATE_2 of the
            /// case.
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
            /// Service code comes from the code of the research's medical service.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode);
                }
            }

            internal DiagnosticsResultsUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// Runs the base filling first, then overwrites DET, KOL_USL and PODR with the case's
            /// age flag, the result's quantity and the division CodeMz, so these three fields match
            /// the case.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS ar = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_06 s = (SCHET_USL_06)su;

                s.DET.Value = sluch.DET.Value;
                s.KOL_USL.Value = ar.Quantity.Value;
                s.PODR.Value = ar.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division codes and quantity that FillCustom reads, after whatever the base
            /// collects.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }
    }
}
