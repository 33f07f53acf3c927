/*
 * Converts diagnostics result records into billing cases (SCHET_SLUCH_116) by filling case fields,
 * an optional oncology block, drug lines and services from each source object and its ambulance
 * event. FillSluch runs once per source object, after CreateNewSluch has attached the new case to
 * its SCHET_ZAP. When grouping by event is on, FillSluch also files each case by event and posting
 * date in rlist. DoCustomAction must then run after all cases are filled: it folds each event's
 * cases into one surviving case and empties rlist. The nested service builder supplies the paths
 * and per-service values used when FillSluch creates services.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using STOR.Entities;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server;

internal class DiagnosticsResultsBuilder116 : SchetBuilder116
{
    /// <summary>
    /// When true, FillSluch files cases in rlist and tags them with the ambulance event, and
    /// DoCustomAction merges each event's cases. When false, each case is tagged with its own
    /// medical record and nothing is merged.
    /// </summary>
    private bool groupByEvent;
    /// <summary>
    /// When true, FillSluch copies the record's Quantity into ED_COL, and Merge can then sum it
    /// across merged cases.
    /// </summary>
    private bool addED_COL;
    /// <summary>
    /// Service builder passed to SchetBuilder.FillUsl. It is created in the constructor with this
    /// builder as its owner, so it exists before RequiredAttributes or FillSluch use it.
    /// </summary>
    private DiagnosticsResultsUslBuilder116 _pdBuilder;
    /// <summary>
    /// Source entity name plus the paths the base builder uses to find the event, post and date of
    /// each record; the date is the posting date, which also becomes DATE_1 and DATE_2.
    /// </summary>
    public override string Entity { get { return "AKUZ.DIAGNOSTICS_RESULTS"; } }
    public override Path EventPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
    public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
    public override Path DatePath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }

    /// <summary>
    /// Pending cases for merging: event ID, then posting date sorted ascending, then cases in the
    /// order FillSluch saw them. An inner list exists only after a case has been added to it, so it
    /// is never empty.
    /// </summary>
    private Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>> rlist = new Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>>();

    public DiagnosticsResultsBuilder116(bool groupByEvent, bool addED_COL)
    {
        this.groupByEvent = groupByEvent;
        this.addED_COL = addED_COL;
        _pdBuilder = new DiagnosticsResultsUslBuilder116(this);
    }

    /// <summary>
    /// Creates the case through the apartment under the 116 entity name and attaches it to the
    /// record's SCHET_ZAP. FillSluch casts to SCHET_SLUCH_116, and Merge removes cases from
    /// SchetSluchs, so both rely on this method having made the case.
    /// </summary>
    public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
    {
        SCHET_SLUCH_116 sluch = (SCHET_SLUCH_116)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true);
        sz.SchetSluchs.Add(sluch);
        return sluch;
    }

    public override PathsCollection RequiredAttributes
    {
        get
        {
            // Extends the base list with every attribute path that FillSluch, fillOnkUsl and the
            // service builder read. This includes the oncology subtree, drug deliveries, reference
            // codes and posting date.
            PathsCollection pc = base.RequiredAttributes;

            pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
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
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.siaAmount));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, PHARM.Entities.BILL_OF_GOODS.siaRegCode));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
            pc.Add(new Path(DIAGNOSTICS_RESULTS.sipEhrRus5ghj6na301, EHR.Entities.EHR_RUS_5GHJ6NA301.siaCodeEHR));
            // The StepAs step narrows the path to the X_RAY_DIAGNOSTICS subtype, so that its
            // research collection can be named even though the entity is DIAGNOSTICS_RESULTS.
            pc.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
            pc.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.siaQuantity));

            // The service builder adds its own paths, such as Quantity for KOL_USL, to the same
            // collection before it is returned.
            _pdBuilder.CollectRequiredAttributes(pc);

            return pc;
        }
    }

    /// <summary>
    /// Only delegates to the base builder; no record-specific fields are added at the SCHET_ZAP
    /// level.
    /// </summary>
    public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
    {
        base.FillZap(errBilder, sz, policy, bo);
    }

    /// <summary>
    /// Fills the base case first, then overwrites or adds the fields for type 116. The bo argument
    /// must be a DIAGNOSTICS_RESULTS with an ambulance event that has a card.
    /// </summary>
    public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
    {
        base.FillSluch(errBilder, sluch, bo, zap);
        SCHET_SLUCH_116 sls = (SCHET_SLUCH_116)sluch;
        DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
        AMBULANCE_EVENT ae = dr.AmbulanceEvent;

        sls.VIDPOM.Value = 1; // медицинская помощь
        sls.IDSP.Value = 28; // способ оплаты – за единицу объема

        if (addED_COL)
        {
            sls.ED_COL.Value = dr.Quantity.Value;
        }

        sls.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
        sls.DATE_1.Value = dr.PostingDate.Value;
        sls.DATE_2.Value = dr.PostingDate.Value;

        X_RAY_DIAGNOSTICS x;

        // DET marks a patient under 18 on the case start date. For a patient born 17 years before
        // posting, DR plus 18 years still lies after DATE_1, so DET is 1. On or after the 18th
        // birthday, DET is 0.
        if (sls.SchetZap.DR.Value.AddYears(18) > sls.DATE_1.Value)
        {
            sls.DET.Value = 1;
        }
        else
        {
            sls.DET.Value = 0;
        }

        sls.DS1.Value = dr.Mkb.Value;

        if (dr.V006MedicalTerms == null)
        {
            sls.USL_OK.Value = 3; // Амбулаторная
        }
        else
        {
            // Missing reference objects fall back to fixed codes; otherwise the code is taken from
            // the linked reference entry.
            sls.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
        }

        if (dr.V009Result == null)
        {
            sls.RSLT.Value = 304;
        }
        else
        {
            sls.RSLT.Value = dr.V009Result.IDRMP.Value;
        }

        if (dr.V012Outcome == null)
        {
            sls.ISHOD.Value = 304;
        }
        else
        {
            sls.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
        }

        // MKB_O_M is set only when the linked EHR entry exists and has a code; otherwise it is
        // left unset.
        if (dr.EhrRus5ghj6na301 != null && !dr.EhrRus5ghj6na301.CodeEHR.IsNull)
        {
            sls.MKB_O_M.Value = dr.EhrRus5ghj6na301.CodeEHR.Value;
        }

        // An oncology sub-record is built only when the record has a treatment case, and it is
        // attached to the case at the end of this block.
        if (dr.OnkTreatmentCase != null)
        {
            SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)sls.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

            // DS1_T prefers the N018 reason code and uses the N000 code only when no reason is
            // linked. If neither is linked, DS1_T stays unset.
            if (dr.OnkTreatmentCase.N018OnkReas != null)
                schetOnkSl.DS1_T.Value = dr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
            else
            if (dr.OnkTreatmentCase.N000Ds1T != null)
                schetOnkSl.DS1_T.Value = dr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

            if (dr.OnkTreatmentCase.N002OnkStad != null)
                schetOnkSl.STAD.Value = dr.OnkTreatmentCase.N002OnkStad.ID_St.Value;

            if (dr.OnkTreatmentCase.N003OnkT != null)
                schetOnkSl.ONK_T.Value = dr.OnkTreatmentCase.N003OnkT.ID_T.Value;

            if (dr.OnkTreatmentCase.N004OnkN != null)
                schetOnkSl.ONK_N.Value = dr.OnkTreatmentCase.N004OnkN.ID_N.Value;

            if (dr.OnkTreatmentCase.N005OnkM != null)
                schetOnkSl.ONK_M.Value = dr.OnkTreatmentCase.N005OnkM.ID_M.Value;

            // MTSTZ is written only as 1 when the flag is set and true; false or null leaves it
            // unset.
            if (!dr.OnkTreatmentCase.MTSTZ.IsNull && dr.OnkTreatmentCase.MTSTZ.Value)
                schetOnkSl.MTSTZ.Value = 1;

            if (!dr.OnkTreatmentCase.SOD.IsNull)
                schetOnkSl.SOD.Value = dr.OnkTreatmentCase.SOD.Value;

            if (!dr.OnkTreatmentCase.K_FR.IsNull)
                schetOnkSl.K_FR.Value = dr.OnkTreatmentCase.K_FR.Value;

            if (!dr.OnkTreatmentCase.Weight.IsNull)
                schetOnkSl.WEI.Value = dr.OnkTreatmentCase.Weight.Value;

            if (!dr.OnkTreatmentCase.Height.IsNull)
                schetOnkSl.HEI.Value = dr.OnkTreatmentCase.Height.Value;

            if (!dr.OnkTreatmentCase.BSA.IsNull)
                schetOnkSl.BSA.Value = dr.OnkTreatmentCase.BSA.Value;

            foreach (BaseObject bOj in dr.OnkTreatmentCase.BDiags)
            {
                B_DIAG bDiag = (B_DIAG)bOj;
                SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)sls.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                // DIAG_TIP 1 takes the diagnostic code from the N007 reference, and any other type
                // takes it from N010.
                schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ?
                    bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;

                // The result code is read only when the result reference matching DIAG_TIP is
                // set, and it is chosen by DIAG_TIP, so the reference matching the type is the one
                // that is dereferenced.
                if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                    schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ?
                     bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;

                schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;

                if (!bDiag.DIAG_DATE.IsNull)
                {
                    schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                }

                // REC_RSLT and DIAG_TIP are copied as-is, while DIAG_DATE is copied only when
                // present.
                schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;

                schetOnkSl.SchetBDiags.Add(schetBDiag);
            }

            foreach (BaseObject bOj in dr.OnkTreatmentCase.BProts)
            {
                B_PROT bProt = (B_PROT)bOj;
                SCHET_B_PROT sch = (SCHET_B_PROT)sls.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                sch.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                sch.D_PROT.Value = bProt.D_PROT.Value;

                schetOnkSl.SchetBProts.Add(sch);
            }

            // Each oncology service gets a child record created through the collection's
            // AddNewChild, and fillOnkUsl fills it.
            foreach (ONKO_SERVICE onkoS in dr.OnkTreatmentCase.OnkoServices)
            {
                SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                fillOnkUsl(schetOnkUsl, onkoS);

            }
            sls.SchetOnkSls = schetOnkSl;

        }
        // A drug line is produced only for deliveries whose goods registration code parses as an
        // integer. For example, a code made of digits becomes ID_LS, while a null or non-numeric
        // code is skipped with no error.
        if (dr.PatientAppointmentExecutions.Count > 0)
        {
            foreach (PATIENT_APPOINTMENT_EXECUTION pae in dr.PatientAppointmentExecutions)
            {
                int id;
                if (!pae.Remains.BillOfGoods.RegCode.IsNull && int.TryParse(pae.Remains.BillOfGoods.RegCode.Value, out id))
                {
                    SCHET_LS_116 sch = (SCHET_LS_116)sls.SchetLs116s.AddNewChild();

                    sch.DOZA.Value = pae.Amount.Value;
                    sch.FIN.Value = 1;//безвозмездно
                    sch.ID_LS.Value = id;
                    sch.PRICE.Value = pae.Remains.Price.Value;
                }
            }
        }
        // X-ray records with researches get one service per research. The code, quantity and
        // service ID are set after FillUsl returns, so these per-research values are the ones
        // kept. Other records get a single service built through the service builder's paths,
        // using the record's Research code and Quantity.
        x = dr as X_RAY_DIAGNOSTICS;
        if (x != null && x.XRayResearchess.Count > 0)
        {
            foreach (X_RAY_RESEARCHES research in x.XRayResearchess)
            {
                SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dr, _pdBuilder);
                su.ServiceId.Value = research.XRayResearchesID.Value;
                su.CODE_USL.Value = research.Research.EconomicCode.Value;
                su.KOL_USL.Value = research.Quantity.Value;
            }
        }
        else
        {
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dr, _pdBuilder);
        }

        // Grouped cases take the event ID and event index so that merged cases share one identity.
        // Ungrouped cases take the record's own ID and index.
        if (groupByEvent)
        {
            // 5.07. Объекты обследования и результатов объединить по событию
            SortedList<DateTime, List<SCHET_SLUCH>> lists;
            // Both levels are created on first use. Two records of the same event on the same
            // posting date therefore end up in one list, in the order they were filled.
            if (!rlist.TryGetValue(ae.EventID.Value, out lists))
            {
                lists = new SortedList<DateTime, List<SCHET_SLUCH>>();
                rlist.Add(ae.EventID.Value, lists);
            }
            List<SCHET_SLUCH> list;
            if (!lists.TryGetValue(dr.PostingDate.Value, out list))
            {
                list = new List<SCHET_SLUCH>();
                lists.Add(dr.PostingDate.Value, list);
            }
            list.Add(sls);
            sls.Event.Value = ae.EventID.Value;
            sls.EntityIndex.Value = ae.DataIndex;
        }
        else
        {
            sls.Event.Value = dr.MedicalRecordID.Value;
            sls.EntityIndex.Value = dr.DataIndex;
        }
    }
    /// <summary>
    /// Copies optional oncology service fields from the source service, writing each only when its
    /// reference or value is present. PPTR is written only as 1 when true.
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
        if (os.PPTR.Value)
        {
            schetOnkUsl.PPTR.Value = 1;
        }
        foreach (LEK_PR lekPr in os.LekPrs)
        {
            SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
            // REGNUM prefers the N020 drug code and uses the V011 registration number only when no
            // N020 entry is linked.
            if (lekPr.N020OnkLekp != null)
            {
                schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
            }
            else
            if (lekPr.V011Drug != null)
            {
                schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
            }

            if (lekPr.V024DoprKr != null)
            {
                schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
            }

            // Injection dates are joined in collection order, each formatted as yyyy-MM-dd and
            // followed by a semicolon, so two dates give two date strings each ending in ';'. With
            // no dates the field becomes an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (BaseObject obj in lekPr.LekPrDateInjLinks)
            {
                LEK_PR_DATE_INJ_LINK link = (LEK_PR_DATE_INJ_LINK)obj;
                sb.AppendFormat("{0:yyyy-MM-dd};", link.DATE_INJ.Value);
            }
            schetLekPr.DATE_INJ.Value = sb.ToString();
        }
    }

    /// <summary>
    /// Runs the merge for grouped cases and does nothing when grouping is off. It must be called
    /// only after FillSluch has run for every record, because it empties rlist.
    /// </summary>
    public override void DoCustomAction()
    {
        if (groupByEvent)
        {
            foreach (SortedList<DateTime, List<SCHET_SLUCH>> lists in rlist.Values)
            {
                // The survivor is the first case filed on the event's latest posting date, and its
                // DATE_1 is moved back to the earliest date. For example, with cases a and b on
                // day 1 and c on day 3, c survives with DATE_1 set to day 1, and a and b are
                // folded into it.
                var last = lists.Values[lists.Count - 1][0];
                last.DATE_1.Value = lists.Keys[0];
                // The latest date's own list is merged first; Merge skips the survivor itself, so
                // only other cases on that date are folded in.
                Merge(lists.Values[lists.Count - 1], last);
                for (int i = 0; i < lists.Count - 1; i++)
                {
                    Merge(lists.Values[i], last);
                }
                // The inner lists are cleared after merging, and rlist is cleared at the end, so a
                // later call starts with no pending cases.
                lists.Clear();
            }
            rlist.Clear();
        }
    }

    /// <summary>
    /// Folds every case in the list other than the survivor into the survivor and removes it from
    /// its SCHET_ZAP.
    /// </summary>
    private static void Merge(List<SCHET_SLUCH> lasts, SCHET_SLUCH last)
    {
        for (int i = 0; i < lasts.Count; i++)
        {
            var next = lasts[i];
            if (next != last)
            {
                // ED_COL is summed, and a null on the survivor takes the other case's value. For
                // example, 2 and 3 give 5, while null and 3 give 3.
                if (!next.ED_COL.IsNull)
                {
                    if (last.ED_COL.IsNull)
                    {
                        last.ED_COL.Value = next.ED_COL.Value;
                    }
                    else
                    {
                        last.ED_COL.Value += next.ED_COL.Value;
                    }
                }

                // DET is raised from 0 to 1 when any merged case is for a minor. A survivor whose
                // DET is null keeps null.
                if (!next.DET.IsNull && next.DET.Value == 1)
                {
                    if (!last.DET.IsNull && last.DET.Value == 0)
                    {
                        last.DET.Value = 1;
                    }
                }

                // Services and referrals are moved onto the survivor. The merged case's service
                // list is then cleared through its real list, and the case is detached from its
                // SCHET_ZAP.
                foreach (var v in next.SchetUsls)
                {
                    last.SchetUsls.Add(v);
                }

                foreach (var n in next.SchetNaprs)
                {
                    last.SchetNaprs.Add(n);
                }
                next.SchetUsls.GetRealList().Clear();

                next.SchetZap.SchetSluchs.Remove(next);
            }
        }
    }

    /// <summary>
    /// Service builder for these records. Both the in and out dates are the posting date, the
    /// diagnosis comes from Mkb, and the service code comes from the linked research's economic
    /// code.
    /// </summary>
    class DiagnosticsResultsUslBuilder116 : SchetUslBuilder
    {
        internal DiagnosticsResultsUslBuilder116(ISchetBuilder schetBuilder)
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
        /// Adds Quantity to the base service paths because FillCustom copies it into KOL_USL.
        /// </summary>
        public override void CollectRequiredAttributes(PathsCollection pc)
        {
            base.CollectRequiredAttributes(pc);
            pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
        }

        /// <summary>
        /// After the base fill, the service copies the case's DET and takes KOL_USL from the
        /// record's Quantity. The bo argument must be a DIAGNOSTICS_RESULTS and su a SCHET_USL_116.
        /// </summary>
        public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
        {
            base.FillCustom(su, sluch, bo, errBuilder);

            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
            SCHET_USL_116 sls = (SCHET_USL_116)su;

            sls.DET.Value = sluch.DET.Value;
            sls.KOL_USL.Value = dr.Quantity.Value;
        }
    }
}
