/*
 * Edits a change of the final diagnosis for a polyclinic episode. Some controls are bound to the
 * event's own attributes (posting date, post, previous MKB code and diagnosis, reason), and the
 * rest to the linked medical episode, part of it read as MEDICAL_EXAMINATION_DATA.
 * CustomInitControls binds every control, OnLoad prepares the dispensary-group data and the TNMS
 * box, and RefreshData keeps the trauma fields consistent with the new code. The two OnEdited
 * handlers rebuild the diagnosis text from the chosen MKB name plus an optional TNMS suffix.
 * IsValid refuses to save without a new code or diagnosis text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using PriteTra.Common;
using System.Linq;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма документа 'CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT' - 5. Изменения окончательного диагноза
    /// </summary>
    public partial class ChangeDiagnosisPolyclinicEventForm : AKUZDataForm
    {
        /// <summary>
        /// Set from outside before loading. When it is non-null, OnLoad fetches its group and code,
        /// and mkbCodeLinkBox_OnEdited rejects codes outside that group. When it is null, any code
        /// is accepted.
        /// </summary>
        public DISPANSERISATION_INIT currentDispInit;

        /// <summary>
        /// Данные о событии
        /// </summary>
        private CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT ChangeDiagnosisEvent
        {
            get
            {
                // Casts the form's bound object, so the form only works when DataObjectAtPath
                // holds a CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.
                return (CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ChangeDiagnosisPolyclinicEventForm()
        {
            InitializeComponent();            
        }

        #region BaseDataForm Overrides

        /// <summary>
        /// Дополнительная инициализация компонентов после подключения данных
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect. The date, post and
            // previous-diagnosis controls are marked ForceReadOnly in the designer, so of this
            // group only the reason fields are editable.
            PostingDateVCLibDateBox.SetDataPath(DIVISION_SIGNIFICANT_EVENTS.siaPostingDate);
            Connect(PostingDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath(DIVISION_SIGNIFICANT_EVENTS.sipPost);
            Connect(PostVCLibLinkBox);

            MkbDbcTextBox.SetDataPath(CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.siaMkb);
            Connect(MkbDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            ReasonDbcComboBoxTbl.SetDataPath(CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.sichReason);
            Connect(ReasonDbcComboBoxTbl);

            ReasonDescriptionDbcTextBox.SetDataPath(CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT.siaReasonDescription);
            Connect(ReasonDescriptionDbcTextBox);

            //Новый диагноз
            mkbCodeLinkBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.siaMkb));
            // Fetching the MKB name makes selectedMkb.Name available to both edit handlers, which
            // copy it into the episode's description and diagnosis.
            mkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(mkbCodeLinkBox);

            DiagnosisDescrTextBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.siaDescr));
            Connect(DiagnosisDescrTextBox);

            DiagnosisTextBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.siaDiagnosis));
            Connect(DiagnosisTextBox);

            // StepAs views the medical episode as MEDICAL_EXAMINATION_DATA so that attributes
            // declared on that type can be reached through the same episode link.
            VisitPurposeLinkBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipVisitPurpose));
            Connect(VisitPurposeLinkBox);

            PaymentTypeComboBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.sipPaymentType));
            Connect(PaymentTypeComboBox);

            TNMSMaskedTextBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.siaTNMS));
            // The TNMS box also receives the path of the episode's MKB code, alongside its own
            // TNMS path.
            TNMSMaskedTextBox.SetMkbDataPath = new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.siaMkb);
            Connect(TNMSMaskedTextBox);

            TypeTrauma.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sichTraumaType));
            Connect(TypeTrauma);

            MkbExternalLinkBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.siaExternalCause));
            Connect(MkbExternalLinkBox);

            StageComboBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sichSicknessStage));
            Connect(StageComboBox);

            PrTravmDiagnosLinkBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipTrauma));
            Connect(PrTravmDiagnosLinkBox);

            ActiveFindDiagnosCheckBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.siaActiveFindDiagnos));
            Connect(ActiveFindDiagnosCheckBox);

            // Unlike the other combo boxes, this one is filled manually with objects rather than
            // from a choice attribute, so ChoiceAttributeMode is switched off.
            SicnessModeLinkBox.SetDataPath(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipSicknessMode));

            SicnessModeLinkBox.ChoiceAttributeMode = false;
            SicnessModeLinkBox.EnumAutoFillMode = true;

            PathsCollection columns = new PathsCollection();

            columns.Add(new Path(EHR_RUS_PRK237.siaNameEHR));

            // Loads the list with only the name column, then sorts it by name so the drop-down
            // shows entries alphabetically; Connect runs only after the list is filled.
            QueryResult result = GetEhrProcess.GetEhrs("AKUZ.MOVEMENTS_DIVISION_CARD", "SicnessModeEHR", null, columns);
            result.Sort(new LexemList(EHR_RUS_PRK237.siaNameEHR));

            SicnessModeLinkBox.FillComboBoxWithBaseObjects(result);
            Connect(SicnessModeLinkBox);


        }

        protected override void OnLoad(EventArgs e)
        {
            // Without a dispensary record the group restriction in the MKB handler never applies.
            if (currentDispInit != null)
            {
                // Adds the group name, group code list and the record's own code to the fetch, so
                // the rejection message and the membership check in mkbCodeLinkBox_OnEdited have
                // those values.
                currentDispInit.FetchAttributes.Add(new Path(DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaName));
                currentDispInit.FetchAttributes.Add(new Path(DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaMkbCodesList));
                currentDispInit.FetchAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
                currentDispInit.Fetch(false);
            }
            // The TNMS box starts enabled only when the episode's current code is an oncology
            // diagnosis according to LocalConfiguration; this is set before base.OnLoad runs.
            TNMSMaskedTextBox.Enabled = LocalConfiguration.IsOnkDiagnosis(ChangeDiagnosisEvent.MedicalEpisode.Mkb.Value);
            base.OnLoad(e);
        }

        /// <summary>
        /// Привести данные на экране в актуальное состояние.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // A missing MKB code is treated as an empty string, so the trauma test below sees no
            // code.
            string mkbText = ChangeDiagnosisEvent.MedicalEpisode.Mkb?.Value ?? string.Empty;

            // Trauma means the code starts with S or T in either case. For example "S72.0" and
            // "t20" give true, while "J18" and an empty code give false.
            bool trauma = !mkbText.Equals(string.Empty) && (mkbText.StartsWith("S", true, CultureInfo.InvariantCulture) || mkbText.StartsWith("T", true, CultureInfo.InvariantCulture));

            if (!trauma)
            {
                // For non-trauma codes the trauma type, trauma flag and external cause are cleared
                // in the data, and the controls are refreshed or cleared so the screen matches.
                ChangeDiagnosisEvent.MedicalEpisode.SetAttribute(new Path(MEDICAL_EXAMINATION_DATA.sichTraumaType), null);
                ChangeDiagnosisEvent.MedicalEpisode.Trauma = null;
                ChangeDiagnosisEvent.MedicalEpisode.ExternalCause.Value = null;
                MkbExternalLinkBox.SelectedObject = null;
                TypeTrauma.RefreshData();
                PrTravmDiagnosLinkBox.RefreshData();
            }

            // Runs on every refresh, including those triggered by the edit handlers, so the three
            // trauma controls follow the current code.
            TypeTrauma.Enabled = MkbExternalLinkBox.Enabled = PrTravmDiagnosLinkBox.Enabled = trauma;
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // Requests the patient through episode, ambulance event and ambulance card; the
            // oncology-registry query in mkbCodeLinkBox_OnEdited reads this path.
            attributes.Add(new Path(DIVISION_SIGNIFICANT_EVENTS.sipMedicalEpisode, MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            return attributes;
        }

        /// <summary>
        /// Метод 'Проверка корректности данных'
        /// </summary>
        /// <returns>Текущие данные корректны?</returns>
        public override bool IsValid()
        {
            // The form's own checks run only when the base validation passes.
            bool valid = base.IsValid();

            if (valid)
            {
                // Both empty-field checks run independently, so the user may see two message boxes
                // before false is returned.
                if (ChangeDiagnosisEvent.MedicalEpisode.Mkb.IsEmpty)
                {
                    MessageBox.Show("Не указан клинический диагноз");
                    valid = false;
                }

                if (ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.IsEmpty)
                {
                    MessageBox.Show("Не указана формулировка диагноза");
                    valid = false;
                }

                // Errors from the episode's own validation are stored in validationResult and
                // displayed by ShowErrors, and the method returns false at once.
                ValidateErrorsCollection errors = ChangeDiagnosisEvent.MedicalEpisode.Validate();

                if (errors.Count > 0)
                {
                    if (errors.Count > 0)
                    {
                        validationResult = errors;
                        ShowErrors();
                        return false;
                    }
                }
            }

            return valid;
        }

        #endregion

        private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB selectedMkb = (MKB)mkbCodeLinkBox.SelectedObject;
            // The group check applies only when a code was chosen, a dispensary record exists and
            // it has a group whose code list value does not contain the chosen code.
            if (selectedMkb != null && currentDispInit != null && currentDispInit.DispMkbGroup != null && !currentDispInit.DispMkbGroup.MkbCodesList.Value.Contains(selectedMkb.MCBCode.Value))
            {
                MessageBox.Show(
                    "Пациент состоит на Д-наблюдении с диагнозом " + currentDispInit.Mkb.Value + "\r\n" +
                    "Изменение окончательного диагноза возможно только в рамках текущей группы диагнозов (\"" + currentDispInit.DispMkbGroup.Name.Value + "\")",
                    "Изменение окончательного диагноза",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // Rejecting the code clears the code, selection, diagnosis and description; the
                // following RefreshData also clears trauma fields, because an empty code is not a
                // trauma.
                ChangeDiagnosisEvent.MedicalEpisode.Mkb.Value = null;
                mkbCodeLinkBox.SelectedObject = null;
                ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value = null;
                ChangeDiagnosisEvent.MedicalEpisode.Descr.Value = null;
                RefreshData();
            }
            else if (selectedMkb != null)
            {
                // Warnings apply only when moving from an oncology code, taken from the event's
                // own previous Mkb, to a non-oncology one.
                if (LocalConfiguration.IsOnkDiagnosis(ChangeDiagnosisEvent.Mkb.Value) && !LocalConfiguration.IsOnkDiagnosis(selectedMkb.MCBCode.Value))
                {
                    // Top = 1 is used because only the existence of a registry record for the
                    // patient matters.
                    Query qONKregistry = new Query("AKUZ.ONK_REGISTRY");
                    qONKregistry.Condition = new Criterion(ONK_REGISTRY.sipPatient, new BaseObjectOperand(ChangeDiagnosisEvent.MedicalEpisode.AmbulanceEvent.AmbulanceCard.Patient));
                    qONKregistry.Top = 1;
                    // The change is reverted when a registry record exists and the answer is
                    // anything but Yes. Otherwise, when the episode has an oncology treatment
                    // case, the same rule applies to a second question, which is asked only if the
                    // first did not already revert.
                    if ((qONKregistry.Run().Count != 0 && MessageBox.Show("У пациента существует запись в онко-регистр. После смены диагноза на " + selectedMkb.MCBCode.Value + " открывать и редактировать запись будет невозможно. Вы уверены в корректности выбранного диагноза?", "Онко-регистр", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes) ||
                        (ChangeDiagnosisEvent.MedicalEpisode.OnkTreatmentCase != null && MessageBox.Show("В рамках данного случая были внесены данные о случае лечения онко заболевания. После смены диагноза на " + selectedMkb.MCBCode.Value + " открывать и редактировать запись будет невозможны. Вы уверены в корректности выбранного диагноза?", "Данные о лечении онко заболевания", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes))
                    {
                        // Restores the previous code and returns before the diagnosis text is
                        // rebuilt.
                        ChangeDiagnosisEvent.MedicalEpisode.Mkb.Value = ChangeDiagnosisEvent.Mkb.Value;
                        mkbCodeLinkBox.RefreshData();
                        return;
                    }
                }

                // Description and diagnosis both take the MKB name. When TNMS is set it is
                // appended after a dot, so the name "X" with TNMS "T1N0M0" gives "X.T1N0M0".
                ChangeDiagnosisEvent.MedicalEpisode.Descr.Value = selectedMkb.Name.Value;
                ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value = selectedMkb.Name.Value;
                if (!ChangeDiagnosisEvent.MedicalEpisode.TNMS.IsEmpty)
                {
                    ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value = ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value + "." + ChangeDiagnosisEvent.MedicalEpisode.TNMS.Value;
                }
                DiagnosisTextBox.RefreshData();

                // Enables the TNMS box only for oncology codes.
                if (LocalConfiguration.IsOnkDiagnosis(selectedMkb.MCBCode.Value))
                {
                    TNMSMaskedTextBox.Enabled = true;
                }
                else
                {
                    TNMSMaskedTextBox.Enabled = false;
                }                
                // Marks the form as changed, then refreshes so the trauma controls follow the new
                // code.
                SetDirty();
                RefreshData();

            }
        }

        private void TNMSMaskedTextBox_OnEdited(object sender, EventArgs e)
        {
            // Does nothing until a new MKB code is present.
            if (!ChangeDiagnosisEvent.MedicalEpisode.Mkb.IsNull)
            {
                if (!ChangeDiagnosisEvent.MedicalEpisode.TNMS.IsEmpty)
                {
                    if (ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.IsEmpty)
                    {
                        // With no diagnosis text yet, the TNMS value becomes the whole text,
                        // without a dot.
                        ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value = ChangeDiagnosisEvent.MedicalEpisode.TNMS.Value;
                    }
                    else
                    {
                        // Replaces everything after the last dot. For example "Name.T1N0" with
                        // TNMS "T2N1" becomes "Name.T2N1", and "Name" without a dot becomes
                        // "Name.T2N1".
                        var existPointIndex = ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value.LastIndexOf('.');
                        if (existPointIndex != -1)
                        {
                            ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value =
                                ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value.Substring(0, existPointIndex) + "." + ChangeDiagnosisEvent.MedicalEpisode.TNMS.Value;
                        }
                        else
                        {
                            ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value =
                                ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value + "." + ChangeDiagnosisEvent.MedicalEpisode.TNMS.Value;
                        }
                    }

                    DiagnosisTextBox.RefreshData();
                }
                else
                {
                    // When TNMS is cleared, the diagnosis and description return to the plain MKB
                    // name; if no MKB object is selected, nothing changes.
                    var selectedMkb = (MKB)mkbCodeLinkBox.SelectedObject;
                    if (selectedMkb != null)
                    {
                        mkbCodeLinkBox.RefreshData();
                        ChangeDiagnosisEvent.MedicalEpisode.Diagnosis.Value = selectedMkb.Name.Value;
                        ChangeDiagnosisEvent.MedicalEpisode.Descr.Value = selectedMkb.Name.Value;

                        DiagnosisTextBox.RefreshData();
                        DiagnosisDescrTextBox.RefreshData();
                    }
                }
            }
        }
    }
}
