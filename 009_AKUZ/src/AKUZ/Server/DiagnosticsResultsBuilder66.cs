/*
 * Turns diagnostics-result records into invoice case entries (SCHET_SLUCH_66), each with one
 * service line, and then merges cases that belong to the same ambulance event. FillSluch copies
 * dates, an age flag, the diagnosis and classifier codes, and builds an oncology sub-record when a
 * treatment case is linked. It hands the service line to the nested usl builder and registers the
 * case in rlist, keyed by event ID (plus CODE_MES1 when present) and by posting date.
 * DoCustomAction runs after the FillSluch calls and keeps one case per key, pulling the services
 * and referrals of the other cases into it. RequiredAttributes gathers every attribute path the
 * fill methods read, including those the nested builder adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    /// <summary>
    /// rlist collects cases across FillSluch calls and is emptied only by DoCustomAction, so this
    /// instance carries state between those calls.
    /// </summary>
    class DiagnosticsResultsBuilder66 : SchetBuilder66
    {
        /// <summary>
        /// This service-line builder is bound to this instance. FillSluch passes it to
        /// SchetBuilder.FillUsl, and RequiredAttributes asks it for its extra paths.
        /// </summary>
        private readonly DiagnosticsResultsUslBuilder66 _pdBuilder;
        /// <summary>
        /// Stays null unless the DIAGNOSTICS_RESULTS description declares an xMGI attribute. Every
        /// use is guarded by a null check, so both the required path and the MGI value are skipped
        /// in that case.
        /// </summary>
        private PriteTra.Expression.StepString _mgi;

        public DiagnosticsResultsBuilder66()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder66(this);
            // The check runs once, at construction, so an existing instance keeps whatever it
            // found then.
            if (BaseObject.GetObjectDescription("AKUZ.DIAGNOSTICS_RESULTS").Attributes.Contains("xMGI"))
            {
                _mgi = new PriteTra.Expression.StepString("xMGI");
            }

        }

        /// <summary>
        /// This same description name is probed for xMGI in the constructor.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.DIAGNOSTICS_RESULTS"; }
        }

        public override Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get
            {
                return new Path(MEDICAL_RECORD.sipPost);
            }
        }

        /// <summary>
        /// FillSluch also uses the posting date for both DATE_1 and DATE_2 and as the inner
        /// grouping key in rlist.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        /// <summary>
        /// Creates the 66-specific case in the record's apartment and attaches it to the record
        /// before returning it. FillSluch casts its case to SCHET_SLUCH_66, and that cast succeeds
        /// for cases made here.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_66 res = (SCHET_SLUCH_66)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_66", true);
            sz.SchetSluchs.Add(res);
            return res;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base list and appends to it. The entries mirror what FillSluch,
                // fillOnkUsl and the oncology mapping read, so a new attribute read in those
                // methods belongs here as well.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaNumber));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                // Paths under silOnkTreatmentCase cover the oncology sub-record built in
                // FillSluch: the case itself, its B_DIAG and B_PROT lists, and each ONKO_SERVICE
                // with its drug entries and injection dates.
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
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sichONK_GROUP));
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
                pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM, MES_DRUG_THERAPY_SCHEME.siaCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
                // The xMGI path is added only when the constructor found that attribute.
                if (_mgi != null)
                {
                    pc.Add(_mgi);
                }
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));

                // The nested builder appends its own paths last: execution times, the research
                // internal code and the directing LPU code.
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        /// <summary>
        /// Adds nothing to the base record fill.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Expects sluch to be a SCHET_SLUCH_66 and bo a DIAGNOSTICS_RESULTS, and the casts throw
        /// otherwise. Missing classifier or section data is reported as lines in errBilder instead
        /// of by exception, and filling goes on.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_66 sl66 = (SCHET_SLUCH_66)sluch;
            DIAGNOSTICS_RESULTS ar = (DIAGNOSTICS_RESULTS)bo;
            // VIDPOM, IDSP and later FOR_POM get the same fixed codes for every case built here.
            sl66.VIDPOM.Value = 1;
            sl66.IDSP.Value = 4;
            sl66.NHISTORY.Value = ar.Number.Value.ToString();

            // Both dates start as the posting date. DoCustomAction may later move DATE_1 of a
            // surviving case back to the earliest posting date in its group.
            sl66.DATE_1.Value = ar.PostingDate.Value;
            sl66.DATE_2.Value = ar.PostingDate.Value;
            // DET is 1 when birth date plus 18 years falls after DATE_1, so someone seen the day
            // before their 18th birthday gets 1. On the birthday itself the comparison is not
            // greater, giving 0. Without a birth date DET stays unset.
            if (!sl66.SchetZap.DR.IsNull)
            {
                if (sl66.SchetZap.DR.Value.AddYears(18) > sl66.DATE_1.Value)
                {
                    sl66.DET.Value = 1;
                }
                else
                {
                    sl66.DET.Value = 0;
                }
            }

            sl66.DS1.Value = ar.Mkb.Value;
            sl66.FOR_POM.Value = 3;

            // For X_RAY_DIAGNOSTICS records each missing classifier falls back to a fixed code
            // (USL_OK 3, RSLT 301, ISHOD 306). Other record types get an error line, and the field
            // stays unset.
            if (ar.V006MedicalTerms == null)
            {
                if (ar is X_RAY_DIAGNOSTICS)
                {
                    sl66.USL_OK.Value = 3;
                }
                else
                {
                    errBilder.AppendLine("Не указано условие оказания медицинской помощи.");
                }
            }
            else
            {
                sl66.USL_OK.Value = ar.V006MedicalTerms.IDUMP.Value;
            }

            if (ar.V009Result == null)
            {
                if (ar is X_RAY_DIAGNOSTICS)
                {
                    sl66.RSLT.Value = 301;
                }
                else
                {
                    errBilder.AppendLine("Не указан результат обращения.");
                }
            }
            else
            {
                sl66.RSLT.Value = ar.V009Result.IDRMP.Value;
                int hg;
                // GRZD is set only when the result code is a key in ExaminationBaseBuilder66.HG.
                // The X-ray fallback to 301 skips this lookup, so GRZD stays unset there.
                if (ExaminationBaseBuilder66.HG.TryGetValue(ar.V009Result.IDRMP.Value, out hg))
                {
                    sl66.GRZD.Value = hg;
                }
            }

            if (ar.V012Outcome == null)
            {
                if (ar is X_RAY_DIAGNOSTICS)
                {
                    sl66.ISHOD.Value = 306;
                }
                else
                {
                    errBilder.AppendLine("Не указан исход заболевания.");
                }
            }
            else
            {
                sl66.ISHOD.Value = ar.V012Outcome.IDIZ.Value;
            }

            // The oncology sub-record is created only when a treatment case is linked. It is
            // attached to the case through SchetOnkSls only after all its children are added.
            if (ar.OnkTreatmentCase != null)
            {
                SCHET_ONK_SL onk_sl = (SCHET_ONK_SL)sl66.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // An N018 reason takes precedence over N000; when both links are null, DS1_T stays
                // unset.
                if (ar.OnkTreatmentCase.N018OnkReas != null)
                {
                    onk_sl.DS1_T.Value = ar.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (ar.OnkTreatmentCase.N000Ds1T != null)
                {
                    onk_sl.DS1_T.Value = ar.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                if (ar.OnkTreatmentCase.N002OnkStad != null)
                {
                    onk_sl.STAD.Value = ar.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                }
                if (ar.OnkTreatmentCase.N003OnkT != null)
                {
                    onk_sl.ONK_T.Value = ar.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (ar.OnkTreatmentCase.N004OnkN != null)
                {
                    onk_sl.ONK_N.Value = ar.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (ar.OnkTreatmentCase.N005OnkM != null)
                {
                    onk_sl.ONK_M.Value = ar.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ maps a true flag to 1. A false or null flag leaves it unset.
                if (!ar.OnkTreatmentCase.MTSTZ.IsNull && ar.OnkTreatmentCase.MTSTZ.Value)
                {
                    onk_sl.MTSTZ.Value = 1;
                }
                if (!ar.OnkTreatmentCase.K_FR.IsNull)
                {
                    onk_sl.K_FR.Value = ar.OnkTreatmentCase.K_FR.Value;
                }
                if (!ar.OnkTreatmentCase.Weight.IsNull)
                {
                    onk_sl.WEI.Value = ar.OnkTreatmentCase.Weight.Value;
                }
                if (!ar.OnkTreatmentCase.Height.IsNull)
                {
                    onk_sl.HEI.Value = ar.OnkTreatmentCase.Height.Value;
                }
                if (!ar.OnkTreatmentCase.BSA.IsNull)
                {
                    onk_sl.BSA.Value = ar.OnkTreatmentCase.BSA.Value;
                }
                // Numeric group codes map to text labels: 11 gives "1а", 12 gives "1б", and 20, 30
                // and 40 give "2", "3" and "4". Any other value leaves ONK_GROUP unset. The label
                // is written on the case sl66, not on onk_sl.
                if (!ar.OnkTreatmentCase.ONK_GROUP.IsNull)
                {
                    int onkGroup = ar.OnkTreatmentCase.ONK_GROUP.Value;
                    switch (onkGroup)
                    {
                        case 11:
                            sl66.ONK_GROUP.Value = "1а";
                            break;
                        case 12:
                            sl66.ONK_GROUP.Value = "1б";
                            break;
                        case 20:
                            sl66.ONK_GROUP.Value = "2";
                            break;
                        case 30:
                            sl66.ONK_GROUP.Value = "3";
                            break;
                        case 40:
                            sl66.ONK_GROUP.Value = "4";
                            break;
                    }
                }

                // DIAG_TIP selects the reference pair. A value of 1 takes the code from N007 and
                // the result from N008; any other value uses N010 and N011.
                foreach (BaseObject b in ar.OnkTreatmentCase.BDiags)
                {
                    B_DIAG bDiag = (B_DIAG)b;
                    SCHET_B_DIAG sBdiag = (SCHET_B_DIAG)sl66.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    sBdiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1
                        ? bDiag.N007OnkMrf.ID_Mrf.Value
                        : bDiag.N010OnkIgh.ID_Igh.Value;
                    // The result is filled when the result reference chosen by DIAG_TIP is
                    // present.
                    if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    {
                        sBdiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1
                            ? bDiag.N008OnkMrfRt.ID_R_M.Value
                            : bDiag.N011OnkIghRt.ID_R_I.Value;
                    }
                    sBdiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                    // DIAG_DATE is copied only when set, while REC_RSLT below is copied
                    // unconditionally.
                    if (!bDiag.DIAG_DATE.IsNull)
                    {
                        sBdiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                    }

                    sBdiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;

                    onk_sl.SchetBDiags.Add(sBdiag);
                }

                // Each protocol entry copies its N001 code and date into a new SCHET_B_PROT
                // appended to onk_sl.
                foreach (BaseObject b in ar.OnkTreatmentCase.BProts)
                {
                    B_PROT bProt = (B_PROT)b;
                    SCHET_B_PROT sBprot = (SCHET_B_PROT)sl66.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sBprot.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                    sBprot.D_PROT.Value = bProt.D_PROT.Value;

                    onk_sl.SchetBProts.Add(sBprot);
                }

                // Each oncology service gets a child created through AddNewChild on onk_sl's
                // collection, and fillOnkUsl fills that child.
                foreach (ONKO_SERVICE os in ar.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)onk_sl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(schetOnkUsl, os);
                }

                sl66.SchetOnkSls = onk_sl;
            }
            // The shared FillUsl helper creates the case's service line as SCHET_USL_66, with
            // _pdBuilder supplying paths and FillCustom. DET is already set at this point, which
            // FillCustom copies.
            var usl = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", bo, _pdBuilder);
            if (_mgi != null)
            {
                // MGI is read through the expression and copied only when it comes back as a boxed
                // int. Null or any other type leaves MGI unset.
                var mgi = ar.GetAttribute(_mgi);
                if (mgi is int)
                {
                    var v = (int)mgi;
                    usl.MGI.Value = v;
                }
            }

            // FillCardNotesId may set cardNoteId through the ref parameter, and SEMDIDS is written
            // only when it did.
            string cardNoteId = null;
            DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteId, ar.CardNotes);
            if (cardNoteId != null)
            {
                usl.SEMDIDS.Value = cardNoteId;
            }

            AMBULANCE_EVENT evt = ar.AmbulanceEvent;

            // The grouping key is the event ID as text, followed by CODE_MES1 when that is not
            // empty. For example, event 42 with CODE_MES1 "X" gives "42X", and without it gives
            // "42".
            string key = evt.EventID.Value.ToString();
            if (!sl66.CODE_MES1.IsEmpty)
            {
                key += sl66.CODE_MES1.Value;
            }

            // The lookup maps key, then posting date, to a list of cases, creating each missing
            // level on first use. Two records of the same event on the same date therefore land in
            // one inner list, in call order.
            SortedList<DateTime, List<SCHET_SLUCH>> rs;
            if (!rlist.TryGetValue(key, out rs))
            {
                rs = new SortedList<DateTime, List<SCHET_SLUCH>>();
                rlist.Add(key, rs);
            }
            List<SCHET_SLUCH> last;
            if (!rs.TryGetValue(ar.PostingDate.Value, out last))
            {
                last = new List<SCHET_SLUCH>();
                rs.Add(ar.PostingDate.Value, last);
            }
            last.Add(sl66);
            // PODR, Event and EntityIndex are written after registration; the list holds a
            // reference to sl66, so these values are visible to DoCustomAction.
            sl66.PODR.Value = ar.Post.Division.CodeMz.Value;
            sl66.Event.Value = evt.EventID.Value;
            sl66.EntityIndex.Value = evt.DataIndex;
        }

        /// <summary>
        /// Holds pending cases per key. SortedList keeps posting dates ascending, so index 0 is the
        /// earliest date and Count - 1 the latest.
        /// </summary>
        private Dictionary<string, SortedList<DateTime, List<SCHET_SLUCH>>> rlist =
            new Dictionary<string, SortedList<DateTime, List<SCHET_SLUCH>>>();

        /// <summary>
        /// For each key the survivor is the first case registered on the latest posting date. Its
        /// DATE_1 is set to the earliest date, so with dates d1 &lt; d2 &lt; d3 it spans d1 to d3,
        /// and DATE_2 stays d3. Same-date siblings are merged first, then each earlier date's list
        /// in ascending order. Inner lists and rlist are cleared afterwards, so a repeated call
        /// without new FillSluch calls has nothing to merge.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (var rv in rlist.Values)
            {
                List<SCHET_SLUCH> lasts = rv.Values[rv.Count - 1];
                var last = lasts[0];
                last.DATE_1.Value = rv.Keys[0];
                Merge(lasts, last);
                for (int i = 0; i < rv.Count - 1; i++)
                {
                    Merge(rv.Values[i], last);
                }

                rv.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Moves services and referrals from every case in lasts except last itself; the comparison
        /// is by reference, so the survivor inside its own list is skipped. Each source's service
        /// list is then cleared through GetRealList, and the source is removed from its parent
        /// record's SchetSluchs. The source's referral list is not cleared here.
        /// </summary>
        static void Merge(List<SCHET_SLUCH> lasts, SCHET_SLUCH last)
        {
            for (int m = 0; m < lasts.Count; m++)
            {
                var si = lasts[m];
                if (si != last)
                {
                    foreach (SCHET_USL usl in si.SchetUsls)
                    {
                        last.SchetUsls.Add(usl);
                    }
                    foreach (SCHET_NAPR napr in si.SchetNaprs)
                    {
                        last.SchetNaprs.Add(napr);
                    }

                    si.SchetUsls.GetRealList().Clear();
                    si.SchetZap.SchetSluchs.Remove(si);
                }
            }
        }

        /// <summary>
        /// Copies each optional field only when its source value is set or its link is present;
        /// otherwise the target field keeps whatever it had.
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

            if (os.LEK_SHEM != null)
            {
                schetOnkUsl.LEK_SHEM.Value = os.LEK_SHEM.Code.Value;
            }

            // PPTR becomes 1 only when the flag is true.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }

            // Each drug entry becomes a child made through AddNewChild on the service's
            // SchetLekPrs.
            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

                // The N020 link wins over V011 for REGNUM; with neither link, REGNUM stays unset.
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
                // Injection dates are joined as yyyy-MM-dd, each followed by a semicolon, so two
                // links give two dates with a trailing separator. With no links, the field gets
                // the empty result of the builder.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject b in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK li = (LEK_PR_DATE_INJ_LINK)b;
                    sb.AppendFormat("{0:yyyy-MM-dd};", li.DATE_INJ.Value);
                }

                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }


        /// <summary>
        /// Supplies the path overrides and FillCustom for the service line made by
        /// SchetBuilder.FillUsl in FillSluch.
        /// </summary>
        class DiagnosticsResultsUslBuilder66 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder66(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }
            public override Path LpuPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            /// <summary>
            /// The DateIn and DateOut paths both read the posting date, matching DATE_1 and DATE_2
            /// of the case before any merge.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.siaMkb);
                }
            }

            /// <summary>
            /// The service code comes from the linked research's Code, while FillCustom parses the
            /// same research's InternalCode as the section number.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode);
                }
            }
            /// <summary>
            /// Runs the base fill first. It then copies DET from the case, which depends on
            /// FillSluch having set DET before it called FillUsl.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS ar = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_66 su66 = (SCHET_USL_66)su;
                if (!sluch.DET.IsNull)
                {
                    su66.DET.Value = sluch.DET.Value;
                }
                su66.PODR.Value = ar.Post.Division.CodeMz.Value;

                // Start and end times are copied independently and only when each is set.
                if (!ar.ExecuteTime.IsNull)
                {
                    su66.TIME_IN.Value = ar.ExecuteTime.Value;
                }

                if (!ar.ExecuteTimeTo.IsNull)
                {
                    su66.TIME_OUT.Value = ar.ExecuteTimeTo.Value;
                }

                int razdel;

                // InternalCode must parse as an int; for example, "7" gives RAZDEL_USL 7. Null,
                // empty or non-numeric text adds an error line and leaves the field unset.
                if (int.TryParse(ar.Research.InternalCode.Value, out razdel))
                {
                    su66.RAZDEL_USL.Value = razdel;
                }
                else
                {
                    errBuilder.AppendLine("Не указан код раздела услуги.");
                }

                // The directing LPU is reached through the event's direction. When that path
                // yields null, DST_MO stays unset.
                LPU_MAIN lpu = (LPU_MAIN)ar.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu));
                if (lpu != null)
                {
                    su66.DST_MO.Value = lpu.LpuCode.Value;
                }
            }

            /// <summary>
            /// Adds the paths FillCustom reads; the division code paths also appear in the outer
            /// RequiredAttributes list.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaExecuteTime));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaExecuteTimeTo));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaLpuCode));
            }
        }
    }
}
