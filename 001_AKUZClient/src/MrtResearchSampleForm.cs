/*
 * Binds a magnetic resonance study card to its data object and keeps the dependent fields
 * consistent while the user edits it. CustomInitControls binds each control to an attribute path
 * and sets lookup filters. Initialize, RefreshData and GetRequiredAttributes prepare the loaded
 * object. Event handlers then rebuild the organ and special-mode filters from the chosen area and
 * contrast, clear the organ when either changes, and remember the last device in a static field
 * for the next new card. IsValid checks that the chosen organ still sits under the chosen contrast
 * and area before saving or sending the order to the equipment.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.WinForms.Controls;
using System.Configuration;
using System.Drawing;
using Newtonsoft.Json;

namespace AKUZ.Client
{
    /// <summary>
    ///     Карта исследования МРТ
    /// </summary>
    public partial class MrtResearchSampleForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's data object on every access, so it reflects whatever object the form is
        /// currently bound to.
        /// </summary>
        private AKUZ.Entities.MRT_RESEARCH_SAMPLE MrtResearchSample => (AKUZ.Entities.MRT_RESEARCH_SAMPLE)DataObjectAtPath;
        /// <summary>
        /// Set only from the "FlagIslogCAMI" app setting in the constructor; it stays false when
        /// the setting is missing or is not a valid boolean.
        /// </summary>
        private bool isFlag;
        /// <summary>
        /// Static, so the last chosen diagnostics device is shared by every instance of this form
        /// in the process and prefills each new card.
        /// </summary>
        private static AKUZ.Entities.PRG_DEVICE pg;
        /// <summary>
        /// Organ removed by IsValid when it no longer matches the contrast choice;
        /// ExaminationOrgan_OnSelecting then narrows the organ lookup to that organ's name so it
        /// can be picked again under the new branch.
        /// </summary>
        private AKUZ.Entities.DIAGNOSTICS_DICTIONARY ExaminationOrgan;
        public MrtResearchSampleForm()
        {
            InitializeComponent();
            bool.TryParse(ConfigurationManager.AppSettings["FlagIslogCAMI"], out isFlag); 
        }

        #region Инициализация
        /// <summary>
        /// Each control is given a data path and then connected, which ties it to that attribute of
        /// the bound sample; filters and fetch attributes are set before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            RadiationDoseAKUZNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaRadiationDose);
            this.Connect(RadiationDoseAKUZNumBox);

            DLPAKUZNumBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.siaDLP);
            this.Connect(DLPAKUZNumBox);

            SpecModeVcLibLinkBox.SetDataPath(AKUZ.Entities.MRT_RESEARCH_SAMPLE.sipSpecMode);
            this.Connect(SpecModeVcLibLinkBox);

            ContrastValueAKUZNumBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.siaContrastValue);
            this.Connect(ContrastValueAKUZNumBox);

            MkbLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbLinkBox);

            DiagnosticsDeviceVCLibLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipDiagnosticsDevice);
            // Offers only devices of device type choice 1, belonging to the main LPU, and not
            // annulled: either no annulment date or one later than the time read here, when the
            // controls are initialised.
            DiagnosticsDeviceVCLibLinkBox.PreferredFilter =
                new Criteria
                {
                    new Criterion(PRG_DEVICE.sichDeviceType, new ChoiceOperand(1, "AKUZ.PRG_DEVICE", "DeviceType")),
                    new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand(null)),
                        new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Greater)
                    }
                };

            this.Connect(DiagnosticsDeviceVCLibLinkBox);

            // Trauma type and input type both come from the diagnostics dictionary, told apart
            // only by the name of their parent node.
            TraumaTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipTraumaType);
            TraumaTypeVCLibLinkBox.PreferredFilter = new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("Вид травмы"));
            this.Connect(TraumaTypeVCLibLinkBox);

            ContrastViewVCLibLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipContrastView);
            ContrastViewVCLibLinkBox.PreferredFilter = new Criterion(CONTRAST_VIEW.sichDiagnosticsType, new ChoiceOperand(1, "AKUZ.CONTRAST_VIEW", "DiagnosticsType"));
            this.Connect(ContrastViewVCLibLinkBox);

            InputTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipInputType);
            InputTypeVCLibLinkBox.PreferredFilter = new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("Способ ввода"));
            this.Connect(InputTypeVCLibLinkBox);

            ExaminationAreaDbcComboBoxTbl.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sichExaminationArea);
            this.Connect(ExaminationAreaDbcComboBoxTbl);

            WithContrastDbcComboBoxTbl.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sichWithContrast);
            this.Connect(WithContrastDbcComboBoxTbl);

            NursePostLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipNurse);
            
            // Offers only resources active today (begin date on or before CURRENT_DATE, end date
            // empty or on or after it) whose post type belongs to the given post type group.
            Criteria postFilter = new Criteria
            {
                new Criterion(new Path(RESOURCE.siaDateBegin), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.LessOrEqual),
                new Criteria(ConditionType.Or)
                {
                    new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)),
                    new Criterion(new Path(RESOURCE.siaDateEnd), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual)
                },
                new Criterion(new Path(RESOURCE.sipPostType, POST_TYPE.sipPostTypeGroup), new BaseObjectOperand("VCLib.ENUMS", 11004, null)) 
            };
            NursePostLinkBox.PreferredFilter = postFilter;

            this.Connect(NursePostLinkBox);
            
            DateTimeSamplingVCLibDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            this.Connect(DateTimeSamplingVCLibDateBox);

            ExaminationOrganVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan);
            // Fetches the display name of the organ's linked research value together with the
            // organ, which ExaminationOrganVcLibLinkBox_OnEdited copies into the sample.
            ExaminationOrganVcLibLinkBox.FetchAttributes = new PathsCollection { new Path(DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, BaseObject.SSDisplayName) };
            this.Connect(ExaminationOrganVcLibLinkBox);

            ResearchNumberDbcTextBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            this.Connect(ResearchNumberDbcTextBox);

            PaymentTypeComboBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType);
            this.Connect(PaymentTypeComboBox);

            AnastesiaTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sichAnastesiaType);
            this.Connect(AnastesiaTypeDbcComboBoxTbl);

            LabRoentgenologistLinkBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipLabRoentgenologist);
            this.Connect(LabRoentgenologistLinkBox);

            ImageNumberDbcNumBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.siaImageNumber);
            this.Connect(ImageNumberDbcNumBox);

            FilmSizeDbcTextBox.SetDataPath(AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.siaFilmSize);
            this.Connect(FilmSizeDbcTextBox);

            XRaySideVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRaySide);
            this.Connect(XRaySideVcLibLinkBox);

            XRayPositionVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRayPosition);
            this.Connect(XRayPositionVcLibLinkBox);

            XRayProjectionVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipXRayProjection);
            this.Connect(XRayProjectionVcLibLinkBox);

            EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVcLibLinkBox);

            InterpretationLpuMainVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipInterpretationLpuMain);
            this.Connect(InterpretationLpuMainVcLibLinkBox);
        }

        /// <summary>
        /// For a new sample, fills the device from the static field before base initialisation; for
        /// a saved one, the registration number can no longer be requested.
        /// </summary>
        public override void Initialize()
        {
            if (MrtResearchSample.IsNew)
            {
                MrtResearchSample.DiagnosticsDevice = pg;
            }
            else
            {
                GetNumberButton.Enabled = false;
            }

            base.Initialize();
            // Called with null arguments once the base has initialised, so the research-derived
            // field matches the loaded organ; the handler ignores both arguments.
            ExaminationOrganVcLibLinkBox_OnEdited(null, null);
        }

        /// <summary>
        /// Adds the paths this form reads directly, so they are loaded along with the object.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(X_RAY_RESEARCH_SAMPLES.siaStudyInstanceUID);
            requiredAttributes.Add(X_RAY_RESEARCH_SAMPLES.sichDiagnosticsReportStatus);
            requiredAttributes.Add(X_RAY_RESEARCH_SAMPLES.siaLastUpdate);
            requiredAttributes.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            requiredAttributes.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipUsers);
            requiredAttributes.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost);
            // The parent and grandparent names below are what IsValid compares with the area and
            // contrast choices; without them those comparisons would walk unloaded links.
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaRadiationDose));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaRadiationDose));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaCode));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaName));
            requiredAttributes.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaName));
            // Patient birthday is requested through the route, ambulance event and card chain.
            requiredAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            return requiredAttributes;
        }

        /// <summary>
        /// Locks the editing panels, refreshes the controls, then adjusts the area list and the
        /// status-dependent buttons.
        /// </summary>
        public override void RefreshData()
        {
            // Panels are disabled only for a saved sample whose user and whose post both differ
            // from the current ones; a match on either keeps them editable. Panel 2 (the order and
            // images buttons) and panel 7 (dose) are never disabled here.
            if (!MrtResearchSample.IsNew && !BaseObject.Equals(MrtResearchSample.Users, LocalConfiguration.CurrentUser)
                && !BaseObject.Equals(MrtResearchSample.Post, LocalConfiguration.CurrentPost))
            {
                panel1.Enabled = false;
                panel3.Enabled = false;
                panel4.Enabled = false;
                panel5.Enabled = false;
                panel6.Enabled = false;
            }

            base.RefreshData();

            if (MrtResearchSample != null)
            {
                // Applies only while the area list still has exactly seven items: when the stored
                // area is empty or not 4, the item at index 4 is removed. After that removal the
                // count is six, so later refreshes leave the list alone.
                if (ExaminationAreaDbcComboBoxTbl.Items.Count == 7)
                {
                    if (MrtResearchSample.ExaminationArea.IsNull || MrtResearchSample.ExaminationArea.Value != 4)
                        ExaminationAreaDbcComboBoxTbl.Items.RemoveAt(4);
                }
            }
            // Runs after base.RefreshData so the buttons and status text follow the freshly loaded
            // values.
            SetOpenImagesButtonVisibility();
            SetServiceRequestStatusText();
            CheckDiagnosticsReportStatus();
        }

        /// <summary>
        /// The order button is enabled only once the route has been saved and only for regions 11,
        /// 1 or 7.
        /// </summary>
        private void CheckDiagnosticsReportStatus()
        {
            ServiceRequestButton.Enabled = !MrtResearchSample.RouteToDiagnostics.IsNew &&
                                            (LocalConfiguration.LpuSettings.Region == 11 ||  LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 7);
        }

        /// <summary>
        /// The images button shows only when the sample has a study instance UID and the region is
        /// 11, 1 or 7.
        /// </summary>
        private void SetOpenImagesButtonVisibility()
        {
            OpenImagesButton.Visible = !MrtResearchSample.StudyInstanceUID.IsEmpty
                                       && (LocalConfiguration.LpuSettings.Region == 11 || LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 7);
        }

        /// <summary>
        /// Rebuilds the organ lookup filter every time the lookup opens. If the area is empty or
        /// the second check fails, it returns early and the previously set filter is kept.
        /// </summary>
        private void ExaminationOrgan_OnSelecting(object sender, EventArgs e)
        {
            if (MrtResearchSample.ExaminationArea.IsNull)
            {
                MessageBox.Show("Укажите область обследования", "Выбор органа обследования", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Stops when the contrast choice value is 0 and no input type is chosen.
            if (MrtResearchSample.WithContrast.Value == 0 && MrtResearchSample.InputType == null)
            {
                MessageBox.Show("Укажите вид контраста", "Выбор органа обследования", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The filter walks up the dictionary tree: the organ's parent is named after the area,
            // the grandparent after the contrast choice, and the great-grandparent is "МРТ". Area
            // and contrast strings are taken from the choice descriptions of
            // AKUZ.KT_RESEARCH_SAMPLE.
            Criteria preferredFilter = new Criteria();
            IChoiceAttributeDescription examinationArea = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["ExaminationArea"];
            IChoiceAttributeDescription withContrast = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["WithContrast"];
            string ea = examinationArea.GetString(MrtResearchSample.ExaminationArea.Value);
            string wc = withContrast.GetString(MrtResearchSample.WithContrast.Value);
            // When either choice value has no string, the filter stays empty and the lookup is not
            // narrowed.
            if (ea != null && wc != null)
            {
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("МРТ")));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(wc)));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(ea)));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipResearch), new BaseObjectOperand("AKUZ.RESEARCH"), true));
                // After IsValid has removed an organ, the lookup offers only entries with that
                // organ's name under the new area and contrast.
                if (ExaminationOrgan != null)
                {
                    preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(ExaminationOrgan.Name.Value)));
                }
            }


            ExaminationOrganVcLibLinkBox.PreferredFilter = preferredFilter;
        }


        /// <summary>
        /// Same approach as the organ lookup but one level deeper: a special mode sits under a node
        /// named "Спец. режим", whose parent is the area node, then the contrast node, then "МРТ".
        /// Unlike the organ lookup, this one requires a contrast choice to be set at all.
        /// </summary>
        private void SpecModeVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (MrtResearchSample.ExaminationArea.IsNull)
            {
                MessageBox.Show("Укажите область обследования", "Выбор спец. режима", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MrtResearchSample.WithContrast.IsNull)
            {
                MessageBox.Show("Укажите наличие контраста", "Выбор спец. режима", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Criteria preferredFilter = new Criteria();
            IChoiceAttributeDescription examinationArea = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["ExaminationArea"];
            IChoiceAttributeDescription withContrast = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["WithContrast"];

            string ea = examinationArea.GetString(MrtResearchSample.ExaminationArea.Value);
            string wc = withContrast.GetString(MrtResearchSample.WithContrast.Value);
            if (ea != null && wc != null)
            {
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("МРТ")));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(wc)));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(ea)));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand("Спец. режим")));
                preferredFilter.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipResearch), new BaseObjectOperand("AKUZ.RESEARCH"), true));
            }
            // Assigned even when empty, so an unresolved area or contrast clears any earlier
            // narrowing.
            SpecModeVcLibLinkBox.PreferredFilter = preferredFilter;
        }

        /// <summary>
        /// Only index 0 enables the three contrast detail controls; any other index, including -1
        /// for no selection, disables them. The stored values in those controls are not cleared.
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
                ContrastViewVCLibLinkBox.Enabled = false;
                InputTypeVCLibLinkBox.Enabled = false;
                ContrastValueAKUZNumBox.Enabled = false;
            }
        }

        #endregion
        /// <summary>
        /// Runs two consistency checks before the base validation, and only when an organ is
        /// chosen. On a mismatch it clears both the organ and the special mode, refreshes their
        /// boxes, warns, and returns false.
        /// </summary>
        public override bool IsValid()
        {
            IChoiceAttributeDescription withContrast = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.MRT_RESEARCH_SAMPLE").Attributes["WithContrast"];
            // The organ's grandparent name must equal the current contrast choice string, here
            // taken from the AKUZ.MRT_RESEARCH_SAMPLE description.
            if (MrtResearchSample.ExaminationOrgan != null)
                if (!MrtResearchSample.ExaminationOrgan.ParentID.ParentID.Name.Value.Equals(withContrast.GetString(MrtResearchSample.WithContrast.Value)))
                {
                    // The removed organ is kept so the next organ lookup can offer the same organ
                    // under the new contrast.
                    ExaminationOrgan = MrtResearchSample.ExaminationOrgan;
                    MrtResearchSample.ExaminationOrgan = null;
                    ExaminationOrganVcLibLinkBox.RefreshData();
                    MrtResearchSample.SpecMode = null;
                    SpecModeVcLibLinkBox.RefreshData();
                    System.Windows.Forms.MessageBox.Show("Укажите орган обследования и/или спец.режим", "Валидация", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                    
                }
            // The organ's parent name must equal the current area string.
            IChoiceAttributeDescription examinationArea = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.MRT_RESEARCH_SAMPLE").Attributes["ExaminationArea"];
            if (MrtResearchSample.ExaminationOrgan != null)
                if (!MrtResearchSample.ExaminationOrgan.ParentID.Name.Value.Equals(examinationArea.GetString(MrtResearchSample.ExaminationArea.Value)))
                {
                    // On an area mismatch the remembered organ is dropped, so the next lookup is
                    // not narrowed by name.
                    ExaminationOrgan = null;
                    MrtResearchSample.ExaminationOrgan = null;
                    ExaminationOrganVcLibLinkBox.RefreshData();
                    MrtResearchSample.SpecMode = null;
                    SpecModeVcLibLinkBox.RefreshData();
                    System.Windows.Forms.MessageBox.Show("Укажите орган обследования и/или спец.режим", "Валидация", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            return base.IsValid();
        }

        /// <summary>
        /// Validates, saves if needed, checks the order status, runs the server process, then
        /// reloads the form.
        /// </summary>
        private void ServiceRequestButton_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;

            // A new or changed card must be saved first; cancelling the prompt or a failed save
            // stops the order.
            if (DataObjectAtPath.IsNew || IsDirty)
            {
                if (DialogResult.Cancel == MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    return;

                if (!DoSave())
                    return;
            }

            // Status values 0, 1 and 2 stop the order outright, while 3 below asks whether to send
            // again; an empty status or any other value goes straight to sending.
            if (!MrtResearchSample.DiagnosticsReportStatus.IsNull)
            {
                if (MrtResearchSample.DiagnosticsReportStatus.Value == 0 ||
                    MrtResearchSample.DiagnosticsReportStatus.Value == 1 ||
                    MrtResearchSample.DiagnosticsReportStatus.Value == 2)
                {
                    MessageBox.Show("Направление уже отправлено", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (!MrtResearchSample.DiagnosticsReportStatus.IsNull && MrtResearchSample.DiagnosticsReportStatus.Value == 3)
                if (MessageBox.Show("Результат направления на исследование уже получен.\nОтправить данные заново?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    return;

            // Runs the "CamiRTServiceRequest" process on the sample and reads its result back from
            // the returned collection under the process itself as the key.
            VCLib.Common.Process process = new VCLib.Common.Process("CamiRTServiceRequest", MrtResearchSample);
            string error = process.Run()[process] as string;
            if (!string.IsNullOrEmpty(error))
            {
                // A result is shown only when it splits on ';' into at least three parts: part 0
                // picks the icon (error if it contains "Ошибка"), part 1 is the caption, part 2
                // the text. For example "Ошибка;A;B" gives an error box titled A with text B; a
                // shorter result is shown to no one.
                var tmp = error.Split(';');
                if (tmp.Length >= 3)
                {
                    MessageBoxIcon msgic = tmp[0].Contains("Ошибка") ? MessageBoxIcon.Error : MessageBoxIcon.Information;
                    MessageBox.Show(tmp[2], tmp[1], MessageBoxButtons.OK, msgic);
                }
            }

            // Reloads and marks the form dirty whether or not the process reported anything.
            DoRefresh();
            SetDirty();
        }

        /// <summary>
        /// Any non-empty string returned by OpenImages is treated as an error message.
        /// </summary>
        private void OpenImagesButton_Click(object sender, EventArgs e)
        {
            var result = MrtResearchSample.OpenImages();
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the label first so a status from a previous refresh never lingers; the caption is
        /// hidden while the status is empty.
        /// </summary>
        private void SetServiceRequestStatusText()
        {
            ServiceRequestStatusDbcLabel.Text = string.Empty;

            string status = MrtResearchSample.GetServiceRequestStatus();
            if (string.IsNullOrEmpty(status))
            {
                StatusLabel.Visible = false;
                return;
            }

            StatusLabel.Visible = true;
            ServiceRequestStatusDbcLabel.Text = status;
        }


        /// <summary>
        /// Copies the research-derived value from the chosen organ; a null organ or research sets
        /// the field to null.
        /// </summary>
        private void ExaminationOrganVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            MrtResearchSample.EhrRus5p7qt9v2nb = MrtResearchSample.ExaminationOrgan?.Research?.EhrRus5p7qt9v2nb;
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Area and contrast both feed the organ filter, so changing either clears the organ and
        /// its derived value.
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
        /// Both boxes are refreshed after the values are cleared so the screen matches the object.
        /// </summary>
        private void ClearExaminationOrgan()
        {
            MrtResearchSample.ExaminationOrgan = null;
            MrtResearchSample.EhrRus5p7qt9v2nb = null;
            ExaminationOrganVcLibLinkBox.RefreshData();
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Reads the device from the sender's data object rather than the property; only a non-null
        /// device replaces the remembered one, so clearing the field keeps the previous device for
        /// the next new card.
        /// </summary>
        private void DiagnosticsDeviceVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var obj = ((AKUZ.Entities.MRT_RESEARCH_SAMPLE)((PriteTra.UI.VCLibLinkBox)sender).DataObject).DiagnosticsDevice;
            if (obj != null)
                pg = obj;
        }

        /// <summary>
        /// The number is generated per device, keyed by the device's primary key as a string, and
        /// written into TestTubeNumber. The button is then disabled so it cannot be requested
        /// twice, and the form is marked dirty and refreshed.
        /// </summary>
        private void GetNumberButton_Click(object sender, System.EventArgs e)
        {
            if (MrtResearchSample.DiagnosticsDevice != null)
            {
                var obj = MrtResearchSample.DiagnosticsDevice.PrimaryKeyAsString;
                // The numbering key is the AKUZ.KT_RESEARCH_SAMPLE type name, so this card draws
                // from that sequence for the device.
                MrtResearchSample.TestTubeNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.KT_RESEARCH_SAMPLE", obj).ToString();
                GetNumberButton.Enabled = false;
                SetDirty();
                RefreshData();
            }
            else {

                MessageBox.Show(string.Format("Не заполнено Наименование аппарата."),
                                          "Ошибка", System.Windows.Forms.MessageBoxButtons.OK,
                                          System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The dose is recalculated by the diagnostics module on the sample; only the dose box is
        /// refreshed afterwards.
        /// </summary>
        private void UpdateRadButton_Click(object sender, System.EventArgs e)
        {
            DiagnosticsClientModule.UpdateRadiasionDose(MrtResearchSample);
            RadiationDoseAKUZNumBox.RefreshData();
        }
    }
}
