/*
 * Turns one DIAGNOSTICS_RESULTS object into a SCHET_SLUCH_173 case record, along with its oncology
 * sub-records and its service rows. CreateNewSluch makes the case and attaches it to its
 * SCHET_ZAP. FillSluch then copies the case fields, builds the optional SCHET_ONK_SL tree, and
 * hands service rows to SchetBuilder.FillUsl through the nested DiagnosticsResultsUslBuilder173.
 * RequiredAttributes gathers the attribute paths those steps read, including the nested builder's
 * own paths. The nested builder is bound to this instance and kept in _pdBuilder.
 */
using System.Text;

using AKUZ.Entities;

using AKUZ.Server;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using VCLib.Common;

namespace AKUZ.Server
{
    internal class DiagnosticsResultsBuilder173 : SchetBuilder173
    {
        /// <summary>
        /// Created once in the constructor and bound to this builder. RequiredAttributes uses it to
        /// append its own paths, and FillSluch passes it to SchetBuilder.FillUsl.
        /// </summary>
        private DiagnosticsResultsUslBuilder173 _pdBuilder;

        #region ISchetBuilder

        public override string Entity => DIAGNOSTICS_RESULTS._Entity;

        /// <summary>
        /// EventPath, PostPath and DatePath point at the ambulance event, the post and the posting
        /// date. FillSluch uses that same posting date for both DATE_1 and DATE_2.
        /// </summary>
        public override Path EventPath => new(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);

        public override Path PostPath => new(MEDICAL_RECORD.sipPost);

        public override Path DatePath => new(AMBULANCE_CARD_RECORD.siaPostingDate);

        public DiagnosticsResultsBuilder173()
        {
            // Passing this binds the nested builder to the outer one. RequiredAttributes calls
            // _pdBuilder, so the field must be set here before any other member is used.
            _pdBuilder = new DiagnosticsResultsUslBuilder173(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // This cast requires SCHET_SLUCH_173._Entity to produce a SCHET_SLUCH_173, and
            // FillSluch casts back to that type.
            var sluch = (SCHET_SLUCH_173)sz.Apartment.GetInstance(SCHET_SLUCH_173._Entity, true);
            // The new case is added to the SchetSluchs of the SCHET_ZAP it was created for, which
            // gives FillSluch a case whose SchetZap supplies the birth date.
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Starts from the base list and appends each attribute that FillSluch and fillOnkUsl read.
        /// Keep the two in step: any new read there needs a matching path here.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                var result = base.RequiredAttributes;
                result.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

                // Paths that start at silOnkTreatmentCase reach ONK_TREATMENT_CASE and its BDiags,
                // BProts and OnkoServices collections. They mirror the block that FillSluch runs
                // when OnkTreatmentCase is set.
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

                // Top-level attributes that feed ED_COL, DS1, USL_OK, RSLT and ISHOD.
                result.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
                result.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                result.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
                // Adds the service builder's paths: its base set plus Quantity, which FillCustom
                // reads.
                _pdBuilder.CollectRequiredAttributes(result);

                return result;
            }
        }
        /// <summary>
        /// Adds nothing beyond the base record fill.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// The casts assume the case came from CreateNewSluch and that bo is a DIAGNOSTICS_RESULTS.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            var sluch173 = (SCHET_SLUCH_173)sluch;
            var diagnosticsResults = (DIAGNOSTICS_RESULTS)bo;
            var ambulanceEvent = diagnosticsResults.AmbulanceEvent;
            // VIDPOM and IDSP are fixed values, the same for every case this builder fills.
            sluch173.VIDPOM.Value = 1;
            sluch173.IDSP.Value = 28;
            // Quantity is converted to decimal. FillCustom converts it the same way for KOL_USL.
            sluch173.ED_COL.Value = (decimal)diagnosticsResults.Quantity.Value;
            sluch173.NHISTORY.Value = ambulanceEvent.AmbulanceCard.Number.Value;
            // Both dates are the posting date, so every case spans exactly one day.
            sluch173.DATE_1.Value = diagnosticsResults.PostingDate.Value;
            sluch173.DATE_2.Value = diagnosticsResults.PostingDate.Value;
            // DET is 1 when the 18th birthday falls after DATE_1. A case dated the day before that
            // birthday gives 1; a case dated on the birthday gives 0, because the comparison is
            // strict. The birth date is read through sluch173.SchetZap, so that link and its DR
            // must already be set.
            if (sluch173.SchetZap.DR.Value.AddYears(18) > sluch173.DATE_1.Value)
                sluch173.DET.Value = 1;
            else
                sluch173.DET.Value = 0;
            sluch173.DS1.Value = diagnosticsResults.Mkb.Value;
            // When a reference is missing, a fixed fallback is used: USL_OK becomes 3, and RSLT
            // and ISHOD each become 304.
            if (diagnosticsResults.V006MedicalTerms == null)
                sluch173.USL_OK.Value = 3;
            else
                sluch173.USL_OK.Value = diagnosticsResults.V006MedicalTerms.IDUMP.Value;

