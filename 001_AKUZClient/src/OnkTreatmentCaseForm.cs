/*
 * Binds the editing controls to an ONK_TREATMENT_CASE object and keeps its dictionary pickers
 * filtered. CustomInitControls connects each control to an attribute or collection path of the
 * case, and RefreshData rebuilds the preferred filters from the current case before each base
 * refresh. Each picker's hidden date filter is set again each time it opens for selection. The
 * diagnosis link lets a new case be filled by copying from an earlier case of the same patient
 * picked in a list form. Editing height or weight recomputes the body surface area on the case.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма ораганизации ввода сведений о случае лечения онкологического заболевания
    /// </summary>
    public partial class OnkTreatmentCaseForm : AKUZDataForm
    {
        /// <summary>
        /// Обрабатываемый случай
        /// </summary>
        private ONK_TREATMENT_CASE OnkTreatmentCase
        {
            get
            {
                // Direct cast: an object of another type throws InvalidCastException, while a null
                // object gives null and the members below that dereference it would fail.
                return (ONK_TREATMENT_CASE)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Заключительный диагноз, от которого запущен процесс
        /// </summary>
        Path mkbPath = new Path(ONK_TREATMENT_CASE.siaMKB);

        /// <summary>
        /// With this constructor mkbPath keeps its default siaMKB path and the MKB box stays
        /// read-only as the designer left it.
        /// </summary>
        public OnkTreatmentCaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор формы для вызова в случае создания объектов
        /// из процесса ввода медицинских услуг
        /// </summary>
        /// <param name="mkbPath"></param>
        public OnkTreatmentCaseForm(Path mkbPath)
        {
            // mkbPath must be assigned here because CustomInitControls reads it when binding the
            // MKB box.
            InitializeComponent();

            // A null argument leaves both the default path and the read-only state in place.
            if (mkbPath != null)
            {
                this.mkbPath = mkbPath;
                ClinicalMkbCodeLinkBox.ForceReadOnly = false;
            }
        }

        protected override void CustomInitControls()
        {
            // The MKB box is bound to mkbPath, which can be a path supplied by the caller rather
            // than the case's own MKB attribute.
            ClinicalMkbCodeLinkBox.SetDataPath(mkbPath);
            // Also fetches the name attribute of the MKB entry along with the code.
            ClinicalMkbCodeLinkBox.FetchAttributes =
                new PathsCollection(MKB.siaName);
            Connect(ClinicalMkbCodeLinkBox);
                                   
            N003OnkTVCLibLinkBox.SetDataPath(ONK_TREATMENT_CASE.sipN003OnkT);
            Connect(N003OnkTVCLibLinkBox);

            N002OnkStadVCLibLinkBox.SetDataPath(ONK_TREATMENT_CASE.sipN002OnkStad);
            Connect(N002OnkStadVCLibLinkBox);

            N004OnkNVCLibLinkBox.SetDataPath(ONK_TREATMENT_CASE.sipN004OnkN);
            Connect(N004OnkNVCLibLinkBox);

            N005OnkMVCLibLinkBox.SetDataPath(ONK_TREATMENT_CASE.sipN005OnkM);
            Connect(N005OnkMVCLibLinkBox);

            MTSTZDbcCheckBox.SetDataPath(ONK_TREATMENT_CASE.siaMTSTZ);
            Connect(MTSTZDbcCheckBox);
                                   
            // The three list views are bound to collection paths of the case and show its child
            // records.
            BDiagsDbcListView.SetDataPath(new Path(ONK_TREATMENT_CASE.sicBDiags));
            Connect(BDiagsDbcListView);

            OnkServiceDbcListView.SetDataPath(new Path(ONK_TREATMENT_CASE.sicOnkoServices));
            Connect(OnkServiceDbcListView);

            BProtsDbcListView2   .SetDataPath(new Path(ONK_TREATMENT_CASE.sicBProts    ));
            Connect(BProtsDbcListView2);

            SODAKUZNumBox.SetDataPath(new Path(ONK_TREATMENT_CASE.siaSOD));
            Connect(SODAKUZNumBox);

            N018OnkReasVCLibLinkBox.SetDataPath(new Path(ONK_TREATMENT_CASE.sipN018OnkReas));
            Connect(N018OnkReasVCLibLinkBox);

            WeightAKUZNumBox.SetDataPath(ONK_TREATMENT_CASE.siaWeight);
            Connect(WeightAKUZNumBox);

            HeightAKUZNumBox.SetDataPath(ONK_TREATMENT_CASE.siaHeight);
            Connect(HeightAKUZNumBox);

            BSAAKUZNumBox.SetDataPath(ONK_TREATMENT_CASE.siaBSA);
            Connect(BSAAKUZNumBox);

            K_FRAKUZNumBox  .SetDataPath(ONK_TREATMENT_CASE.siaK_FR);
            Connect(K_FRAKUZNumBox);

            OnkoGroupCombobox.SetDataPath(ONK_TREATMENT_CASE.sichONK_GROUP);
            Connect(OnkoGroupCombobox);

        }

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // Filters are rebuilt from the current case on every refresh, before the base refresh
            // updates the bound controls.
            setFilter();

            base.RefreshData();

            // Copying from an earlier case is offered only while the case has not been saved yet.
            ChoiseDiagnosisLabel.Visible = OnkTreatmentCase.IsNew;
            
            // Для доступа к полям диагноза из формы быстрого ввода
            ClinicalMkbCodeLinkBox.Enabled = 
                OnkTreatmentCase.MedicalEpisode == null; 
        }

        /// <summary>
        /// Adds paths that the form needs loaded beyond what the bound controls request.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context); 

            // MKB codes of both possible source records, whichever of them the case links to.
            result.Add(new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults,
                                DIAGNOSTICS_RESULTS.siaMkb));
            result.Add(new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection, 
                                OUTCOME_OF_INSPECTION.siaMKBCode));

            // The posting date is requested through both links; the copy list also fetches these
            // dates.
            result.Add(new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults,
                                AMBULANCE_CARD_RECORD.siaPostingDate));
            result.Add(new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection,
                                AMBULANCE_CARD_RECORD.siaPostingDate));

            // Получаем запись из журнала МП, к которой привязан случай 
            result.Add(new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults,
                                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient));
            result.Add(new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection,
                                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient));
            result.Add(new Path(ONK_TREATMENT_CASE.sipMedicalEpisode,
                                MEDICAL_EPISODE.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient));

            return result;
        }

        #region Обработчики событий формы

        /// <summary>
        /// Changing the diagnosis changes which stage, T, N and M entries match, so the preferred
        /// filters are rebuilt.
        /// </summary>
        private void ClinicalMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            setFilter();
        }

        /// <summary>
        /// Получить результат повторного онкологического случая
        /// </summary>
        private void ChoiseDiagnosisLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The card is taken from the first link that is set, in the order outcome, diagnostics
            // results, medical episode.
            AMBULANCE_CARD ambCard = null;

            if (OnkTreatmentCase.OutcomeOfInspection != null)
            {
                ambCard = OnkTreatmentCase.OutcomeOfInspection.AmbulanceCard;
            }
            else if (OnkTreatmentCase.DiagnosticsResults != null)
            {
                ambCard = OnkTreatmentCase.DiagnosticsResults.AmbulanceCard;
            }
            else if (OnkTreatmentCase.MedicalEpisode != null)
            {
                ambCard = OnkTreatmentCase.MedicalEpisode.AmbulanceEvent.AmbulanceCard;
            }

            Criteria crit = new Criteria();

            // Picks the patient path per row: through DiagnosticsResults when that link holds a
            // DIAGNOSTICS_RESULTS object, otherwise through OutcomeOfInspection.
            Case patCase = new Case()
                .If(new Criterion(new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults),
                                  new BaseObjectOperand("AKUZ.DIAGNOSTICS_RESULTS"),
                                  true),
                    new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults,
                             DIAGNOSTICS_RESULTS.sipAmbulanceCard,
                             AMBULANCE_CARD.sipPatient))
                .Else(new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection,
                               OUTCOME_OF_INSPECTION.sipAmbulanceCard,
                               AMBULANCE_CARD.sipPatient));
            
            // Restricts the list to cases whose patient has the same primary key as the patient of
            // the current case's card.
            crit.Add(new Criterion(patCase,
                                   new BaseObjectOperand("AKUZ.PATIENT", ambCard.Patient.PrimaryKey)));

            // The list hides the filter bar, so the user cannot remove the patient restriction.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = ONK_TREATMENT_CASE._Entity;
            p.ShowFilterBar = false;
            p.HiddenFilterLexem = crit;
            p.Context = "ux_diagnosis";
            // These fetch attributes cover every field that initOnkTreatCase copies, so the chosen
            // case arrives with its values and child rows loaded; a field added to the copy should
            // be added here too.
            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.siaMKB);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.siaMTSTZ);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.siaSOD);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN002OnkStad);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN003OnkT);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN004OnkN);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN005OnkM);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN000Ds1T);
            p.FetchAttributes.Add(ONK_TREATMENT_CASE.sipN018OnkReas);
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags, 
                                           B_DIAG.siaDIAG_DATE));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.siaREC_RSLT));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.sichDIAG_TIP));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.sipN007OnkMrf,
                                           N007_OnkMrf.siaID_Mrf));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.sipN008OnkMrfRt,
                                           N008_OnkMrfRt.siaID_R_M));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.sipN010OnkIgh,
                                           N010_OnkIgh.siaID_Igh));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBDiags,
                                           B_DIAG.sipN011OnkIghRt,
                                           N011_OnkIghRt.siaID_R_I));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBProts,
                                           B_PROT.sipN001OnkPrOt,
                                           N001_OnkPrOt.siaID_PrOt));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sicBProts,
                                           B_PROT.siaD_PROT));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection,
                                           AMBULANCE_CARD_RECORD.siaPostingDate));
            p.FetchAttributes.Add(new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults,
                                           AMBULANCE_CARD_RECORD.siaPostingDate));

            // Opens the list process for selection; a result of another type or a cancelled choice
            // gives null.
            QueryResult res = OpenListProcess.Run(p, true) as QueryResult;

            // When nothing is chosen the current case is left unchanged.
            if (res != null && res.Count > 0)
            {
                // В таблицах БД данные не изменены
                if (OnkTreatmentCase.IsModified() == false ||
                    MessageBox.Show("Вы действительно хотите заполнить поля из предыдущего результата? \n" + 
                    "Ваши изменения будут переписаны!", "", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Only the first selected case is used, even if several were chosen.
                    ONK_TREATMENT_CASE objOtc = res[0] as ONK_TREATMENT_CASE;

                    initOnkTreatCase(objOtc);
                }
            }
        }

        #endregion

        /// <summary>
        /// Установить фильтры для справочников
        /// </summary>
        private void setFilter()
        {
            // DictCriteria builds date criteria for the dictionary's DATEBEG and DATEEND columns
            // from the case; each dictionary gets its own pair.
            Criteria datesFilter = OnkTreatmentCase.DictCriteria(N002_OnkStad.siaDATEBEG,
                                                                 N002_OnkStad.siaDATEEND);

            // GetCondition receives the dictionary's DS_ column, its ID column, the entity name
            // and the date criteria, and the result becomes the picker's preferred filter. The
            // N018 picker has no preferred filter and relies only on its hidden filter.
            N002OnkStadVCLibLinkBox.PreferredFilter =
                OnkTreatmentCase.GetCondition(new Path(N002_OnkStad.siaDS_St),
                                              new Path(N002_OnkStad.siaID_St),
                                              "AKUZ.N002_OnkStad", datesFilter, null);

            datesFilter = OnkTreatmentCase.DictCriteria(N003_OnkT.siaDATEBEG,
                                                        N003_OnkT.siaDATEEND);

            N003OnkTVCLibLinkBox.PreferredFilter =
                OnkTreatmentCase.GetCondition(new Path(N003_OnkT.siaDS_T),
                                              new Path(N003_OnkT.siaID_T),
                                              "AKUZ.N003_OnkT", datesFilter, null);

            datesFilter = OnkTreatmentCase.DictCriteria(N004_OnkN.siaDATEBEG,
                                                        N004_OnkN.siaDATEEND);

            N004OnkNVCLibLinkBox.PreferredFilter =
                OnkTreatmentCase.GetCondition(new Path(N004_OnkN.siaDS_N),
                                              new Path(N004_OnkN.siaID_N),
                                              "AKUZ.N004_OnkN", datesFilter, null);

            datesFilter = OnkTreatmentCase.DictCriteria(N005_OnkM.siaDATEBEG,
                                                        N005_OnkM.siaDATEEND);

            N005OnkMVCLibLinkBox.PreferredFilter =
                OnkTreatmentCase.GetCondition(new Path(N005_OnkM.siaDS_M),
                                              new Path(N005_OnkM.siaID_M),
                                              "AKUZ.N005_OnkM", datesFilter, null);
        }

        /// <summary>
        /// Заполнение полей из выбранного случая
        /// </summary>
        private void initOnkTreatCase (ONK_TREATMENT_CASE otc)
        {
            // The MKB code is written to the outcome record if present, else to the diagnostics
            // record; a case linked only to a medical episode gets no MKB copy.
            if (OnkTreatmentCase.OutcomeOfInspection != null)
            {
                OnkTreatmentCase.OutcomeOfInspection.MKBCode.Value =
                    otc.GetAttributeAsString(ONK_TREATMENT_CASE.siaMKB);
            }
            else if (OnkTreatmentCase.DiagnosticsResults != null)
            {
                OnkTreatmentCase.DiagnosticsResults.Mkb.Value =
                    otc.GetAttributeAsString(ONK_TREATMENT_CASE.siaMKB);
            }

            // Existing child rows are removed and replaced by new instances created in the same
            // Apartment as the case, so the source case's rows are not reused.
            OnkTreatmentCase.BDiags.Clear();
            foreach (B_DIAG bDiag in otc.BDiags)
            {
                B_DIAG currentBDiag =
                    (B_DIAG)OnkTreatmentCase.Apartment
                                  .GetInstance(B_DIAG._Entity);
                
                // A null type or date in the source is skipped, so the new row keeps the default
                // value from GetInstance.
                if (bDiag.DIAG_TIP.IsNull == false)
                {
                    currentBDiag.DIAG_TIP.Value =
                        bDiag.DIAG_TIP.Value;
                }
                
                if (bDiag.DIAG_DATE.IsNull == false)
                {
                    currentBDiag.DIAG_DATE.Value =
                        bDiag.DIAG_DATE.Value;
                }
                
                // Dictionary links are assigned as references to the same dictionary objects the
                // source row points to.
                currentBDiag.N007OnkMrf   = bDiag.N007OnkMrf   ;
                currentBDiag.N008OnkMrfRt = bDiag.N008OnkMrfRt ;
                currentBDiag.N010OnkIgh    = bDiag.N010OnkIgh    ;
                currentBDiag.N011OnkIghRt  = bDiag.N011OnkIghRt  ;
                
                // REC_RSLT is copied even when null.
                currentBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                
                OnkTreatmentCase.BDiags.Add(currentBDiag);
            }

            OnkTreatmentCase.BProts.Clear();
            foreach (B_PROT bProt in otc.BProts)
            {
                B_PROT currentBProt =
                    (B_PROT)OnkTreatmentCase.Apartment
                                  .GetInstance(B_PROT._Entity);
                
                currentBProt.D_PROT.Value = bProt.D_PROT.Value;

                currentBProt.N001OnkPrOt = bProt.N001OnkPrOt   ;

                OnkTreatmentCase.BProts.Add(currentBProt);
            }

            // Clearing first and assigning only when set leaves the link null whenever the source
            // has none.
            OnkTreatmentCase.N000Ds1T = null;
            if (otc.N000Ds1T != null)
            {
                OnkTreatmentCase.N000Ds1T =  otc.N000Ds1T;
            }
            
            OnkTreatmentCase.N018OnkReas = null;
            if (otc.N018OnkReas != null)
            {
                OnkTreatmentCase.N018OnkReas = otc.N018OnkReas;
            }

            OnkTreatmentCase.MTSTZ.Value = otc.MTSTZ.Value;
            OnkTreatmentCase.N002OnkStad = otc.N002OnkStad;
            OnkTreatmentCase.N003OnkT  = otc.N003OnkT ;
            OnkTreatmentCase.N004OnkN  = otc.N004OnkN ;

            OnkTreatmentCase.N005OnkM  = otc.N005OnkM ;

            // SOD is cleared first so that a null SOD in the source gives a null SOD here instead
            // of keeping the old value.
            OnkTreatmentCase.SOD    .IsNull= true                    ;
            if (otc.SOD.IsNull == false )
            {
                OnkTreatmentCase.SOD    .Value = otc.SOD    .Value; 
            }

            // Marks the form as changed, then refreshes so the controls and filters show the
            // copied values.
            SetDirty();
            RefreshData();
        }

        #region Расчет показателей по весу и росту пациента

        private void HeightAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            setBSA();
        }

        private void WeightAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            setBSA();
        }

        private void setBSA()
        {
            // BSA is recomputed only when both values are present; otherwise it keeps its previous
            // value.
            if (OnkTreatmentCase.Height.IsNull == false &&
                OnkTreatmentCase.Weight.IsNull == false )
            {
                // Body surface area by the Du Bois formula, 0.007184 × weight^0.425 ×
                // height^0.725, rounded to two decimals. Example: weight 25, height 100 gives
                // 3.9277 × 28.184 × 0.007184 ≈ 0.7953, stored as 0.80.
                OnkTreatmentCase.BSA.Value =
                    (decimal)Math.Round(Math.Pow(Decimal.ToDouble(OnkTreatmentCase.Weight.Value), 0.425) *
                                        Math.Pow((double)OnkTreatmentCase.Height.Value, 0.725) * 0.007184, 2);
                // The value is set on the case directly, so the BSA box is refreshed to show it.
                BSAAKUZNumBox.RefreshData();
            }
        }

        #endregion

        private void N0VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The sender is cast to VCLibLinkBox; the handler is meant only for the five
            // dictionary pickers.
            PriteTra.UI.VCLibLinkBox linkBox = (PriteTra.UI.VCLibLinkBox)sender;

            // Matches the control's Name string; a name not listed here leaves that picker's
            // hidden filter unchanged.
            switch (linkBox.Name)
            {
                case "N018OnkReasVCLibLinkBox":

                    // Each case sets the date criteria for its own dictionary's DATEBEG and
                    // DATEEND columns, computed again from the case each time the picker opens.
                    linkBox.HiddenFilter = 
                        OnkTreatmentCase.DictCriteria(N018_OnkReas.siaDATEBEG,
                                                      N018_OnkReas.siaDATEEND);

                    break;

                case "N002OnkStadVCLibLinkBox":

                    linkBox.HiddenFilter = 
                        OnkTreatmentCase.DictCriteria(N002_OnkStad.siaDATEBEG,
                                                      N002_OnkStad.siaDATEEND);
                    break;

                case "N003OnkTVCLibLinkBox":

                    linkBox.HiddenFilter = 
                        OnkTreatmentCase.DictCriteria(N003_OnkT.siaDATEBEG,
                                                      N003_OnkT.siaDATEEND);
                    break;

                case "N004OnkNVCLibLinkBox":

                    linkBox.HiddenFilter =
                        OnkTreatmentCase.DictCriteria(N004_OnkN.siaDATEBEG,
                                                      N004_OnkN.siaDATEEND);
                    break;

                case "N005OnkMVCLibLinkBox":

                    linkBox.HiddenFilter = 
                        OnkTreatmentCase.DictCriteria(N005_OnkM.siaDATEBEG,
                                                      N005_OnkM.siaDATEEND);
                    break;
            }
        }
    }
}
