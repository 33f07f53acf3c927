/*
 * Edits one CT research sample record bound to the form, linking each control to an attribute path
 * in CustomInitControls and requesting extra paths in GetRequiredAttributes so later steps can
 * read values no control shows. The examination organ is picked from a dictionary tree: the
 * contrast and area choices, and for one contrast value the input type, narrow the selectable
 * organs in ExaminationOrgan_OnSelecting. IsValid then checks that the chosen organ actually sits
 * under those choices. Editing either choice clears the organ. The send button validates, saves if
 * needed, runs a server process and shows its reply. The last chosen device is kept in a static
 * field so the next new record starts with it.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra;
using PriteTra.Reporting;
using VMP.Entities;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Reporting.Filters;
using PriteTra.UI;
using PriteTra.Filters;
using PriteTra.UI.Common;
using VCLib.Common;
using Recipe.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form for a CT research sample; the bound object comes from DataObjectAtPath and is read
    /// through the KtResearchSample cast.
    /// </summary>
    public class KTResearchSampleForm : AKUZDataForm
    {
        /// <summary>
        /// Read from the app setting "FlagIslogCAMI" in the constructor; bool.TryParse leaves it
        /// false when the key is missing or is not a boolean.
        /// </summary>
        private bool isFlag;

        /// <summary>
        /// True only when DLP has a value and that value is not zero, so both an empty field and an
        /// entered 0 count as not filled; ServiceRequestButton_Click will not send without it.
        /// </summary>
        private bool _isDlpFilled
        {
            get
            {
                return !KtResearchSample.DLP.IsNull && KtResearchSample.DLP.Value != 0;
            }
        }

        /// <summary>
        /// Casts the form's bound object on every access; if the form is bound to another type the
        /// cast throws InvalidCastException.
        /// </summary>
        private KT_RESEARCH_SAMPLE KtResearchSample
        {
            get
            {
                return (KT_RESEARCH_SAMPLE)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Static, so one value is shared by every instance of this form in the process:
        /// DiagnosticsDeviceVCLibLinkBox_OnEdited stores the last non-null device chosen, and
        /// Initialize copies it into each new record.
        /// </summary>
        private static PRG_DEVICE pg;
        /// <summary>
        /// Organ whose name IsValid keeps when only the contrast check fails;
        /// ExaminationOrgan_OnSelecting then limits the organ list to that name. It is reset to
        /// null when the area check fails.
        /// </summary>
        private DIAGNOSTICS_DICTIONARY ExaminationOrgan;

        public KTResearchSampleForm()
        {
            // Builds the controls before the config read, so the designer-created controls exist
            // before any later setup uses them.
            InitializeComponent();

            bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["FlagIslogCAMI"], out isFlag);
            
        }

        /// <summary>
        /// Binds each control to its attribute with SetDataPath and then registers it with Connect.
        /// The PreferredFilter and FetchAttributes assignments sit between those two calls.
        /// </summary>
        protected override void CustomInitControls()
        {
            RadiationDoseAKUZNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaRadiationDose);
            Connect(RadiationDoseAKUZNumBox);

            DLPAKUZNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaDLP);
            Connect(DLPAKUZNumBox);

            ContrastValueAKUZNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaContrastValue);
            Connect(ContrastValueAKUZNumBox);

            MkbLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);

            DiagnosticsDeviceVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipDiagnosticsDevice);
            // Device list: device type choice 1, the local main LPU, and an annulment date that is
            // either empty or later than the current configured time.
            DiagnosticsDeviceVCLibLinkBox.PreferredFilter =
                new Criteria
                {
                    new Criterion(PRG_DEVICE.sichDeviceType, new ChoiceOperand(1, "AKUZ.PRG_DEVICE", "DeviceType")),
                    new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand((ConstOperand)null)),
                        new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand(LocalConfiguration.GetDateTime()),
                            CriterionOperator.Greater)
                    }
                };
            Connect(DiagnosticsDeviceVCLibLinkBox);

            TraumaTypeVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipTraumaType);
            // Trauma types are dictionary entries whose parent node is named "Вид травмы"; the
            // input type box below uses the same pattern with the parent "Способ ввода".
            TraumaTypeVCLibLinkBox.PreferredFilter =
                new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
                    new ConstOperand("Вид травмы"));
            Connect(TraumaTypeVCLibLinkBox);

            ContrastViewVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipContrastView);
            ContrastViewVCLibLinkBox.PreferredFilter = new Criterion(CONTRAST_VIEW.sichDiagnosticsType, new ChoiceOperand(0, "AKUZ.CONTRAST_VIEW", "DiagnosticsType"));
            Connect(ContrastViewVCLibLinkBox);

            InputTypeVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipInputType);
            InputTypeVCLibLinkBox.PreferredFilter =
                new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
                    new ConstOperand("Способ ввода"));
            Connect(InputTypeVCLibLinkBox);

            ExaminationAreaDbcComboBoxTbl.SetDataPath(X_RAY_RESEARCH_SAMPLES.sichExaminationArea);
            Connect(ExaminationAreaDbcComboBoxTbl);

            WithContrastDbcComboBoxTbl.SetDataPath(X_RAY_RESEARCH_SAMPLES.sichWithContrast);
            Connect(WithContrastDbcComboBoxTbl);

            NursePostLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipNurse);

            // Nurse filter: start date on or before CURRENT_DATE, end date empty or on/after
            // CURRENT_DATE, and a post type whose group is the VCLib.ENUMS object with key 11004.
            // CURRENT_DATE is passed as a parameter holder, so the date is resolved when the
            // filter is applied.
            var nursesFilter = new Criteria();
            nursesFilter.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ParamHolderParam(new StepString("CURRENT_DATE")),
                CriterionOperator.LessOrEqual));
            var nurseDateEndFilter = new Criteria(ConditionType.Or);
            nurseDateEndFilter.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand((ConstOperand)null)));
            nurseDateEndFilter.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ParamHolderParam(new StepString("CURRENT_DATE")),
                CriterionOperator.GreaterOrEqual));
            nursesFilter.Add(nurseDateEndFilter);
            nursesFilter.Add(new Criterion(new Path(RESOURCE.sipPostType, POST_TYPE.sipPostTypeGroup),
                new BaseObjectOperand("VCLib.ENUMS", 11004, null)));
            NursePostLinkBox.PreferredFilter = nursesFilter;
            Connect(NursePostLinkBox);

            // Both this date box and SamplingTimeDateBox are bound to the same attribute; the
            // designer sets the second to time-only input and "HH:mm" display, so one value is
            // edited as a date here and as a time there.
            DateTimeSamplingVCLibDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            Connect(DateTimeSamplingVCLibDateBox);

            SamplingTimeDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            Connect(SamplingTimeDateBox);

            ExaminationOrganVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan);
            // Fetches the display name of the organ's research's EhrRus5p7qt9v2nb together with
            // the organ, so ExaminationOrganVcLibLinkBox_OnEdited can read it right away.
            ExaminationOrganVcLibLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, BaseObject.SSDisplayName)
            };
            Connect(ExaminationOrganVcLibLinkBox);

            ResearchNumberDbcTextBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            Connect(ResearchNumberDbcTextBox);

            PaymentTypeComboBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType);
            Connect(PaymentTypeComboBox);

            AnastesiaTypeDbcComboBoxTbl.SetDataPath(X_RAY_RESEARCH_SAMPLES.sichAnastesiaType);
            Connect(AnastesiaTypeDbcComboBoxTbl);

            LabRoentgenologistLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipLabRoentgenologist);
            Connect(LabRoentgenologistLinkBox);

            ImageNumberDbcNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaImageNumber);
            Connect(ImageNumberDbcNumBox);

            FilmSizeDbcTextBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaFilmSize);
            Connect(FilmSizeDbcTextBox);

            XRayPositionVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRayPosition);
            Connect(XRayPositionVcLibLinkBox);

            XRayProjectionVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRayProjection);
            Connect(XRayProjectionVcLibLinkBox);

            XRaySideVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRaySide);
            Connect(XRaySideVcLibLinkBox);

            EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVcLibLinkBox);

            InterpretationLpuMainVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipInterpretationLpuMain);
            Connect(InterpretationLpuMainVcLibLinkBox);
        }

        /// <summary>
        /// Adds attributes that no bound control loads but later code reads: the report status for
        /// TryToSendServiceToServer, StudyInstanceUID for the images button, and Users/Post for the
        /// edit lock in RefreshData. It also adds the organ's name, its research code and name, the
        /// names of up to three levels of parents, and the patient's birthday reached through the
        /// route, ambulance event and card.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(X_RAY_RESEARCH_SAMPLES.siaStudyInstanceUID);
            result.Add(X_RAY_RESEARCH_SAMPLES.sichDiagnosticsReportStatus);
            result.Add(X_RAY_RESEARCH_SAMPLES.siaLastUpdate);
            result.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            result.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipUsers);
            result.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost);

            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaName));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaRadiationDose));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaCode));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaName));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            result.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday));

            return result;
        }

        /// <summary>
        /// A new record takes its device from the shared static field, which may be null if no
        /// device was chosen yet in this process. For an existing record the number button is
        /// disabled, so a stored number is not regenerated. base.Initialize runs after that.
        /// Calling the organ edit handler afterwards syncs the EhrRus5p7qt9v2nb link with the
        /// loaded organ.
        /// </summary>
        public override void Initialize()
        {
            if (KtResearchSample.IsNew)
            {
                KtResearchSample.DiagnosticsDevice = pg;
            }
            else
            {
                GetNumberButton.Enabled = false;
            }
            base.Initialize();

            ExaminationOrganVcLibLinkBox_OnEdited(null, null);
        }

        public override void RefreshData()
        {
            // Locks the six edit panels for an existing record when both its user and its post
            // differ from the current ones; a match on either keeps them editable.
            if (!KtResearchSample.IsNew
                && !Equals(KtResearchSample.Users, LocalConfiguration.CurrentUser)
                && !Equals(KtResearchSample.Post, LocalConfiguration.CurrentPost))
            {
                panel1.Enabled = false;
                panel2.Enabled = false;
                panel3.Enabled = false;
                panel4.Enabled = false;
                panel5.Enabled = false;
                panel6.Enabled = false;
            }

            base.RefreshData();

            // Drops the item at index 4 unless the record's area value is 4. The removal runs only
            // while the list has 7 items; once it is done the count is 6, so later refreshes do
            // not remove a second item.
            if (KtResearchSample != null && ExaminationAreaDbcComboBoxTbl.Items.Count == 7)
            {
                if (KtResearchSample.ExaminationArea.IsNull || KtResearchSample.ExaminationArea.Value != 4)
                {
                    ExaminationAreaDbcComboBoxTbl.Items.RemoveAt(4);
                }
            }

            // Run after base.RefreshData, so the buttons and status read the freshly loaded
            // values.
            SetOpenImagesButtonVisibility();
            CheckDiagnosticsReportStatus();
            SetServiceRequestStatusText();
        }

        /// <summary>
        /// Clears the label first so a stale status never stays shown. An empty or null status also
        /// hides the "Статус:" caption.
        /// </summary>
        private void SetServiceRequestStatusText()
        {
            ServiceRequestStatusDbcLabel.Text = string.Empty;

            string serviceRequestStatusText = KtResearchSample.GetServiceRequestStatus();

            if (string.IsNullOrEmpty(serviceRequestStatusText))
            {
                StatusLabel.Visible = false;
                return;
            }

            StatusLabel.Visible = true;
            ServiceRequestStatusDbcLabel.Text = serviceRequestStatusText;
        }

        /// <summary>
        /// Enables sending only when the linked route record is already saved and the LPU region
        /// setting is 11, 1 or 7; for example, region 7 with an unsaved route leaves it disabled.
        /// </summary>
        private void CheckDiagnosticsReportStatus()
        {
            ServiceRequestButton.Enabled = !KtResearchSample.RouteToDiagnostics.IsNew &&
                                            (LocalConfiguration.LpuSettings.Region == 11 ||
                                             LocalConfiguration.LpuSettings.Region == 1 ||
                                             LocalConfiguration.LpuSettings.Region == 7);
        }

        /// <summary>
        /// Shows the images button only when StudyInstanceUID is not empty, using the same three
        /// region values as the send button.
        /// </summary>
        private void SetOpenImagesButtonVisibility()
        {
            OpenImagesButton.Visible = !KtResearchSample.StudyInstanceUID.IsEmpty &&
                                       (LocalConfiguration.LpuSettings.Region == 11 ||
                                        LocalConfiguration.LpuSettings.Region == 1 ||
                                        LocalConfiguration.LpuSettings.Region == 7);
        }

        /// <summary>
        /// DiagnosticsClientModule recalculates the dose on the record; only the dose box is
        /// refreshed afterwards. IsValid triggers this through PerformClick before saving.
        /// </summary>
        private void UpdateRadButton_Click(object sender, EventArgs e)
        {
            DiagnosticsClientModule.UpdateRadiasionDose(KtResearchSample);
            RadiationDoseAKUZNumBox.RefreshData();
        }

        /// <summary>
        /// Runs before the organ list opens. Each missing prerequisite shows a message and returns
        /// early, leaving the previous PreferredFilter in place; input type is demanded only when
        /// contrast value is 0.
        /// </summary>
        private void ExaminationOrgan_OnSelecting(object sender, EventArgs e)
        {
            if (KtResearchSample.ExaminationArea.IsNull)
            {
                MessageBox.Show("Укажите область обследования", "Выбор органа обследования", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (KtResearchSample.WithContrast.IsNull)
            {
                MessageBox.Show("Укажите наличие контраста", "Выбор органа обследования", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (KtResearchSample.WithContrast.Value == 0 && KtResearchSample.InputType == null)
            {
                MessageBox.Show("Укажите способ ввода", "Выбор органа обследования", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            var filter = new Criteria();
            // Turns the stored choice codes into their display strings, because the dictionary
            // tree is matched by node name, not by code.
            string examinationArea =
                ((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["ExaminationArea"])
                    .GetString(KtResearchSample.ExaminationArea.Value);
            string withContrast =
                ((IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["WithContrast"])
                    .GetString(KtResearchSample.WithContrast.Value);

            // If either string is null the empty filter is still assigned below, so the organ list
            // is shown without these restrictions.
            if (examinationArea != null && withContrast != null)
            {
                // With contrast value 0 the tree has one more level. For area label A and input
                // type I, an organ must have parent I, grandparent A, great-grandparent equal to
                // the contrast label and a fourth ancestor named "КТ". In the other branch the
                // chain is area, contrast, "КТ", one level shorter.
                if (KtResearchSample.WithContrast.Value == 0)
                {
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("КТ")));
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(withContrast)));
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(examinationArea)));
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(KtResearchSample.InputType.Name.Value)));
                }
                else
                {
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("КТ")));
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(withContrast)));
                    filter.Add(
                        new Criterion(
                            new Path(DIAGNOSTICS_DICTIONARY.sipParentID,
                                DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(examinationArea)));
                }

                // After an IsValid failure on the contrast check only, the list is narrowed to
                // organs with the same name as the one already chosen.
                if (ExaminationOrgan != null)
                {
                    filter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.siaName),
                        new ConstOperand(ExaminationOrgan.Name.Value)));
                }

                filter.Add(
                    new Criterion(
                        new Path(DIAGNOSTICS_DICTIONARY.sipResearch),
                        new BaseObjectOperand("AKUZ.RESEARCH", null, null), true));
            }

            ExaminationOrganVcLibLinkBox.PreferredFilter = filter;
        }

        /// <summary>
        /// Index 0 enables the contrast view, input type and amount boxes. Any other index first
        /// clears their values and then disables them, so no contrast data stays on a sample
        /// without contrast.
        /// </summary>
        private void WithContrastDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WithContrastDbcComboBoxTbl.SelectedIndex == 0)
            {
                ContrastViewVCLibLinkBox.Enabled = true;
                InputTypeVCLibLinkBox.Enabled = true;
                ContrastValueAKUZNumBox.Enabled = true;
            }
            else
            {
                ContrastViewVCLibLinkBox.SelectedObject = null;
                InputTypeVCLibLinkBox.SelectedObject = null;
                ContrastValueAKUZNumBox.Text = null;

                ContrastViewVCLibLinkBox.Enabled = false;
                InputTypeVCLibLinkBox.Enabled = false;
                ContrastValueAKUZNumBox.Enabled = false;
            }
        }

        /// <summary>
        /// Both checks run even when the first fails, and both assign ExaminationOrgan, so a
        /// failure on the area check leaves it null. Only a full pass recalculates the dose by
        /// clicking UpdateRadButton and then defers to base.IsValid; this dose update happens on
        /// every successful call, including the one from ServiceRequestButton_Click.
        /// </summary>
        public override bool IsValid()
        {
            var validateResult = true;

            var description = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["WithContrast"];
            // An unset choice is passed as null; IsValueExistsAmongExamOrganParents never matches
            // null, so this check fails.
            if (!IsValueExistsAmongExamOrganParents(KtResearchSample.WithContrast.IsNull ? null : description.GetString(KtResearchSample.WithContrast.Value)))
            {
                validateResult = false;
                ExaminationOrgan = KtResearchSample.ExaminationOrgan;
            }

            description = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["ExaminationArea"];
            if (!IsValueExistsAmongExamOrganParents(KtResearchSample.ExaminationArea.IsNull ? null : description.GetString(KtResearchSample.ExaminationArea.Value)))
            {
                validateResult = false;
                ExaminationOrgan = null;
            }

            // Refreshing the organ box before the message shows the current state behind the
            // dialog; returns false without calling base.IsValid.
            if (!validateResult)
            {
                ExaminationOrganVcLibLinkBox.RefreshData();
                MessageBox.Show("Укажите орган обследования", "Валидация", MessageBoxButtons.OK,
                   MessageBoxIcon.Exclamation);
                return validateResult;
            }

            UpdateRadButton.PerformClick();

            return base.IsValid();
        }

        /// <summary>
        /// Walks from the organ's parent upward and compares each node name with value; the organ's
        /// own name is not checked. If there is no organ the loop does not run and the result is
        /// false. Example: parents "X", "Y", "КТ" and value "Y" returns true on the second step.
        /// </summary>
        private bool IsValueExistsAmongExamOrganParents(string value)
        {
            for (DIAGNOSTICS_DICTIONARY curNode = KtResearchSample.ExaminationOrgan?.ParentID; curNode != null; curNode = curNode.ParentID)
            {
                if (curNode.Name.Value.Equals(value))
                {
                    return true; 
                }
            }

            return false;
        }

        /// <summary>
        /// OpenImages returns an error text; any non-empty text is shown as an error, while empty
        /// or null means nothing to report.
        /// </summary>
        private void OpenImagesButton_Click(object sender, EventArgs e)
        {
            var result = KtResearchSample.OpenImages();
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a valid form and a filled DLP. A new or modified record is saved only after the
        /// user confirms; Cancel or a failed DoSave stops before anything is sent. After sending,
        /// the form reloads and is marked dirty.
        /// </summary>
        private void ServiceRequestButton_Click(object sender, EventArgs e)
        {
            if (IsValid() && _isDlpFilled)
            {
                if (DataObjectAtPath.IsNew || this.IsDirty)
                {
                    var saveResult = MessageBox.Show("Данные на форме будут сохранены", "Подтверждение",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                    if (saveResult == DialogResult.Cancel || DoSave() == false)
                    {
                        return;
                    }
                }

                TryToSendServiceToServer();
                DoRefresh();
                SetDirty();
            }
        }

        /// <summary>
        /// A report status of 0, 1 or 2 blocks a second send with a notice and returns false; null
        /// or any other status lets the process run.
        /// </summary>
        private bool TryToSendServiceToServer()
        {
            if (!KtResearchSample.DiagnosticsReportStatus.IsNull)
            {
                if (KtResearchSample.DiagnosticsReportStatus.Value == 0 ||
                    KtResearchSample.DiagnosticsReportStatus.Value == 1 ||
                    KtResearchSample.DiagnosticsReportStatus.Value == 2)
                {
                    MessageBox.Show("Направление уже отправлено", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            try
            {
                // Runs the "CamiRTServiceRequest" process on the record and reads its reply from
                // the result under the process key; a non-string reply is treated as no reply.
                var process = new VCLib.Common.Process("CamiRTServiceRequest", KtResearchSample);
                var result = process.Run();
                var message = result[process] as string;
                
                if (message != null && !string.IsNullOrEmpty(message))
                {
                    // The reply is split on ';' into a type, a caption and a text. For
                    // "OK;Done;Sent" the icon is Information, the box titled "Done" shows "Sent"
                    // and the method returns true. If the type contains "Ошибка" it returns false.
                    // Fewer than three parts show nothing and fall through to false.
                    var splitMessage = message.Split(';');
                    if (splitMessage.Length >= 3)
                    {
                        var icon = splitMessage[0].Contains("Ошибка") ? MessageBoxIcon.Error : MessageBoxIcon.Information;
                        MessageBox.Show(splitMessage[2], splitMessage[1], MessageBoxButtons.OK, icon);

                        return icon == MessageBoxIcon.Information;
                    }
                }
            }
            catch (ProcessException)
            {
                MessageBox.Show("Не запущен холдер CamiRTIntegrationHolder", "Внимание", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Copies EhrRus5p7qt9v2nb from the organ's research; a missing organ or research sets it
        /// to null. Initialize calls this with null arguments, which the body does not use.
        /// </summary>
        private void ExaminationOrganVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            KtResearchSample.EhrRus5p7qt9v2nb = KtResearchSample.ExaminationOrgan?.Research?.EhrRus5p7qt9v2nb;
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Editing the area or the contrast choice clears the organ, because the organ must sit
        /// under both in the tree and IsValid would reject the old pick.
        /// </summary>
        private void ExaminationAreaDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            ClearExaminationOrgan();
        }

        private void WithContrastDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            ClearExaminationOrgan();
        }

        /// <summary>
        /// The derived EhrRus5p7qt9v2nb is cleared together with the organ, and both boxes are
        /// refreshed so the display matches the record.
        /// </summary>
        private void ClearExaminationOrgan()
        {
            KtResearchSample.ExaminationOrgan = null;
            KtResearchSample.EhrRus5p7qt9v2nb = null;

            ExaminationOrganVcLibLinkBox.RefreshData();
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Reads the device from the sender's bound object rather than from KtResearchSample.
        /// Clearing the box leaves the stored static device unchanged.
        /// </summary>
        private void DiagnosticsDeviceVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var diagnosticsDevice = ((KT_RESEARCH_SAMPLE)((VCLibLinkBox)sender).DataObject).DiagnosticsDevice;
            if (diagnosticsDevice != null)
            {
                pg = diagnosticsDevice;
            }
        }

        /// <summary>
        /// Numbers are generated per device: the generator gets the object type name and the
        /// device's primary key string. Once a number is written, the button is disabled, the form
        /// is marked dirty and reloaded; without a device only an error is shown.
        /// </summary>
        private void GetNumberButton_Click(object sender, EventArgs e)
        {
            if (KtResearchSample.DiagnosticsDevice != null)
            {
                var device = KtResearchSample.DiagnosticsDevice.PrimaryKeyAsString;
                KtResearchSample.TestTubeNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.KT_RESEARCH_SAMPLE", device).ToString();
                GetNumberButton.Enabled = false;
                SetDirty();
                RefreshData();
            }
            else
            {
                MessageBox.Show(
                    string.Format("Не заполнено Наименование аппарата."),
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Designer component container; released by Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in seven bordered panels and wires their handlers:
        /// organ edit and selecting, both choice edits, contrast index change, device edit and the
        /// four buttons. The form's minimum and maximum size are both 770×387, so it cannot be
        /// resized. FetchMode is set to Full.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.InterpretationLpuMainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRayPositionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRayProjectionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRaySideVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ContrastTypeLabel = new System.Windows.Forms.Label();
            this.ContrastValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExaminationOrganVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRaySideLabel = new System.Windows.Forms.Label();
            this.ContrastValueLabel = new System.Windows.Forms.Label();
            this.ExaminationAreaLabel = new System.Windows.Forms.Label();
            this.InputTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationAreaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.InputTypeLabel = new System.Windows.Forms.Label();
            this.WithContrastLabel = new System.Windows.Forms.Label();
            this.ContrastViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WithContrastDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.XRayProjectionLabel = new System.Windows.Forms.Label();
            this.XRayPositionLabel = new System.Windows.Forms.Label();
            this.ExaminationOrganLabel = new System.Windows.Forms.Label();
            this.FilmSizeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ImageNumberDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SamplingTimeLabel = new System.Windows.Forms.Label();
            this.SamplingTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.LabRoentgenologistLinkBox = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.GearNameLabel = new System.Windows.Forms.Label();
            this.NursePostLinkBox = new PriteTra.UI.PostLinkBox();
            this.DiagnosticsDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.DateTimeSamplingLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ResearchNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateTimeSamplingVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DLPLabel = new System.Windows.Forms.Label();
            this.UpdateRadButton = new System.Windows.Forms.Button();
            this.RadiationDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DLPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RadiationDoseLabel = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.TraumaTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TraumaTypeLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AnastesiaTypeLabel = new System.Windows.Forms.Label();
            this.AnastesiaTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FilmSizeLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ImageNumberLabel = new System.Windows.Forms.Label();
            this.OpenImagesButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ServiceRequestButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ServiceRequestStatusDbcLabel = new PriteTra.UI.DbcLabel();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.InterpretationLpuMainVcLibLinkBox);
            this.panel3.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.panel3.Controls.Add(this.XRayPositionVcLibLinkBox);
            this.panel3.Controls.Add(this.XRayProjectionVcLibLinkBox);
            this.panel3.Controls.Add(this.XRaySideVcLibLinkBox);
            this.panel3.Controls.Add(this.ContrastTypeLabel);
            this.panel3.Controls.Add(this.ContrastValueAKUZNumBox);
            this.panel3.Controls.Add(this.ExaminationOrganVcLibLinkBox);
            this.panel3.Controls.Add(this.XRaySideLabel);
            this.panel3.Controls.Add(this.ContrastValueLabel);
            this.panel3.Controls.Add(this.ExaminationAreaLabel);
            this.panel3.Controls.Add(this.InputTypeVCLibLinkBox);
            this.panel3.Controls.Add(this.ExaminationAreaDbcComboBoxTbl);
            this.panel3.Controls.Add(this.InputTypeLabel);
            this.panel3.Controls.Add(this.WithContrastLabel);
            this.panel3.Controls.Add(this.ContrastViewVCLibLinkBox);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.WithContrastDbcComboBoxTbl);
            this.panel3.Controls.Add(this.ResearchLabel);
            this.panel3.Controls.Add(this.XRayProjectionLabel);
            this.panel3.Controls.Add(this.XRayPositionLabel);
            this.panel3.Controls.Add(this.ExaminationOrganLabel);
            this.panel3.Location = new System.Drawing.Point(3, 99);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 165);
            this.panel3.TabIndex = 79;
            // 
            // InterpretationLpuMainVcLibLinkBox
            // 
            this.InterpretationLpuMainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InterpretationLpuMainVcLibLinkBox.EnteredText = "";
            this.InterpretationLpuMainVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.InterpretationLpuMainVcLibLinkBox.Location = new System.Drawing.Point(144, 112);
            this.InterpretationLpuMainVcLibLinkBox.Name = "InterpretationLpuMainVcLibLinkBox";
            this.InterpretationLpuMainVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.InterpretationLpuMainVcLibLinkBox.TabIndex = 39;
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(145, 86);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 39;
            // 
            // XRayPositionVcLibLinkBox
            // 
            this.XRayPositionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRayPositionVcLibLinkBox.EnteredText = "";
            this.XRayPositionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.XRayPositionVcLibLinkBox.Location = new System.Drawing.Point(593, 86);
            this.XRayPositionVcLibLinkBox.Name = "XRayPositionVcLibLinkBox";
            this.XRayPositionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.XRayPositionVcLibLinkBox.TabIndex = 39;
            // 
            // XRayProjectionVcLibLinkBox
            // 
            this.XRayProjectionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRayProjectionVcLibLinkBox.EnteredText = "";
            this.XRayProjectionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.XRayProjectionVcLibLinkBox.Location = new System.Drawing.Point(593, 112);
            this.XRayProjectionVcLibLinkBox.Name = "XRayProjectionVcLibLinkBox";
            this.XRayProjectionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.XRayProjectionVcLibLinkBox.TabIndex = 39;
            // 
            // XRaySideVcLibLinkBox
            // 
            this.XRaySideVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRaySideVcLibLinkBox.EnteredText = "";
            this.XRaySideVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.XRaySideVcLibLinkBox.Location = new System.Drawing.Point(144, 138);
            this.XRaySideVcLibLinkBox.Name = "XRaySideVcLibLinkBox";
            this.XRaySideVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.XRaySideVcLibLinkBox.TabIndex = 39;
            // 
            // ContrastTypeLabel
            // 
            this.ContrastTypeLabel.AutoSize = true;
            this.ContrastTypeLabel.Location = new System.Drawing.Point(470, 11);
            this.ContrastTypeLabel.Name = "ContrastTypeLabel";
            this.ContrastTypeLabel.Size = new System.Drawing.Size(84, 13);
            this.ContrastTypeLabel.TabIndex = 30;
            this.ContrastTypeLabel.Text = "Вид контраста:";
            // 
            // ContrastValueAKUZNumBox
            // 
            this.ContrastValueAKUZNumBox.Editing = false;
            this.ContrastValueAKUZNumBox.Location = new System.Drawing.Point(593, 60);
            this.ContrastValueAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ContrastValueAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ContrastValueAKUZNumBox.Name = "ContrastValueAKUZNumBox";
            this.ContrastValueAKUZNumBox.Size = new System.Drawing.Size(104, 20);
            this.ContrastValueAKUZNumBox.TabIndex = 9;
            // 
            // ExaminationOrganVcLibLinkBox
            // 
            this.ExaminationOrganVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExaminationOrganVcLibLinkBox.EnteredText = "";
            this.ExaminationOrganVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.ExaminationOrganVcLibLinkBox.Location = new System.Drawing.Point(145, 60);
            this.ExaminationOrganVcLibLinkBox.Name = "ExaminationOrganVcLibLinkBox";
            this.ExaminationOrganVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.ExaminationOrganVcLibLinkBox.TabIndex = 5;
            this.ExaminationOrganVcLibLinkBox.OnEdited += new System.EventHandler(this.ExaminationOrganVcLibLinkBox_OnEdited);
            this.ExaminationOrganVcLibLinkBox.OnSelecting += new System.EventHandler(this.ExaminationOrgan_OnSelecting);
            // 
            // XRaySideLabel
            // 
            this.XRaySideLabel.AutoSize = true;
            this.XRaySideLabel.Location = new System.Drawing.Point(2, 141);
            this.XRaySideLabel.Name = "XRaySideLabel";
            this.XRaySideLabel.Size = new System.Drawing.Size(127, 13);
            this.XRaySideLabel.TabIndex = 34;
            this.XRaySideLabel.Text = "Сторона исследования:";
            // 
            // ContrastValueLabel
            // 
            this.ContrastValueLabel.AutoSize = true;
            this.ContrastValueLabel.Location = new System.Drawing.Point(470, 63);
            this.ContrastValueLabel.Name = "ContrastValueLabel";
            this.ContrastValueLabel.Size = new System.Drawing.Size(124, 13);
            this.ContrastValueLabel.TabIndex = 22;
            this.ContrastValueLabel.Text = "Количество контраста:";
            // 
            // ExaminationAreaLabel
            // 
            this.ExaminationAreaLabel.AutoSize = true;
            this.ExaminationAreaLabel.Location = new System.Drawing.Point(3, 36);
            this.ExaminationAreaLabel.Name = "ExaminationAreaLabel";
            this.ExaminationAreaLabel.Size = new System.Drawing.Size(128, 13);
            this.ExaminationAreaLabel.TabIndex = 36;
            this.ExaminationAreaLabel.Text = "Область обследования:";
            // 
            // InputTypeVCLibLinkBox
            // 
            this.InputTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InputTypeVCLibLinkBox.EnteredText = "";
            this.InputTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.InputTypeVCLibLinkBox.Location = new System.Drawing.Point(593, 34);
            this.InputTypeVCLibLinkBox.Name = "InputTypeVCLibLinkBox";
            this.InputTypeVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.InputTypeVCLibLinkBox.TabIndex = 8;
            // 
            // ExaminationAreaDbcComboBoxTbl
            // 
            this.ExaminationAreaDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExaminationAreaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExaminationAreaDbcComboBoxTbl.FormattingEnabled = true;
            this.ExaminationAreaDbcComboBoxTbl.Location = new System.Drawing.Point(145, 33);
            this.ExaminationAreaDbcComboBoxTbl.Name = "ExaminationAreaDbcComboBoxTbl";
            this.ExaminationAreaDbcComboBoxTbl.Size = new System.Drawing.Size(320, 21);
            this.ExaminationAreaDbcComboBoxTbl.TabIndex = 3;
            this.ExaminationAreaDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ExaminationAreaDbcComboBoxTbl_OnEdited);
            // 
            // InputTypeLabel
            // 
            this.InputTypeLabel.AutoSize = true;
            this.InputTypeLabel.Location = new System.Drawing.Point(470, 39);
            this.InputTypeLabel.Name = "InputTypeLabel";
            this.InputTypeLabel.Size = new System.Drawing.Size(80, 13);
            this.InputTypeLabel.TabIndex = 32;
            this.InputTypeLabel.Text = "Способ ввода:";
            // 
            // WithContrastLabel
            // 
            this.WithContrastLabel.AutoSize = true;
            this.WithContrastLabel.Location = new System.Drawing.Point(3, 9);
            this.WithContrastLabel.Name = "WithContrastLabel";
            this.WithContrastLabel.Size = new System.Drawing.Size(108, 13);
            this.WithContrastLabel.TabIndex = 38;
            this.WithContrastLabel.Text = "Наличие контраста:";
            // 
            // ContrastViewVCLibLinkBox
            // 
            this.ContrastViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContrastViewVCLibLinkBox.EnteredText = "";
            this.ContrastViewVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.ContrastViewVCLibLinkBox.Location = new System.Drawing.Point(593, 8);
            this.ContrastViewVCLibLinkBox.Name = "ContrastViewVCLibLinkBox";
            this.ContrastViewVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.ContrastViewVCLibLinkBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Интерпретирующая МО:";
            // 
            // WithContrastDbcComboBoxTbl
            // 
            this.WithContrastDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.WithContrastDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WithContrastDbcComboBoxTbl.FormattingEnabled = true;
            this.WithContrastDbcComboBoxTbl.Location = new System.Drawing.Point(145, 6);
            this.WithContrastDbcComboBoxTbl.Name = "WithContrastDbcComboBoxTbl";
            this.WithContrastDbcComboBoxTbl.Size = new System.Drawing.Size(158, 21);
            this.WithContrastDbcComboBoxTbl.TabIndex = 4;
            this.WithContrastDbcComboBoxTbl.OnEdited += new System.EventHandler(this.WithContrastDbcComboBoxTbl_OnEdited);
            this.WithContrastDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.WithContrastDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(3, 89);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
            this.ResearchLabel.TabIndex = 34;
            this.ResearchLabel.Text = "Исследование:";
            // 
            // XRayProjectionLabel
            // 
            this.XRayProjectionLabel.AutoSize = true;
            this.XRayProjectionLabel.Location = new System.Drawing.Point(470, 115);
            this.XRayProjectionLabel.Name = "XRayProjectionLabel";
            this.XRayProjectionLabel.Size = new System.Drawing.Size(60, 13);
            this.XRayProjectionLabel.TabIndex = 34;
            this.XRayProjectionLabel.Text = "Проекция:";
            // 
            // XRayPositionLabel
            // 
            this.XRayPositionLabel.AutoSize = true;
            this.XRayPositionLabel.Location = new System.Drawing.Point(470, 89);
            this.XRayPositionLabel.Name = "XRayPositionLabel";
            this.XRayPositionLabel.Size = new System.Drawing.Size(68, 13);
            this.XRayPositionLabel.TabIndex = 34;
            this.XRayPositionLabel.Text = "Положение:";
            // 
            // ExaminationOrganLabel
            // 
            this.ExaminationOrganLabel.AutoSize = true;
            this.ExaminationOrganLabel.Location = new System.Drawing.Point(3, 63);
            this.ExaminationOrganLabel.Name = "ExaminationOrganLabel";
            this.ExaminationOrganLabel.Size = new System.Drawing.Size(116, 13);
            this.ExaminationOrganLabel.TabIndex = 34;
            this.ExaminationOrganLabel.Text = "Орган обследования:";
            // 
            // FilmSizeDbcTextBox
            // 
            this.FilmSizeDbcTextBox.Location = new System.Drawing.Point(97, 5);
            this.FilmSizeDbcTextBox.Name = "FilmSizeDbcTextBox";
            this.FilmSizeDbcTextBox.Size = new System.Drawing.Size(156, 20);
            this.FilmSizeDbcTextBox.TabIndex = 83;
            // 
            // ImageNumberDbcNumBox
            // 
            this.ImageNumberDbcNumBox.Location = new System.Drawing.Point(377, 5);
            this.ImageNumberDbcNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ImageNumberDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ImageNumberDbcNumBox.Name = "ImageNumberDbcNumBox";
            this.ImageNumberDbcNumBox.Size = new System.Drawing.Size(76, 20);
            this.ImageNumberDbcNumBox.TabIndex = 82;
            this.ImageNumberDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.SamplingTimeLabel);
            this.panel4.Controls.Add(this.SamplingTimeDateBox);
            this.panel4.Controls.Add(this.GetNumberButton);
            this.panel4.Controls.Add(this.LabRoentgenologistLinkBox);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.PaymentTypeComboBox);
            this.panel4.Controls.Add(this.GearNameLabel);
            this.panel4.Controls.Add(this.NursePostLinkBox);
            this.panel4.Controls.Add(this.DiagnosticsDeviceVCLibLinkBox);
            this.panel4.Controls.Add(this.NumberLabel);
            this.panel4.Controls.Add(this.DateTimeSamplingLabel);
            this.panel4.Controls.Add(this.PostLabel);
            this.panel4.Controls.Add(this.ResearchNumberDbcTextBox);
            this.panel4.Controls.Add(this.DateTimeSamplingVCLibDateBox);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(759, 90);
            this.panel4.TabIndex = 78;
            // 
            // SamplingTimeLabel
            // 
            this.SamplingTimeLabel.AutoSize = true;
            this.SamplingTimeLabel.Location = new System.Drawing.Point(292, 66);
            this.SamplingTimeLabel.Name = "SamplingTimeLabel";
            this.SamplingTimeLabel.Size = new System.Drawing.Size(118, 13);
            this.SamplingTimeLabel.TabIndex = 87;
            this.SamplingTimeLabel.Text = "Время исследования:";
            // 
            // SamplingTimeDateBox
            // 
            this.SamplingTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SamplingTimeDateBox.ButtonVisible = false;
            this.SamplingTimeDateBox.DateTimeFormat = "HH:mm";
            this.SamplingTimeDateBox.ForceEditable = true;
            this.SamplingTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.SamplingTimeDateBox.Location = new System.Drawing.Point(418, 63);
            this.SamplingTimeDateBox.Name = "SamplingTimeDateBox";
            this.SamplingTimeDateBox.Size = new System.Drawing.Size(47, 20);
            this.SamplingTimeDateBox.TabIndex = 86;
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.GetNumberButton.Location = new System.Drawing.Point(280, 34);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(123, 25);
            this.GetNumberButton.TabIndex = 85;
            this.GetNumberButton.Text = "Получить номер";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // LabRoentgenologistLinkBox
            // 
            this.LabRoentgenologistLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabRoentgenologistLinkBox.EnteredText = "";
            this.LabRoentgenologistLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.LabRoentgenologistLinkBox.Location = new System.Drawing.Point(543, 63);
            this.LabRoentgenologistLinkBox.Name = "LabRoentgenologistLinkBox";
            this.LabRoentgenologistLinkBox.Size = new System.Drawing.Size(211, 20);
            this.LabRoentgenologistLinkBox.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(471, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Лаборант:";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(471, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 82;
            this.label16.Text = "Вид оплаты:";
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(543, 9);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(208, 21);
            this.PaymentTypeComboBox.TabIndex = 81;
            this.PaymentTypeComboBox.TabStop = false;
            // 
            // GearNameLabel
            // 
            this.GearNameLabel.AutoSize = true;
            this.GearNameLabel.Location = new System.Drawing.Point(3, 12);
            this.GearNameLabel.Name = "GearNameLabel";
            this.GearNameLabel.Size = new System.Drawing.Size(136, 13);
            this.GearNameLabel.TabIndex = 26;
            this.GearNameLabel.Text = "Наименование аппарата:";
            // 
            // NursePostLinkBox
            // 
            this.NursePostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NursePostLinkBox.EnteredText = "";
            this.NursePostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.NursePostLinkBox.Location = new System.Drawing.Point(543, 37);
            this.NursePostLinkBox.Name = "NursePostLinkBox";
            this.NursePostLinkBox.Size = new System.Drawing.Size(211, 20);
            this.NursePostLinkBox.TabIndex = 13;
            // 
            // DiagnosticsDeviceVCLibLinkBox
            // 
            this.DiagnosticsDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsDeviceVCLibLinkBox.EnteredText = "";
            this.DiagnosticsDeviceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.DiagnosticsDeviceVCLibLinkBox.Location = new System.Drawing.Point(145, 9);
            this.DiagnosticsDeviceVCLibLinkBox.Name = "DiagnosticsDeviceVCLibLinkBox";
            this.DiagnosticsDeviceVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.DiagnosticsDeviceVCLibLinkBox.TabIndex = 1;
            this.DiagnosticsDeviceVCLibLinkBox.OnEdited += new System.EventHandler(this.DiagnosticsDeviceVCLibLinkBox_OnEdited);
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(3, 40);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(136, 13);
            this.NumberLabel.TabIndex = 44;
            this.NumberLabel.Text = "Регистрационный номер:";
            // 
            // DateTimeSamplingLabel
            // 
            this.DateTimeSamplingLabel.AutoSize = true;
            this.DateTimeSamplingLabel.Location = new System.Drawing.Point(3, 66);
            this.DateTimeSamplingLabel.Name = "DateTimeSamplingLabel";
            this.DateTimeSamplingLabel.Size = new System.Drawing.Size(111, 13);
            this.DateTimeSamplingLabel.TabIndex = 48;
            this.DateTimeSamplingLabel.Text = "Дата исследования:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(471, 40);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(66, 13);
            this.PostLabel.TabIndex = 46;
            this.PostLabel.Text = "Медсестра:";
            // 
            // ResearchNumberDbcTextBox
            // 
            this.ResearchNumberDbcTextBox.Location = new System.Drawing.Point(145, 37);
            this.ResearchNumberDbcTextBox.Name = "ResearchNumberDbcTextBox";
            this.ResearchNumberDbcTextBox.Size = new System.Drawing.Size(129, 20);
            this.ResearchNumberDbcTextBox.TabIndex = 2;
            // 
            // DateTimeSamplingVCLibDateBox
            // 
            this.DateTimeSamplingVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateTimeSamplingVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTimeSamplingVCLibDateBox.Location = new System.Drawing.Point(145, 63);
            this.DateTimeSamplingVCLibDateBox.Name = "DateTimeSamplingVCLibDateBox";
            this.DateTimeSamplingVCLibDateBox.Size = new System.Drawing.Size(129, 20);
            this.DateTimeSamplingVCLibDateBox.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.DLPLabel);
            this.panel2.Controls.Add(this.UpdateRadButton);
            this.panel2.Controls.Add(this.RadiationDoseAKUZNumBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.DLPAKUZNumBox);
            this.panel2.Controls.Add(this.RadiationDoseLabel);
            this.panel2.Location = new System.Drawing.Point(3, 270);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 32);
            this.panel2.TabIndex = 77;
            // 
            // DLPLabel
            // 
            this.DLPLabel.AutoSize = true;
            this.DLPLabel.Location = new System.Drawing.Point(3, 8);
            this.DLPLabel.Name = "DLPLabel";
            this.DLPLabel.Size = new System.Drawing.Size(31, 13);
            this.DLPLabel.TabIndex = 2;
            this.DLPLabel.Text = "DLP:";
            // 
            // UpdateRadButton
            // 
            this.UpdateRadButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.UpdateRadButton.Location = new System.Drawing.Point(391, 4);
            this.UpdateRadButton.Name = "UpdateRadButton";
            this.UpdateRadButton.Size = new System.Drawing.Size(23, 21);
            this.UpdateRadButton.TabIndex = 50;
            this.UpdateRadButton.TabStop = false;
            this.UpdateRadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.UpdateRadButton.UseVisualStyleBackColor = true;
            this.UpdateRadButton.Click += new System.EventHandler(this.UpdateRadButton_Click);
            // 
            // RadiationDoseAKUZNumBox
            // 
            this.RadiationDoseAKUZNumBox.Editing = false;
            this.RadiationDoseAKUZNumBox.Location = new System.Drawing.Point(316, 4);
            this.RadiationDoseAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.RadiationDoseAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.RadiationDoseAKUZNumBox.Name = "RadiationDoseAKUZNumBox";
            this.RadiationDoseAKUZNumBox.Size = new System.Drawing.Size(77, 20);
            this.RadiationDoseAKUZNumBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "м3в";
            // 
            // DLPAKUZNumBox
            // 
            this.DLPAKUZNumBox.Editing = false;
            this.DLPAKUZNumBox.Location = new System.Drawing.Point(145, 4);
            this.DLPAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.DLPAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.DLPAKUZNumBox.Name = "DLPAKUZNumBox";
            this.DLPAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.DLPAKUZNumBox.TabIndex = 6;
            // 
            // RadiationDoseLabel
            // 
            this.RadiationDoseLabel.AutoSize = true;
            this.RadiationDoseLabel.Location = new System.Drawing.Point(213, 7);
            this.RadiationDoseLabel.Name = "RadiationDoseLabel";
            this.RadiationDoseLabel.Size = new System.Drawing.Size(101, 13);
            this.RadiationDoseLabel.TabIndex = 0;
            this.RadiationDoseLabel.Text = "Лучевая нагрузка:";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.MkbLinkBox.Location = new System.Drawing.Point(316, 8);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
            this.MkbLinkBox.TabIndex = 11;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(259, 8);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 24;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // TraumaTypeVCLibLinkBox
            // 
            this.TraumaTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TraumaTypeVCLibLinkBox.EnteredText = "";
            this.TraumaTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.TraumaTypeVCLibLinkBox.Location = new System.Drawing.Point(79, 8);
            this.TraumaTypeVCLibLinkBox.Name = "TraumaTypeVCLibLinkBox";
            this.TraumaTypeVCLibLinkBox.Size = new System.Drawing.Size(174, 20);
            this.TraumaTypeVCLibLinkBox.TabIndex = 10;
            // 
            // TraumaTypeLabel
            // 
            this.TraumaTypeLabel.AutoSize = true;
            this.TraumaTypeLabel.Location = new System.Drawing.Point(3, 11);
            this.TraumaTypeLabel.Name = "TraumaTypeLabel";
            this.TraumaTypeLabel.Size = new System.Drawing.Size(71, 13);
            this.TraumaTypeLabel.TabIndex = 74;
            this.TraumaTypeLabel.Text = "Вид травмы:";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.MkbLinkBox);
            this.panel5.Controls.Add(this.TraumaTypeLabel);
            this.panel5.Controls.Add(this.MkbLabel);
            this.panel5.Controls.Add(this.TraumaTypeVCLibLinkBox);
            this.panel5.Location = new System.Drawing.Point(3, 308);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(458, 37);
            this.panel5.TabIndex = 80;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.AnastesiaTypeLabel);
            this.panel1.Controls.Add(this.AnastesiaTypeDbcComboBoxTbl);
            this.panel1.Location = new System.Drawing.Point(467, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 32);
            this.panel1.TabIndex = 81;
            // 
            // AnastesiaTypeLabel
            // 
            this.AnastesiaTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AnastesiaTypeLabel.AutoSize = true;
            this.AnastesiaTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnastesiaTypeLabel.Location = new System.Drawing.Point(7, 8);
            this.AnastesiaTypeLabel.Name = "AnastesiaTypeLabel";
            this.AnastesiaTypeLabel.Size = new System.Drawing.Size(85, 13);
            this.AnastesiaTypeLabel.TabIndex = 84;
            this.AnastesiaTypeLabel.Text = "Тип анестезии:";
            // 
            // AnastesiaTypeDbcComboBoxTbl
            // 
            this.AnastesiaTypeDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AnastesiaTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AnastesiaTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnastesiaTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AnastesiaTypeDbcComboBoxTbl.Location = new System.Drawing.Point(129, 5);
            this.AnastesiaTypeDbcComboBoxTbl.Name = "AnastesiaTypeDbcComboBoxTbl";
            this.AnastesiaTypeDbcComboBoxTbl.Size = new System.Drawing.Size(158, 21);
            this.AnastesiaTypeDbcComboBoxTbl.Sorted = true;
            this.AnastesiaTypeDbcComboBoxTbl.TabIndex = 83;
            this.AnastesiaTypeDbcComboBoxTbl.TabStop = false;
            // 
            // FilmSizeLabel
            // 
            this.FilmSizeLabel.AutoSize = true;
            this.FilmSizeLabel.Location = new System.Drawing.Point(3, 8);
            this.FilmSizeLabel.Name = "FilmSizeLabel";
            this.FilmSizeLabel.Size = new System.Drawing.Size(88, 13);
            this.FilmSizeLabel.TabIndex = 84;
            this.FilmSizeLabel.Text = "Размер плёнки:";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.ImageNumberLabel);
            this.panel6.Controls.Add(this.ImageNumberDbcNumBox);
            this.panel6.Controls.Add(this.FilmSizeDbcTextBox);
            this.panel6.Controls.Add(this.FilmSizeLabel);
            this.panel6.Location = new System.Drawing.Point(3, 351);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(458, 32);
            this.panel6.TabIndex = 82;
            // 
            // ImageNumberLabel
            // 
            this.ImageNumberLabel.AutoSize = true;
            this.ImageNumberLabel.Location = new System.Drawing.Point(259, 8);
            this.ImageNumberLabel.Name = "ImageNumberLabel";
            this.ImageNumberLabel.Size = new System.Drawing.Size(116, 13);
            this.ImageNumberLabel.TabIndex = 85;
            this.ImageNumberLabel.Text = "Количество снимков:";
            // 
            // OpenImagesButton
            // 
            this.OpenImagesButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.OpenImagesButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.OpenImagesButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.OpenImagesButton.Border = true;
            this.OpenImagesButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.OpenImagesButton.BorderSize = 1F;
            this.OpenImagesButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.OpenImagesButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.OpenImagesButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.OpenImagesButton.FocusedBorder = false;
            this.OpenImagesButton.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.OpenImagesButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.OpenImagesButton.Location = new System.Drawing.Point(129, 4);
            this.OpenImagesButton.Margin = new System.Windows.Forms.Padding(4);
            this.OpenImagesButton.Name = "OpenImagesButton";
            this.OpenImagesButton.Radius = 4;
            this.OpenImagesButton.Size = new System.Drawing.Size(160, 34);
            this.OpenImagesButton.TabIndex = 83;
            this.OpenImagesButton.Text = "Открыть изображения";
            this.OpenImagesButton.UseVisualStyleBackColor = false;
            this.OpenImagesButton.Click += new System.EventHandler(this.OpenImagesButton_Click);
            // 
            // ServiceRequestButton
            // 
            this.ServiceRequestButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.ServiceRequestButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ServiceRequestButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.ServiceRequestButton.Border = true;
            this.ServiceRequestButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ServiceRequestButton.BorderSize = 1F;
            this.ServiceRequestButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ServiceRequestButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ServiceRequestButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.ServiceRequestButton.FocusedBorder = false;
            this.ServiceRequestButton.Font = new System.Drawing.Font("Century Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ServiceRequestButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.ServiceRequestButton.Location = new System.Drawing.Point(4, 4);
            this.ServiceRequestButton.Margin = new System.Windows.Forms.Padding(4);
            this.ServiceRequestButton.Name = "ServiceRequestButton";
            this.ServiceRequestButton.Radius = 4;
            this.ServiceRequestButton.Size = new System.Drawing.Size(117, 34);
            this.ServiceRequestButton.TabIndex = 84;
            this.ServiceRequestButton.Text = "  Передать заказ\r\nна оборудование";
            this.ServiceRequestButton.UseVisualStyleBackColor = false;
            this.ServiceRequestButton.Click += new System.EventHandler(this.ServiceRequestButton_Click);
            // 
            // ServiceRequestStatusDbcLabel
            // 
            this.ServiceRequestStatusDbcLabel.AutoSize = true;
            this.ServiceRequestStatusDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ServiceRequestStatusDbcLabel.Location = new System.Drawing.Point(56, 47);
            this.ServiceRequestStatusDbcLabel.Name = "ServiceRequestStatusDbcLabel";
            this.ServiceRequestStatusDbcLabel.Size = new System.Drawing.Size(74, 15);
            this.ServiceRequestStatusDbcLabel.TabIndex = 85;
            this.ServiceRequestStatusDbcLabel.Text = "dbcLabel1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 49);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 34;
            this.StatusLabel.Text = "Статус:";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.ServiceRequestStatusDbcLabel);
            this.panel7.Controls.Add(this.ServiceRequestButton);
            this.panel7.Controls.Add(this.OpenImagesButton);
            this.panel7.Controls.Add(this.StatusLabel);
            this.panel7.Location = new System.Drawing.Point(467, 308);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(295, 75);
            this.panel7.TabIndex = 81;
            // 
            // KTResearchSampleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(770, 387);
            this.MinimumSize = new System.Drawing.Size(770, 387);
            this.Name = "KTResearchSampleForm";
            this.Size = new System.Drawing.Size(770, 387);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label ExaminationAreaLabel;
        private PriteTra.UI.DbcComboBoxTbl ExaminationAreaDbcComboBoxTbl;
        private System.Windows.Forms.Label WithContrastLabel;
        private PriteTra.UI.DbcComboBoxTbl WithContrastDbcComboBoxTbl;
        private System.Windows.Forms.Label ExaminationOrganLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label GearNameLabel;
        private PriteTra.UI.PostLinkBox NursePostLinkBox;
        private PriteTra.UI.VCLibLinkBox DiagnosticsDeviceVCLibLinkBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label DateTimeSamplingLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.DbcTextBox ResearchNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateTimeSamplingVCLibDateBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label DLPLabel;
        /// <summary>
        /// Public, unlike the other controls; IsValid reaches the dose recalculation through its
        /// PerformClick.
        /// </summary>
        public System.Windows.Forms.Button UpdateRadButton;
        private PriteTra.UI.AKUZNumBox RadiationDoseAKUZNumBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZNumBox DLPAKUZNumBox;
        private System.Windows.Forms.Label RadiationDoseLabel;
        private System.Windows.Forms.Label ContrastTypeLabel;
        private PriteTra.UI.AKUZNumBox ContrastValueAKUZNumBox;
        private System.Windows.Forms.Label ContrastValueLabel;
        private PriteTra.UI.VCLibLinkBox InputTypeVCLibLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label InputTypeLabel;
        private PriteTra.UI.VCLibLinkBox ContrastViewVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TraumaTypeVCLibLinkBox;
        private System.Windows.Forms.Label TraumaTypeLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.VCLibLinkBox ExaminationOrganVcLibLinkBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label AnastesiaTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl AnastesiaTypeDbcComboBoxTbl;
        private PriteTra.UI.PostLinkBox LabRoentgenologistLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcNumBox ImageNumberDbcNumBox;
        private PriteTra.UI.DbcTextBox FilmSizeDbcTextBox;
        private System.Windows.Forms.Label FilmSizeLabel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label ImageNumberLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRayPositionVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRayProjectionVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRaySideVcLibLinkBox;
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label XRayProjectionLabel;
        private System.Windows.Forms.Label XRayPositionLabel;
        private System.Windows.Forms.Label XRaySideLabel;
        private VCLib.WinForms.Controls.WinUIButton OpenImagesButton;
        private VCLib.WinForms.Controls.WinUIButton ServiceRequestButton;
        private PriteTra.UI.DbcLabel ServiceRequestStatusDbcLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Panel panel7;
        private PriteTra.UI.VCLibLinkBox InterpretationLpuMainVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Enabled only until a number is generated for a new record; Initialize disables it for
        /// existing ones.
        /// </summary>
        private PriteTra.UI.GlassButton GetNumberButton;
        private System.Windows.Forms.Label SamplingTimeLabel;
        /// <summary>
        /// Time-only view of the same date attribute that DateTimeSamplingVCLibDateBox edits.
        /// </summary>
        private PriteTra.UI.VCLibDateBox SamplingTimeDateBox;
    }
}