            if (diagnosticsResults.V009Result == null)
                sluch173.RSLT.Value = 304;
            else
                sluch173.RSLT.Value = diagnosticsResults.V009Result.IDRMP.Value;
            if (diagnosticsResults.V012Outcome == null)
                sluch173.ISHOD.Value = 304;
            else
                sluch173.ISHOD.Value = diagnosticsResults.V012Outcome.IDIZ.Value;
            // Without OnkTreatmentCase, no oncology record is built and SchetOnkSls is never
            // assigned.
            if (diagnosticsResults.OnkTreatmentCase != null)
            {
                var schetOnkSl = (SCHET_ONK_SL)sluch173.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
                // N018OnkReas takes priority over N000Ds1T. If neither is set, DS1_T stays
                // unassigned.
                if (diagnosticsResults.OnkTreatmentCase.N018OnkReas != null)
                    schetOnkSl.DS1_T.Value = diagnosticsResults.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                else if (diagnosticsResults.OnkTreatmentCase.N000Ds1T != null)
                    schetOnkSl.DS1_T.Value = diagnosticsResults.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                // Each stage or TNM code is written only when its reference exists; otherwise the
                // field stays unset.
                if (diagnosticsResults.OnkTreatmentCase.N002OnkStad != null)
                    schetOnkSl.STAD.Value = diagnosticsResults.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                if (diagnosticsResults.OnkTreatmentCase.N003OnkT != null)
                    schetOnkSl.ONK_T.Value = diagnosticsResults.OnkTreatmentCase.N003OnkT.ID_T.Value;
                if (diagnosticsResults.OnkTreatmentCase.N004OnkN != null)
                    schetOnkSl.ONK_N.Value = diagnosticsResults.OnkTreatmentCase.N004OnkN.ID_N.Value;
                if (diagnosticsResults.OnkTreatmentCase.N005OnkM != null)
                    schetOnkSl.ONK_M.Value = diagnosticsResults.OnkTreatmentCase.N005OnkM.ID_M.Value;
                // MTSTZ is written as 1 only when the source is non-null and true. False or null
                // both leave it unassigned.
                if (!diagnosticsResults.OnkTreatmentCase.MTSTZ.IsNull && diagnosticsResults.OnkTreatmentCase.MTSTZ.Value)
                    schetOnkSl.MTSTZ.Value = 1;
                if (!diagnosticsResults.OnkTreatmentCase.SOD.IsNull)
                    schetOnkSl.SOD.Value = diagnosticsResults.OnkTreatmentCase.SOD.Value;
                if (!diagnosticsResults.OnkTreatmentCase.K_FR.IsNull)
                    schetOnkSl.K_FR.Value = diagnosticsResults.OnkTreatmentCase.K_FR.Value;
                if (!diagnosticsResults.OnkTreatmentCase.Weight.IsNull)
                    schetOnkSl.WEI.Value = diagnosticsResults.OnkTreatmentCase.Weight.Value;
                if (!diagnosticsResults.OnkTreatmentCase.Height.IsNull)
                    schetOnkSl.HEI.Value = diagnosticsResults.OnkTreatmentCase.Height.Value;
                if (!diagnosticsResults.OnkTreatmentCase.BSA.IsNull)
                    schetOnkSl.BSA.Value = diagnosticsResults.OnkTreatmentCase.BSA.Value;
                foreach (BaseObject item in diagnosticsResults.OnkTreatmentCase.BDiags)
                {
                    var bDiag = (B_DIAG)item;
                    var schetBDiag = (SCHET_B_DIAG)sluch173.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
                    // DIAG_TIP 1 takes the N007OnkMrf code. Any other value, for example 2, takes
                    // N010OnkIgh. The chosen reference is dereferenced directly, so it must exist
                    // for every row.
                    schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                    // This guard checks the result reference that matches DIAG_TIP. For example, a
                    // type 1 row that has only N011OnkIghRt leaves DIAG_RSLT unassigned.
                    if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                        schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                    // The type is copied as is, so the exported row keeps the same branch choice
                    // made above.
                    schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    if (!bDiag.DIAG_DATE.IsNull)
                        schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    // REC_RSLT is copied without an IsNull check, unlike DIAG_DATE just above.
                    schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                    // Each diagnostic row is created in the case's Apartment and then added to the
                    // oncology record's SchetBDiags.
                    schetOnkSl.SchetBDiags.Add(schetBDiag);
                }
                foreach (BaseObject item in diagnosticsResults.OnkTreatmentCase.BProts)
                {
                    var bProt = (B_PROT)item;
                    var schetBProt = (SCHET_B_PROT)sluch173.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
                    // N001OnkPrOt is read without a null check, so every B_PROT row needs it.
                    schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    schetBProt.D_PROT.Value = bProt.D_PROT.Value;
                    schetOnkSl.SchetBProts.Add(schetBProt);
                }
                foreach (ONKO_SERVICE onkoService in diagnosticsResults.OnkTreatmentCase.OnkoServices)
                {
                    // Service rows are created through AddNewChild on SchetOnkUsls, whereas
                    // diagnostic and protocol rows are created with GetInstance and added
                    // explicitly.
                    var schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, onkoService);
                }
                // The oncology record is attached only after all its child rows are filled.
                sluch173.SchetOnkSls = schetOnkSl;
            }
            // Service rows are built after DET is set, because FillCustom copies sluch.DET into
            // each row.
            SchetBuilder.FillUsl(sluch, SCHET_USL_173._Entity, diagnosticsResults, _pdBuilder);
            // Event and EntityIndex link the case back to its source medical record and data
            // index.
            sluch173.Event.Value = diagnosticsResults.MedicalRecordID.Value;
            sluch173.EntityIndex.Value = diagnosticsResults.DataIndex;
        }
        /// <summary>
        /// Copies an ONKO_SERVICE into a SCHET_ONK_USL. Each optional field is written only when
        /// its value or reference is present.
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
            // PPTR is written as 1 only when the flag is true; otherwise it stays unassigned.
            if (os.PPTR.Value)
                schetOnkUsl.PPTR.Value = 1;
            // Each LEK_PR becomes one SCHET_LEK_PR child. REGNUM prefers N020OnkLekp's ID_LEKP and
            // falls back to V011Drug's S_NUM_REG; with neither, it stays unset.
            foreach (LEK_PR lekPr in os.LekPrs)
            {
                var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lekPr.N020OnkLekp != null)
                    schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                else if (lekPr.V011Drug != null)
                    schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
                if (lekPr.V024DoprKr != null)
                    schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
                // Each injection date is written as yyyy-MM-dd followed by a semicolon. Two
                // injections give "yyyy-MM-dd;yyyy-MM-dd;" with a trailing semicolon, and no
                // injections give an empty string.
                var sb = new StringBuilder();
                foreach (BaseObject item in lekPr.LekPrDateInjLinks)
                {
                    var dateInj = (LEK_PR_DATE_INJ_LINK)item;
                    sb.AppendFormat("{0:yyyy-MM-dd};", dateInj.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Supplies the paths and custom fill for service rows built by SchetBuilder.FillUsl for
        /// this kind of case.
        /// </summary>
        private class DiagnosticsResultsUslBuilder173 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder173(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            /// <summary>
            /// The LPU comes from the ambulance card, and the division comes from the post's
            /// resource.
            /// </summary>
            public override Path LpuPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

            public override Path DivisionPath => new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);

            public override Path PostPath => new(MEDICAL_RECORD.sipPost);

            /// <summary>
            /// Entry and exit dates both use the posting date, matching DATE_1 and DATE_2 on the
            /// case.
            /// </summary>
            public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            public override ILexem DateOutPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            public override ILexem DsPath => new Path(DIAGNOSTICS_RESULTS.siaMkb);

            /// <summary>
            /// The service code is the economic code of the medical service referenced by
            /// sipResearch.
            /// </summary>
            public override ILexem CodeUslPath => new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);

            /// <summary>
            /// Runs the base fill first. It then copies DET from the case, which FillSluch has
            /// already set, and puts the same decimal quantity as ED_COL into KOL_USL.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var diagnosticsResults = (DIAGNOSTICS_RESULTS)bo;
                su.DET.Value = sluch.DET.Value;
                su.KOL_USL.Value = (decimal)diagnosticsResults.Quantity.Value;
            }

            /// <summary>
            /// Adds Quantity to the base paths because FillCustom reads it.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }
        #endregion
    }
}
