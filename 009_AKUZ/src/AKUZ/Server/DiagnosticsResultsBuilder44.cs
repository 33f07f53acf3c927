/*
 * Turns each diagnostic research record (DIAGNOSTICS_RESULTS) into a billing case of type
 * SCHET_SLUCH_44 attached to a patient header. The outer builder supplies the entity name and
 * source paths, and lists the attribute paths to load. FillSluch copies dates, diagnosis, an
 * under-18 flag and reference codes into the case, and adds one error message per missing
 * reference to a shared StringBuilder instead of stopping. When an oncology treatment case exists,
 * it also builds a SCHET_ONK_SL with its diagnostics, protocol entries and services. Service rows
 * are produced through SchetBuilder.FillUsl with the nested DiagnosticsResultsUslBuilder44, which
 * adds its own required paths and service fields.
 */
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using Lexems = AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Построитель реестра диагностических исследований.
    /// </summary>
    internal class DiagnosticsResultsBuilder44 : SchetBuilder44
    {

        #region Поля

        /// <summary>
        /// Построитель случая для диагностических исследований.
        /// </summary>
        private DiagnosticsResultsUslBuilder44 _pdBuilder;

        #endregion

        #region Свойства 

        /// <summary>
        /// Имя формируемой сущности.
        /// </summary>
        public override string Entity { get { return "AKUZ.DIAGNOSTICS_RESULTS"; } }

        /// <summary>
        /// Путь к журналу событий.
        /// </summary>
        public override Path EventPath { get { return new Path(Lexems.AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }

        /// <summary>
        /// Путь к справочнику РМП.
        /// </summary>
        public override Path PostPath { get { return new Path(Lexems.MEDICAL_RECORD.sipPost); } }

        /// <summary>
        /// Путь к датам для диагностических исследований.
        /// </summary>
        public override Path DatePath { get { return new Path(Lexems.AMBULANCE_CARD_RECORD.siaPostingDate); } }

        #endregion

        #region Конструктор

        /// <summary>
        /// Создает построитель реестра диагностических случаев.
        /// </summary>
        public DiagnosticsResultsBuilder44() : base()
        {
            // The nested builder is created once, with this instance as its ISchetBuilder, and is
            // reused both for service rows in FillSluch and for merging required paths in
            // RequiredAttributes.
            _pdBuilder = new DiagnosticsResultsUslBuilder44(this);
        }

        #endregion

        #region Методы

        /// <summary>
        /// Выделяет сущность заголовка случая.
        /// </summary>
        /// <param name="sz">Сущность заголовка пациента.</param>
        /// <returns>Полученные сущности.</returns>
        public override Lexems.SCHET_SLUCH CreateNewSluch(Lexems.SCHET_ZAP sz)
        {
            // The new case is created in the same apartment as the patient header and added to its
            // SchetSluchs, so the caller gets a case that is already linked. The cast assumes that
            // the entity name "AKUZ.SCHET_SLUCH_44" yields that type; FillSluch relies on the same
            // cast.
            var sc = (Lexems.SCHET_SLUCH_44)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_44", true);
            sz.SchetSluchs.Add(sc);
            return sc;
        }

        /// <summary>
        /// Получает коллекцию обязательных атрибутов.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends whatever collection the base class returns, so the base paths stay
                // included and these are appended after them.
                var pc = base.RequiredAttributes;
                pc.Add(new Path(Lexems.AMBULANCE_CARD_RECORD.siaPostingDate));
                // The ambulance card number, reached through the event, is what FillSluch writes
                // to NHISTORY.
                pc.Add(new Path(Lexems.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, Lexems.EVENT_BASE.sipAmbulanceCard, Lexems.AMBULANCE_CARD.siaNumber));
                // Both the division code and its CodeMz are listed; FillSluch and FillCustom write
                // CodeMz to PODR.
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision, Lexems.DIVISION.siaCode));
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision, Lexems.DIVISION.siaCodeMz));
                // The post type TFOMS code is written to T_PRVD at the end of FillSluch.
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipPostType, Lexems.POST_TYPE.siaTFomsCode));
                // The oncology paths below all start at silOnkTreatmentCase and mirror the
                // references and values read when the SCHET_ONK_SL block is built: tumour reason,
                // stage, T/N/M and the numeric measurements.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN000Ds1T, Lexems.N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN002OnkStad, Lexems.N002_OnkStad.siaID_St));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN003OnkT, Lexems.N003_OnkT.siaID_T));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN004OnkN, Lexems.N004_OnkN.siaID_N));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN005OnkM, Lexems.N005_OnkM.siaID_M));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sipN018OnkReas, Lexems.N018_OnkReas.siaID_REAS));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.siaBSA));
                // B_DIAG paths cover both the morphology (N007/N008) and IGH (N010/N011)
                // references, because FillSluch picks one pair or the other by DIAG_TIP.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.siaREC_RSLT));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.sipN007OnkMrf, Lexems.N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.sipN008OnkMrfRt, Lexems.N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.sipN010OnkIgh, Lexems.N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBDiags, Lexems.B_DIAG.sipN011OnkIghRt, Lexems.N011_OnkIghRt.siaID_R_I));
                // Protocol entries need their N001 code and date, both copied into SCHET_B_PROT.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBProts, Lexems.B_PROT.sipN001OnkPrOt, Lexems.N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicBProts, Lexems.B_PROT.siaD_PROT));
                // ONKO_SERVICE paths match the fields read by fillOnkUsl, including the optional
                // treatment-type references.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.siaSOD));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipLEK_SHEM));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipN013OnkLech, Lexems.N013_OnkLech.siaID_TLech));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipN014OnkHir, Lexems.N014_OnkHir.siaID_THir));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipN015OnkLekL, Lexems.N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipN016OnkLekV, Lexems.N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sipN017OnkLuch, Lexems.N017_OnkLuch.siaID_TLuch));
                // Drug paths reach down to each injection date link and to the three references
                // used for REGNUM and CODE_SH.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sicLekPrs, Lexems.LEK_PR.sicLekPrDateInjLinks, Lexems.LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sicLekPrs, Lexems.LEK_PR.sipV011Drug, Lexems.V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sicLekPrs, Lexems.LEK_PR.sipN020OnkLekp, Lexems.N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.silOnkTreatmentCase, Lexems.ONK_TREATMENT_CASE.sicOnkoServices, Lexems.ONKO_SERVICE.sicLekPrs, Lexems.LEK_PR.sipV024DoprKr, Lexems.V024_DoprKr.siaIDDKK));

                // Direct attributes of the research: the quantity feeds ED_COL and KOL_USL, and
                // the MKB code feeds DS1. The three references are the ones FillSluch checks for
                // null.
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.siaQuantity));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.siaMkb));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.sipV012Outcome));
                // The nested builder adds its service-level paths to the same collection, so a
                // single read covers both the case and its service rows.
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        /// <summary>
        /// Заполняет заголовок пациента. 
        /// </summary>
        /// <param name="errBilder">Построитель ошибки.</param>
        /// <param name="sz">Сущность заголовка пациента.</param>
        /// <param name="policy">Политика ОМС.</param>
        /// <param name="bo">Объект меапприятия.</param>
        public override void FillZap(StringBuilder errBilder, Lexems.SCHET_ZAP sz, Lexems.OMS_POLICY policy, BaseObject bo)
        {
            // Only delegates: the patient header of a diagnostic case needs nothing beyond what
            // the base class fills.
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Заполняет сущность случая.
        /// </summary>
        /// <param name="errBilder">Построитель ошибки.</param>
        /// <param name="sluch">Сущность случая.</param>
        /// <param name="bo">Сущность мероприятия.</param>
        public override void FillSluch(StringBuilder errBilder, Lexems.SCHET_SLUCH sluch, BaseObject bo, Lexems.SCHET_ZAP zap)
        {
            // Both casts assume the case came from CreateNewSluch and that bo is a
            // DIAGNOSTICS_RESULTS object; any other type throws InvalidCastException here.
            var sc = (Lexems.SCHET_SLUCH_44)sluch;
            var pd = (Lexems.DIAGNOSTICS_RESULTS)bo;
            var ae = pd.AmbulanceEvent;

            // VIDPOM and IDSP get the same fixed values for every case this builder fills.
            sc.VIDPOM.Value = 1;
            sc.IDSP.Value = 28;
            // The research quantity is copied as is into ED_COL; FillCustom puts the same value
            // into KOL_USL.
            sc.ED_COL.Value = pd.Quantity.Value;
            sc.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // Both the start and end dates are the posting date, so each diagnostic case covers a
            // single day.
            sc.DATE_1.Value = pd.PostingDate.Value;
            sc.DATE_2.Value = pd.PostingDate.Value;

            // DET is 1 when the patient is under 18 on DATE_1. The test is strictly greater, so on
            // the 18th birthday itself DR plus 18 years equals DATE_1, and DET becomes 0. DATE_1
            // must already be set above this line.
            if (sc.SchetZap.DR.Value.AddYears(18) > sc.DATE_1.Value)
            {
                sc.DET.Value = 1;
            }
            else
            {
                sc.DET.Value = 0;
            }
            sc.DS1.Value = pd.Mkb.Value;
            // Nothing in this method sets CODE_MES1, so T_KSG is copied only when CODE_MES1 was
            // already filled before FillSluch ran; otherwise T_KSG stays unset.
            if (!sc.CODE_MES1.IsNull)
            {
                sc.T_KSG.Value = sc.CODE_MES1.Value;
            }
            // A missing reference does not stop filling. The message is appended, the target field
            // stays unset, and the remaining fields are still filled, so several messages can
            // accumulate for one case.
            if (pd.V006MedicalTerms == null)
            {
                errBilder.AppendLine("Не указано условие оказания медицинской помощи.");
            }
            else
            {
                sc.USL_OK.Value = pd.V006MedicalTerms.IDUMP.Value;
            }
            if (pd.V009Result == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sc.RSLT.Value = pd.V009Result.IDRMP.Value;
            }

            if (pd.V012Outcome == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                sc.ISHOD.Value = pd.V012Outcome.IDIZ.Value;
            }
            // The oncology block is built only when a treatment case is linked; otherwise
            // SchetOnkSls is not assigned here at all.
            if (pd.OnkTreatmentCase != null)
            {
                // The block is created in the case's apartment but is attached to the case only at
                // the end, after all its children are added.
                var onkSl = (Lexems.SCHET_ONK_SL)sc.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                // The N018 reason takes priority: when both references are set, N000 is ignored,
                // and when neither is set, DS1_T is left unset.
                if (pd.OnkTreatmentCase.N018OnkReas != null)
                {
                    onkSl.DS1_T.Value = pd.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                }
                else if (pd.OnkTreatmentCase.N000Ds1T != null)
                {
                    onkSl.DS1_T.Value = pd.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                }
                if (pd.OnkTreatmentCase.N002OnkStad != null)
                {
                    onkSl.STAD.Value = pd.OnkTreatmentCase.N002OnkStad.ID_St.Value;//Стадия опухолевого процесса
                }
                if (pd.OnkTreatmentCase.N003OnkT != null)
                {
                    onkSl.ONK_T.Value = pd.OnkTreatmentCase.N003OnkT.ID_T.Value;
                }
                if (pd.OnkTreatmentCase.N004OnkN != null)
                {
                    onkSl.ONK_N.Value = pd.OnkTreatmentCase.N004OnkN.ID_N.Value;
                }
                if (pd.OnkTreatmentCase.N005OnkM != null)
                {
                    onkSl.ONK_M.Value = pd.OnkTreatmentCase.N005OnkM.ID_M.Value;
                }
                // MTSTZ is written as 1 only when the source flag is true; false or null leaves
                // the field unset rather than writing 0.
                if (!pd.OnkTreatmentCase.MTSTZ.IsNull && pd.OnkTreatmentCase.MTSTZ.Value)
                {
                    onkSl.MTSTZ.Value = 1;
                }
                // SOD, K_FR, weight, height and BSA are each copied only when the source value is
                // non-null, so absent measurements stay unset.
                if (!pd.OnkTreatmentCase.SOD.IsNull)
                {
                    onkSl.SOD.Value = pd.OnkTreatmentCase.SOD.Value;
                }
                if (!pd.OnkTreatmentCase.K_FR.IsNull)
                {
                    onkSl.K_FR.Value = pd.OnkTreatmentCase.K_FR.Value;
                }
                if (!pd.OnkTreatmentCase.Weight.IsNull)
                {
                    onkSl.WEI.Value = pd.OnkTreatmentCase.Weight.Value;
                }
                if (!pd.OnkTreatmentCase.Height.IsNull)
                {
                    onkSl.HEI.Value = pd.OnkTreatmentCase.Height.Value;
                }
                if (!pd.OnkTreatmentCase.BSA.IsNull)
                {
                    onkSl.BSA.Value = pd.OnkTreatmentCase.BSA.Value;
                }
                // Each B_DIAG becomes one SCHET_B_DIAG in source order. DIAG_TIP 1 selects the
                // morphology references, and any other value selects the IGH references.
                foreach (BaseObject item in pd.OnkTreatmentCase.BDiags)
                {
                    var dg = (Lexems.B_DIAG)item;
                    var bd = (Lexems.SCHET_B_DIAG)sc.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                    // For example, DIAG_TIP 1 stores N007OnkMrf.ID_Mrf, while DIAG_TIP 2 stores
                    // N010OnkIgh.ID_Igh.
                    bd.DIAG_CODE.Value = dg.DIAG_TIP.Value == 1 ? dg.N007OnkMrf.ID_Mrf.Value : dg.N010OnkIgh.ID_Igh.Value;
                    if (dg.DIAG_TIP.Value == 1 ? dg.N008OnkMrfRt != null : dg.N011OnkIghRt != null)
                    {
                        // The guard and the branch both follow DIAG_TIP, so the result is read
                        // only from the reference matching the type, and only when it is set.
                        bd.DIAG_RSLT.Value = dg.DIAG_TIP.Value == 1 ? dg.N008OnkMrfRt.ID_R_M.Value : dg.N011OnkIghRt.ID_R_I.Value;
                    }
                    // The type is copied unchanged, so the output keeps the same value that chose
                    // which code pair was read.
                    bd.DIAG_TIP.Value = dg.DIAG_TIP.Value;
                    // The diagnostic date is optional and written only when present, while
                    // REC_RSLT below is copied without a null check.
                    if (!dg.DIAG_DATE.IsNull)
                    {
                        bd.DIAG_DATE.Value = dg.DIAG_DATE.Value;
                    }
                    bd.REC_RSLT.Value = dg.REC_RSLT.Value;
                    onkSl.SchetBDiags.Add(bd);
                }
                // Each protocol entry is copied with its N001 code and date into a new
                // SCHET_B_PROT under the oncology block.
                foreach (BaseObject item in pd.OnkTreatmentCase.BProts)
                {
                    var bp = (Lexems.B_PROT)item;
                    var sbp = (Lexems.SCHET_B_PROT)sc.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                    sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                    sbp.D_PROT.Value = bp.D_PROT.Value;
                    onkSl.SchetBProts.Add(sbp);
                }

                // Oncology services are created through AddNewChild on the target collection,
                // rather than GetInstance plus Add as for diagnostics and protocols. Each one is
                // then filled by fillOnkUsl.
                foreach (Lexems.ONKO_SERVICE item in pd.OnkTreatmentCase.OnkoServices)
                {
                    var onkUsl = (Lexems.SCHET_ONK_USL)onkSl.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(onkUsl, item);
                }
                // Attaching the finished block makes it part of the case, whether or not any child
                // collections got entries.
                sc.SchetOnkSls = onkSl;
            }
            // Service rows of type SCHET_USL_44 are built with the nested builder. Its FillCustom
            // reads sluch.DET, which is why DET is set earlier in this method.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_44", pd, _pdBuilder);
            // PODR and T_PRVD follow the division and post type of the research's post, whose
            // paths are listed in RequiredAttributes.
            sc.PODR.Value = pd.Post.Division.CodeMz.Value;
            sc.T_PRVD.Value = pd.Post.PostType.TFomsCode.Value;
            // Event and EntityIndex tie the case back to its source record: the medical record ID
            // and the record's data index.
            sc.Event.Value = pd.MedicalRecordID.Value;
            sc.EntityIndex.Value = pd.DataIndex;
        }

        #region Служебные

        /// <summary>
        /// Copies one oncology service onto a SCHET_ONK_USL row. Each optional code is written only
        /// when its reference or value is set, and each drug becomes a child SCHET_LEK_PR row.
        /// </summary>
        private void fillOnkUsl(Lexems.SCHET_ONK_USL schetOnkUsl, Lexems.ONKO_SERVICE os)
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
            // PPTR is written as 1 only when the source flag is true; otherwise the target stays
            // unset.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            // Each LEK_PR yields one new drug row, whether or not any of its references are set.
            foreach (Lexems.LEK_PR item in os.LekPrs)
            {
                var lk = (Lexems.SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // The N020 drug code takes priority for REGNUM; the V011 registration number is
                // used only when N020 is absent, and REGNUM stays unset when both are absent.
                if (item.N020OnkLekp != null)
                {
                    lk.REGNUM.Value = item.N020OnkLekp.ID_LEKP.Value;
                }
                else if (item.V011Drug != null)
                {
                    lk.REGNUM.Value = item.V011Drug.S_NUM_REG.Value;
                }
                if (item.V024DoprKr != null)
                {
                    lk.CODE_SH.Value = item.V024DoprKr.IDDKK.Value;
                }
                // Injection dates are joined in source order as yyyy-MM-dd, each followed by ';'.
                // Two dates give "A;B;" with a trailing semicolon, and with no links the stored
                // text is empty.
                var sb = new StringBuilder();
                foreach (BaseObject link in item.LekPrDateInjLinks)
                {
                    var li = (Lexems.LEK_PR_DATE_INJ_LINK)link;
                    sb.AppendFormat("{0:yyyy-MM-dd};", li.DATE_INJ.Value);
                }
                lk.DATE_INJ.Value = sb.ToString();
            }
        }

        #endregion

        #endregion

        #region Классы

        /// <summary>
        /// Спомогательный построитель случая для диагностических исследований.
        /// </summary>
        private class DiagnosticsResultsUslBuilder44 : SchetUslBuilder
        {

            #region Конструктор

            /// <summary>
            /// Создает построитель случая для диагностических исследований.
            /// </summary>
            /// <param name="schetBuilder">Построитель для посылки в конструктор базового класса.</param>
            internal DiagnosticsResultsUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder)
            {

            }

            #endregion

            #region Свойства

            /// <summary>
            /// Путь к ЛПУ.
            /// </summary>
            public override Path LpuPath { get { return new Path(Lexems.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Lexems.AMBULANCE_CARD.sipCardLpu); } }

            /// <summary>
            /// Путь к подразделению.
            /// </summary>
            public override Path DivisionPath { get { return new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision); } }

            /// <summary>
            /// Путь к справочнику РМП.
            /// </summary>
            public override Path PostPath { get { return new Path(Lexems.MEDICAL_RECORD.sipPost); } }

            /// <summary>
            /// Путь к датам случаев госпитализации.
            /// </summary>
            public override ILexem DateInPath { get { return new Path(Lexems.AMBULANCE_CARD_RECORD.siaPostingDate); } }

            /// <summary>
            /// Путь к датам случаев госпитализации.
            /// </summary>
            public override ILexem DateOutPath { get { return new Path(Lexems.AMBULANCE_CARD_RECORD.siaPostingDate); } }
            /// <summary>
            /// Путь к диагнозу.
            /// </summary>
            public override ILexem DsPath { get { return new Path(Lexems.DIAGNOSTICS_RESULTS.siaMkb); } }

            /// <summary>
            /// Путь к коду услуги.
            /// </summary>
            public override ILexem CodeUslPath { get { return new Path(Lexems.DIAGNOSTICS_RESULTS.sipResearch, Lexems.MEDICAL_SERVICE.siaCode); } }
            #endregion

            #region Методы

            /// <summary>
            /// Выполняет специфическое заполнение услуги.
            /// </summary>
            public override void FillCustom(Lexems.SCHET_USL su, Lexems.SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // Base filling runs first, so the values set below replace anything the base wrote
                // to these fields.
                base.FillCustom(su, sluch, bo, errBuilder);
                var pd = (Lexems.DIAGNOSTICS_RESULTS)bo;
                var sp44 = (Lexems.SCHET_USL_44)su;
                // DET is taken from the case that FillSluch filled, which keeps the service rows'
                // age flag the same as the case's.
                sp44.DET.Value = sluch.DET.Value;
                // KOL_USL uses the same quantity as the case's ED_COL.
                sp44.KOL_USL.Value = pd.Quantity.Value;
                sp44.PODR.Value = pd.Post.Division.CodeMz.Value;
                // LPU_1 comes from the TFOMS code of the division's branch, a path added in
                // CollectRequiredAttributes below.
                sp44.LPU_1.Value = pd.Post.Division.Branch.TFomsCode.Value;
            }

            /// <summary>
            /// Собирает обязательные атрибуты.
            /// </summary>
            /// <param name="pc">Коллекция атрибутов.</param>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Base paths are collected first. The added paths cover the division codes, the
                // branch TFOMS code and the quantity read by FillCustom, plus the research's
                // internal service code.
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision, Lexems.DIVISION.siaCode));
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision, Lexems.DIVISION.siaCodeMz));
                pc.Add(new Path(Lexems.MEDICAL_RECORD.sipPost, Lexems.RESOURCE.sipDivision, Lexems.DIVISION.sipBranch, Lexems.BRANCH.siaTFomsCode));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.sipResearch, Lexems.MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(Lexems.DIAGNOSTICS_RESULTS.siaQuantity));
            }

            #endregion

        }

        #endregion
    }
}
