/*
 * Edits one X-ray research sample in a data form. CustomInitControls binds each input to an
 * attribute path, GetRequiredAttributes names the extra attributes loaded with the record, and
 * Initialize, RefreshData and IsValid hook into the base form's life cycle. Edits chain through
 * event handlers: changing the examination area or the contrast flag clears the organ, choosing an
 * organ copies its research's EhrRus5p7qt9v2nb value, and the chosen device is kept in a static
 * field that presets the next new sample. The service request button validates and saves the
 * sample, then runs a server process and shows its semicolon-separated reply.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using PriteTra;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.VCDE;
using VCLib.WinForms.DataInputControls;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Common.Data.Meta;
using VCLib.WinForms.Controls;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form for X_RAY_RESEARCH_SAMPLES on top of AKUZDataForm; its overrides plug into the
	/// base initialize, refresh and validate steps.
	/// </summary>
	public class XRayResearchSampleForm : AKUZDataForm
	{
		private bool isFlag;

		private System.ComponentModel.IContainer components;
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
		private PriteTra.UI.GlassButton GetNumberButton;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label DLPLabel;
		public System.Windows.Forms.Button UpdateRadButton;
		private PriteTra.UI.AKUZNumBox RadiationDoseAKUZNumBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.AKUZNumBox DLPAKUZNumBox;
		private System.Windows.Forms.Label RadiationDoseLabel;

		public XRayResearchSampleForm()
		{
			InitializeComponent();
			// Runs after the controls exist; bool.TryParse leaves isFlag false when the
			// FlagIslogCAMI setting is missing or is not a boolean.
			bool.TryParse(ConfigurationManager.AppSettings["FlagIslogCAMI"], out isFlag);
		}
		
		/// <summary>
		/// Правильный тип показываемого объекта
		/// </summary>
		private X_RAY_RESEARCH_SAMPLES XRayResearchSample => (X_RAY_RESEARCH_SAMPLES)DataObjectAtPath;
		
        /// <summary>
        /// Диагностический аппарат
        /// </summary>
        private static PRG_DEVICE pg;		
		
		#region Initialization

		/// <summary>
		/// Each control gets its attribute path and is then registered with Connect; some link
		/// boxes also get a filter that limits the choices, or fetch attributes that are loaded
		/// with the chosen object.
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
		    // Offers only devices of one DeviceType choice that belong to the configured main LPU
		    // and have no annulment date or one after now. The date is taken once, when this
		    // method runs, so a form left open keeps that moment.
		    DiagnosticsDeviceVCLibLinkBox.PreferredFilter = new Criteria(
		        new Criterion(PRG_DEVICE.sichDeviceType, new ChoiceOperand(1, "AKUZ.PRG_DEVICE", "DeviceType"), true), 
                new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                new Criteria(ConditionType.Or,
                    new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand(null)),
                    new Criterion(PRG_DEVICE.siaAnnulmentDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Greater)));
            Connect(DiagnosticsDeviceVCLibLinkBox);

            TraumaTypeVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipTraumaType);
            Connect(TraumaTypeVCLibLinkBox);

            ContrastViewVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipContrastView);
            Connect(ContrastViewVCLibLinkBox);

            InputTypeVCLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipInputType);
            Connect(InputTypeVCLibLinkBox);

            ExaminationAreaDbcComboBoxTbl.SetDataPath(X_RAY_RESEARCH_SAMPLES.sichExaminationArea);
            Connect(ExaminationAreaDbcComboBoxTbl);

            WithContrastDbcComboBoxTbl.SetDataPath(X_RAY_RESEARCH_SAMPLES.sichWithContrast);
            Connect(WithContrastDbcComboBoxTbl);

            NursePostLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipNurse);
            // Offers only resources whose begin date is before CURRENT_DATE, whose end date is
            // empty or on or after CURRENT_DATE, and whose post type belongs to one fixed enum
            // group. Unlike the device filter, the date goes in as a parameter, not as a constant
            // value.
            NursePostLinkBox.PreferredFilter = new Criteria(
                new Criterion(
                    new Path(RESOURCE.siaDateBegin),     
                    new ParamHolderParam(new StepString("CURRENT_DATE")),
                    CriterionOperator.Less),
                new Criteria(
                    ConditionType.Or,
                    new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)),
                    new Criterion(new Path(RESOURCE.siaDateEnd), new ParamHolderParam(new StepString("CURRENT_DATE")),
                    CriterionOperator.GreaterOrEqual)),
                new Criterion(
                    new Path(RESOURCE.sipPostType, POST_TYPE.sipPostTypeGroup),
                    new BaseObjectOperand("VCLib.ENUMS", 11004)));
            Connect(NursePostLinkBox);

            // The date, the test tube number and the payment type use paths declared on
            // ROUTE_TO_DIAGNOSTICS_SAMPLES, while the other inputs use X_RAY_RESEARCH_SAMPLES
            // paths on the same bound sample.
            DateTimeSamplingVCLibDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            Connect(DateTimeSamplingVCLibDateBox);

            ExaminationOrganVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan);
		    // Loads the research's EhrRus5p7qt9v2nb display name, whose value
		    // ExaminationOrganVcLibLinkBox_OnEdited copies. It also loads the names of up to five
		    // ancestor levels of the chosen dictionary entry, which IsValid compares with the area
		    // and contrast choices.
		    ExaminationOrganVcLibLinkBox.FetchAttributes = new PathsCollection(
		        new Path(DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, BaseObject.SSDisplayName),
                new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
		        new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
		        new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
		        new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
		        new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName)
		    );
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
            
            #region КТ

            EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVcLibLinkBox);

            InterpretationLpuMainVcLibLinkBox.SetDataPath(X_RAY_RESEARCH_SAMPLES.sipInterpretationLpuMain);
            Connect(InterpretationLpuMainVcLibLinkBox);
            #endregion
		}
		
		/// <summary>
		/// Adds to the base set of loaded attributes: the study UID read by
		/// SetOpenImagesButtonVisibility, the report status read by TryToSendServiceToServer, the
		/// test tube number written by GetNumberButton_Click, and the organ's name, dose, and
		/// research code and name. It also adds the same five levels of ancestor names that the
		/// organ link box fetches.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attrs = base.GetRequiredAttributes (context);
			attrs.Add(X_RAY_RESEARCH_SAMPLES.siaStudyInstanceUID);
			attrs.Add(X_RAY_RESEARCH_SAMPLES.sichDiagnosticsReportStatus);
			attrs.Add(X_RAY_RESEARCH_SAMPLES.siaLastUpdate);
            attrs.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.siaRadiationDose));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaCode));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
			attrs.Add(new Path(
                //Переход от образца исследования к маршруту направления
                ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, 
                //от записи о событии скорой помощи к карте выезда скорой помощи 
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
                //от карты вызова скорой помощи к пациенту
                EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			return attrs;
		}
		#endregion Initialization

		public override void Initialize()
		{
            // For a new sample, the remembered device is assigned before base.Initialize. For a
            // saved sample, GetNumberButton is disabled, so a saved sample cannot draw a fresh
            // number.
            if (XRayResearchSample.IsNew)
                XRayResearchSample.DiagnosticsDevice = pg;
            else
                GetNumberButton.Enabled = false;
            
		    base.Initialize();

            // Calls the organ handler directly, since it ignores both arguments, so
            // EhrRus5p7qt9v2nb matches the loaded organ; this runs for new and saved samples
            // alike.
            ExaminationOrganVcLibLinkBox_OnEdited(null, null);
		}

		public override void RefreshData()
		{
            
            // A saved sample becomes read-only when both its user and its post differ from the
            // current ones; a match on either one keeps it editable. Panel2 (DLP and dose) and
            // panel7 (request and image buttons) are not in this list and stay enabled.
            if (!XRayResearchSample.IsNew &&
		        !Equals(XRayResearchSample.Users, LocalConfiguration.CurrentUser) &&
		        !Equals(XRayResearchSample.Post, LocalConfiguration.CurrentPost))
		    {
                panel1.Enabled = false;
                panel3.Enabled = false;
                panel4.Enabled = false;
                panel5.Enabled = false;
                panel6.Enabled = false;
            }

            base.RefreshData();
            // These three updates run after base.RefreshData and read the sample's current state.
            SetOpenImagesButtonVisibility();
            SetServiceRequestButtonActivity();
            SetServiceRequestStatusText();
		}

        private void SetServiceRequestStatusText()
        {
            // The text is cleared first, so an empty status leaves no stale text behind while the
            // caption is hidden.
            ServiceRequestStatusDbcLabel.Text = string.Empty;
            var status = XRayResearchSample.GetServiceRequestStatus();
            if (string.IsNullOrEmpty(status))
            {
                StatusLabel.Visible = false;
            }
            else
            {
                StatusLabel.Visible = true;
                ServiceRequestStatusDbcLabel.Text = status;
            }
        }

		private void SetServiceRequestButtonActivity()
        {
		    // Enabled only when the route to diagnostics is already saved and the LPU settings
		    // region is 11, 1 or 7; any other region leaves it disabled.
		    ServiceRequestButton.Enabled = !XRayResearchSample.RouteToDiagnostics.IsNew &&
		                                   (LocalConfiguration.LpuSettings.Region == 11
		                                    || LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 7);
        }

        private void SetOpenImagesButtonVisibility()
        {
            // Shown only when the sample has a study instance UID and the region is one of the
            // same three values as for the request button; an empty UID hides it.
            OpenImagesButton.Visible = !XRayResearchSample.StudyInstanceUID.IsEmpty &&
		                               (LocalConfiguration.LpuSettings.Region == 11 
		                                || LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 7);

        }

		private void WithContrastDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Index 0 enables the three contrast inputs. Any other index, including -1 for no
            // selection, first clears their values and then disables them, so the sample keeps no
            // contrast view, input type or amount.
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

		public override bool IsValid()
		{
            // Checks run in order and stop at the first failure with an error box. An organ must
            // be chosen, then the text of the WithContrast choice and then that of the
            // ExaminationArea choice must each equal an ancestor's name; only then does
            // base.IsValid run. Example: parent named as the area and grandparent named as the
            // contrast option passes, while a match on the organ's own name does not count.
            if(XRayResearchSample.ExaminationOrgan == null)
            {
                MessageBox.Show("Укажите орган обследования", "Образцы лучевого исследования", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

		    // GetString turns the stored choice number into its text from the
		    // AKUZ.X_RAY_RESEARCH_SAMPLES description, and that text is what the dictionary names
		    // are compared with.
		    var withContrastDesc = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.X_RAY_RESEARCH_SAMPLES").Attributes["WithContrast"];
		    if (!IsValueExistsAmongExamOrganParents(withContrastDesc.GetString(XRayResearchSample.WithContrast.Value)))
		    {
                MessageBox.Show("У выбранного органа обследования и на форме не совпадает наличие/отсутствие контраста", "Образцы лучевого исследования", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        return false;
		    }

            var examareaDesc = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.X_RAY_RESEARCH_SAMPLES").Attributes["ExaminationArea"];
		    if (!IsValueExistsAmongExamOrganParents(examareaDesc.GetString(XRayResearchSample.ExaminationArea.Value)))
		    {
                MessageBox.Show("У выбранного органа обследования и на форме не совпадает область обследования", "Образцы лучевого исследования", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        return false;
		    }

            return base.IsValid();
		}

	    /// <summary>
	    /// Проверяет, входит ли значение в поиск по родителям образца исследования
	    /// </summary>
	    /// <param name="value">Проверяемое значение</param>
	    private bool IsValueExistsAmongExamOrganParents(string value)
	    {
            // Starts at the organ's parent, not the organ itself, and climbs ParentID links until
            // null, so a missing organ or a root organ yields false. String.Equals makes the match
            // exact and case-sensitive.
            for (var parent = XRayResearchSample.ExaminationOrgan?.ParentID; parent != null; parent = parent.ParentID)
	        {
	            if (parent.Name.Value.Equals(value))
	                return true;
	        }

	        return false;
	    }

	    private void OpenImagesButton_Click(object sender, EventArgs e)
	    {
	        // OpenImages returns an error text; a null or empty result means success, and then no
	        // message is shown.
	        var res = XRayResearchSample.OpenImages();
	        if (!string.IsNullOrEmpty(res))
	            MessageBox.Show(res, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ServiceRequestButton_Click(object sender, EventArgs e)
        {
            // Saving comes before sending. A new or modified sample needs confirmation, and Cancel
            // or a failed DoSave stops the request without sending.
            if(!IsValid())
                return;

            if (DataObjectAtPath.IsNew || IsDirty)
            {
                if (DialogResult.Cancel == MessageBox.Show(@"Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    return;

                if (!DoSave())
                    return;

            }
            TryToSendServiceToServer();

            // Refresh and SetDirty follow every send attempt, whatever its outcome.
            DoRefresh();
            SetDirty();
        }
        /// <summary>
        /// Попытка отправить файл обмена на сервер. Если экземпляр исследования уже был отправлен и его статус
        /// позволят отправлять повторно, то заново формирует данный экземпляр исследования
        /// </summary>
        private bool TryToSendServiceToServer()
        {
            // Send, Receive and WaitReply block a resend outright. ReceiveComplete asks first, and
            // a No answer stops it. Any other status, or none, goes straight to the process.
            if (!XRayResearchSample.DiagnosticsReportStatus.IsNull)
                if (XRayResearchSample.DiagnosticsReportStatus.Value == (int)RequestStatus.Send || 
                    XRayResearchSample.DiagnosticsReportStatus.Value == (int)RequestStatus.Receive || 
                    XRayResearchSample.DiagnosticsReportStatus.Value == (int)RequestStatus.WaitReply
                    )
                {
                    MessageBox.Show(@"Направление уже отправлено", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

            if (!XRayResearchSample.DiagnosticsReportStatus.IsNull &&
                XRayResearchSample.DiagnosticsReportStatus.Value == (int)RequestStatus.ReceiveComplete &&
                MessageBox.Show("Результат направления на исследование уже получен.\nОтправить данные заново?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return false;
            }

            try
            {
                // Runs the CamiRTServiceRequest process on the sample and reads its result, keyed
                // by the process object.
                var process = new Process("CamiRTServiceRequest", XRayResearchSample);
                var result = process.Run();
                // Формат ответа: строка разделенная ';'.
                // В первой секции: 'Ошибка' или 'Сообщение'.
                // Вторая секция: текст сообщения.
                // Третья секция: тело сообщения.
                if (result[process] is string res && !string.IsNullOrEmpty(res))
                {
                    var response = res.Split(';');
                    if (response.Length >= 3)
                    {
                        var messageBoxIcon = response[0].Contains("Ошибка") ? MessageBoxIcon.Error : MessageBoxIcon.Information;
                        MessageBox.Show(response[2], response[1], MessageBoxButtons.OK, messageBoxIcon);
                        return messageBoxIcon == MessageBoxIcon.Information;
                    }
                }
            }
            catch (ProcessException)
            {
                // Any ProcessException is reported as the integration holder not running, and the
                // method then returns false.
                MessageBox.Show(@"Не запущен холдер CamiRTIntegrationHolder", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        private void ExaminationOrganVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Null-conditional access sets EhrRus5p7qt9v2nb to null when the organ or its research
            // is missing; only that link box is redrawn, because the value changed in code.
            XRayResearchSample.EhrRus5p7qt9v2nb = XRayResearchSample.ExaminationOrgan?.Research?.EhrRus5p7qt9v2nb;
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }

        private void ExaminationAreaDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // The area is one of the values IsValid matches against the organ's ancestors, so a
            // new area drops the organ chosen for the old one.
            ClearExaminationOrgan();
        }

        private void WithContrastDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            ClearExaminationOrgan();
        }

        /// <summary>
        /// Clears the organ together with its derived EhrRus5p7qt9v2nb value so the derived value
        /// does not outlive the organ. Both boxes are refreshed because the object changed in code
        /// rather than through them.
        /// </summary>
        private void ClearExaminationOrgan()
        {
            XRayResearchSample.ExaminationOrgan = null;
            XRayResearchSample.EhrRus5p7qt9v2nb = null;

            ExaminationOrganVcLibLinkBox.RefreshData();
            EhrRus5p7qt9v2nbVcLibLinkBox.RefreshData();
        }
	    private void DiagnosticsDeviceVCLibLinkBox_OnEdited(object sender, EventArgs e)
	    {
            // Reads the device from the sender's bound object. A null device, as when the box is
            // cleared, leaves the remembered device unchanged.
            var device = ((X_RAY_RESEARCH_SAMPLES)((VCLibLinkBox)sender).DataObject).DiagnosticsDevice;

            if (device != null)
            {
                pg = device;
            }
	    }

        private void GetNumberButton_Click(object sender, EventArgs e)
        {
            // Without a device only an error is shown. Otherwise GEN_NUMBERS.GenerateNumber is
            // called with the AKUZ.KT_RESEARCH_SAMPLE key and the device's primary key as a
            // string. The button is then disabled so one click gives one number, and the form is
            // marked dirty and refreshed to show it.
            if (XRayResearchSample.DiagnosticsDevice != null)
            {

                string device = XRayResearchSample.DiagnosticsDevice.PrimaryKeyAsString;
               XRayResearchSample.TestTubeNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.KT_RESEARCH_SAMPLE", device).ToString();
                GetNumberButton.Enabled = false;
                SetDirty();
                RefreshData();
            }
            else
                MessageBox.Show(string.Format("Не заполнено Наименование аппарата."),
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

	    private void UpdateRadButton_Click(object sender, EventArgs e)
	    {
            // The dose is recalculated in DiagnosticsClientModule.UpdateRadiasionDose. Only the
            // dose box is refreshed afterwards, so other controls, DLP included, are not redrawn.
            DiagnosticsClientModule.UpdateRadiasionDose(XRayResearchSample);
            RadiationDoseAKUZNumBox.RefreshData();
        }

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container, when one exists, before the base form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: seven bordered panels on a form held at 770 by 387 by equal minimum,
		/// maximum and actual sizes. It also wires OnEdited for the organ, area, contrast and
		/// device boxes, and Click for the four buttons. The contrast combo gets both OnEdited and
		/// SelectedIndexChanged, so one change both clears the organ and toggles the contrast
		/// inputs.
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
			this.panel2 = new System.Windows.Forms.Panel();
			this.DLPLabel = new System.Windows.Forms.Label();
			this.UpdateRadButton = new System.Windows.Forms.Button();
			this.RadiationDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DLPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.RadiationDoseLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel2.SuspendLayout();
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
			this.InterpretationLpuMainVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.InterpretationLpuMainVcLibLinkBox.Location = new System.Drawing.Point(144, 106);
			this.InterpretationLpuMainVcLibLinkBox.Name = "InterpretationLpuMainVcLibLinkBox";
			this.InterpretationLpuMainVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
			this.InterpretationLpuMainVcLibLinkBox.TabIndex = 39;
			// 
			// EhrRus5p7qt9v2nbVcLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(145, 75);
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
			this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 39;
			// 
			// XRayPositionVcLibLinkBox
			// 
			this.XRayPositionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.XRayPositionVcLibLinkBox.EnteredText = "";
			this.XRayPositionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.XRayPositionVcLibLinkBox.Location = new System.Drawing.Point(593, 112);
			this.XRayPositionVcLibLinkBox.Name = "XRayPositionVcLibLinkBox";
			this.XRayPositionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
			this.XRayPositionVcLibLinkBox.TabIndex = 39;
			// 
			// XRayProjectionVcLibLinkBox
			// 
			this.XRayProjectionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.XRayProjectionVcLibLinkBox.EnteredText = "";
			this.XRayProjectionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.XRayProjectionVcLibLinkBox.Location = new System.Drawing.Point(593, 138);
			this.XRayProjectionVcLibLinkBox.Name = "XRayProjectionVcLibLinkBox";
			this.XRayProjectionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
			this.XRayProjectionVcLibLinkBox.TabIndex = 39;
			// 
			// XRaySideVcLibLinkBox
			// 
			this.XRaySideVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.XRaySideVcLibLinkBox.EnteredText = "";
			this.XRaySideVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.XRaySideVcLibLinkBox.Location = new System.Drawing.Point(144, 138);
			this.XRaySideVcLibLinkBox.Name = "XRaySideVcLibLinkBox";
			this.XRaySideVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
			this.XRaySideVcLibLinkBox.TabIndex = 39;
			// 
			// ContrastTypeLabel
			// 
			this.ContrastTypeLabel.AutoSize = true;
			this.ContrastTypeLabel.Location = new System.Drawing.Point(470, 37);
			this.ContrastTypeLabel.Name = "ContrastTypeLabel";
			this.ContrastTypeLabel.Size = new System.Drawing.Size(84, 13);
			this.ContrastTypeLabel.TabIndex = 30;
			this.ContrastTypeLabel.Text = "Вид контраста:";
			// 
			// ContrastValueAKUZNumBox
			// 
			this.ContrastValueAKUZNumBox.Editing = false;
			this.ContrastValueAKUZNumBox.Location = new System.Drawing.Point(593, 86);
			this.ContrastValueAKUZNumBox.MaxValue = new decimal(100);
			this.ContrastValueAKUZNumBox.MinValue = new decimal(0);
			this.ContrastValueAKUZNumBox.Name = "ContrastValueAKUZNumBox";
			this.ContrastValueAKUZNumBox.Size = new System.Drawing.Size(104, 20);
			this.ContrastValueAKUZNumBox.TabIndex = 9;
			// 
			// ExaminationOrganVcLibLinkBox
			// 
			this.ExaminationOrganVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExaminationOrganVcLibLinkBox.EnteredText = "";
			this.ExaminationOrganVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ExaminationOrganVcLibLinkBox.Location = new System.Drawing.Point(145, 40);
			this.ExaminationOrganVcLibLinkBox.Name = "ExaminationOrganVcLibLinkBox";
			this.ExaminationOrganVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
			this.ExaminationOrganVcLibLinkBox.TabIndex = 5;
			this.ExaminationOrganVcLibLinkBox.OnEdited += new System.EventHandler(this.ExaminationOrganVcLibLinkBox_OnEdited);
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
			this.ContrastValueLabel.Location = new System.Drawing.Point(470, 89);
			this.ContrastValueLabel.Name = "ContrastValueLabel";
			this.ContrastValueLabel.Size = new System.Drawing.Size(124, 13);
			this.ContrastValueLabel.TabIndex = 22;
			this.ContrastValueLabel.Text = "Количество контраста:";
			// 
			// ExaminationAreaLabel
			// 
			this.ExaminationAreaLabel.AutoSize = true;
			this.ExaminationAreaLabel.Location = new System.Drawing.Point(3, 6);
			this.ExaminationAreaLabel.Name = "ExaminationAreaLabel";
			this.ExaminationAreaLabel.Size = new System.Drawing.Size(128, 13);
			this.ExaminationAreaLabel.TabIndex = 36;
			this.ExaminationAreaLabel.Text = "Область обследования:";
			// 
			// InputTypeVCLibLinkBox
			// 
			this.InputTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InputTypeVCLibLinkBox.EnteredText = "";
			this.InputTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.InputTypeVCLibLinkBox.Location = new System.Drawing.Point(593, 60);
			this.InputTypeVCLibLinkBox.Name = "InputTypeVCLibLinkBox";
			this.InputTypeVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
			this.InputTypeVCLibLinkBox.TabIndex = 8;
			// 
			// ExaminationAreaDbcComboBoxTbl
			// 
			this.ExaminationAreaDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ExaminationAreaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ExaminationAreaDbcComboBoxTbl.FormattingEnabled = true;
			this.ExaminationAreaDbcComboBoxTbl.Location = new System.Drawing.Point(145, 3);
			this.ExaminationAreaDbcComboBoxTbl.Name = "ExaminationAreaDbcComboBoxTbl";
			this.ExaminationAreaDbcComboBoxTbl.Size = new System.Drawing.Size(320, 21);
			this.ExaminationAreaDbcComboBoxTbl.TabIndex = 3;
			this.ExaminationAreaDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ExaminationAreaDbcComboBoxTbl_OnEdited);
			// 
			// InputTypeLabel
			// 
			this.InputTypeLabel.AutoSize = true;
			this.InputTypeLabel.Location = new System.Drawing.Point(470, 65);
			this.InputTypeLabel.Name = "InputTypeLabel";
			this.InputTypeLabel.Size = new System.Drawing.Size(80, 13);
			this.InputTypeLabel.TabIndex = 32;
			this.InputTypeLabel.Text = "Способ ввода:";
			// 
			// WithContrastLabel
			// 
			this.WithContrastLabel.AutoSize = true;
			this.WithContrastLabel.Location = new System.Drawing.Point(470, 10);
			this.WithContrastLabel.Name = "WithContrastLabel";
			this.WithContrastLabel.Size = new System.Drawing.Size(108, 13);
			this.WithContrastLabel.TabIndex = 38;
			this.WithContrastLabel.Text = "Наличие контраста:";
			// 
			// ContrastViewVCLibLinkBox
			// 
			this.ContrastViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ContrastViewVCLibLinkBox.EnteredText = "";
			this.ContrastViewVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ContrastViewVCLibLinkBox.Location = new System.Drawing.Point(593, 34);
			this.ContrastViewVCLibLinkBox.Name = "ContrastViewVCLibLinkBox";
			this.ContrastViewVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
			this.ContrastViewVCLibLinkBox.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(2, 109);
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
			this.WithContrastDbcComboBoxTbl.Location = new System.Drawing.Point(593, 7);
			this.WithContrastDbcComboBoxTbl.Name = "WithContrastDbcComboBoxTbl";
			this.WithContrastDbcComboBoxTbl.Size = new System.Drawing.Size(158, 21);
			this.WithContrastDbcComboBoxTbl.TabIndex = 4;
			this.WithContrastDbcComboBoxTbl.OnEdited += new System.EventHandler(this.WithContrastDbcComboBoxTbl_OnEdited);
			this.WithContrastDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.WithContrastDbcComboBoxTbl_SelectedIndexChanged);
			// 
			// ResearchLabel
			// 
			this.ResearchLabel.AutoSize = true;
			this.ResearchLabel.Location = new System.Drawing.Point(3, 78);
			this.ResearchLabel.Name = "ResearchLabel";
			this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
			this.ResearchLabel.TabIndex = 34;
			this.ResearchLabel.Text = "Исследование:";
			// 
			// XRayProjectionLabel
			// 
			this.XRayProjectionLabel.AutoSize = true;
			this.XRayProjectionLabel.Location = new System.Drawing.Point(470, 141);
			this.XRayProjectionLabel.Name = "XRayProjectionLabel";
			this.XRayProjectionLabel.Size = new System.Drawing.Size(60, 13);
			this.XRayProjectionLabel.TabIndex = 34;
			this.XRayProjectionLabel.Text = "Проекция:";
			// 
			// XRayPositionLabel
			// 
			this.XRayPositionLabel.AutoSize = true;
			this.XRayPositionLabel.Location = new System.Drawing.Point(470, 115);
			this.XRayPositionLabel.Name = "XRayPositionLabel";
			this.XRayPositionLabel.Size = new System.Drawing.Size(68, 13);
			this.XRayPositionLabel.TabIndex = 34;
			this.XRayPositionLabel.Text = "Положение:";
			// 
			// ExaminationOrganLabel
			// 
			this.ExaminationOrganLabel.AutoSize = true;
			this.ExaminationOrganLabel.Location = new System.Drawing.Point(3, 43);
			this.ExaminationOrganLabel.Name = "ExaminationOrganLabel";
			this.ExaminationOrganLabel.Size = new System.Drawing.Size(116, 13);
			this.ExaminationOrganLabel.TabIndex = 34;
			this.ExaminationOrganLabel.Text = "Орган обследования:";
			// 
			// FilmSizeDbcTextBox
			// 
			this.FilmSizeDbcTextBox.Location = new System.Drawing.Point(97, 7);
			this.FilmSizeDbcTextBox.Name = "FilmSizeDbcTextBox";
			this.FilmSizeDbcTextBox.Size = new System.Drawing.Size(156, 20);
			this.FilmSizeDbcTextBox.TabIndex = 83;
			// 
			// ImageNumberDbcNumBox
			// 
			this.ImageNumberDbcNumBox.Location = new System.Drawing.Point(377, 7);
			this.ImageNumberDbcNumBox.MaxValue = new decimal(100);
			this.ImageNumberDbcNumBox.MinValue = new decimal(0);
			this.ImageNumberDbcNumBox.Name = "ImageNumberDbcNumBox";
			this.ImageNumberDbcNumBox.Size = new System.Drawing.Size(76, 20);
			this.ImageNumberDbcNumBox.TabIndex = 82;
			this.ImageNumberDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			// GetNumberButton
			// 
			this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
			this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
			this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
			this.GetNumberButton.Location = new System.Drawing.Point(279, 34);
			this.GetNumberButton.Name = "GetNumberButton";
			this.GetNumberButton.Size = new System.Drawing.Size(123, 25);
			this.GetNumberButton.TabIndex = 86;
			this.GetNumberButton.Text = "Получить номер";
			this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
			// 
			// LabRoentgenologistLinkBox
			// 
			this.LabRoentgenologistLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabRoentgenologistLinkBox.EnteredText = "";
			this.LabRoentgenologistLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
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
			this.NursePostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.NursePostLinkBox.Location = new System.Drawing.Point(543, 37);
			this.NursePostLinkBox.Name = "NursePostLinkBox";
			this.NursePostLinkBox.Size = new System.Drawing.Size(211, 20);
			this.NursePostLinkBox.TabIndex = 13;
			// 
			// DiagnosticsDeviceVCLibLinkBox
			// 
			this.DiagnosticsDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagnosticsDeviceVCLibLinkBox.EnteredText = "";
			this.DiagnosticsDeviceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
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
			this.ResearchNumberDbcTextBox.Size = new System.Drawing.Size(128, 20);
			this.ResearchNumberDbcTextBox.TabIndex = 2;
			// 
			// DateTimeSamplingVCLibDateBox
			// 
			this.DateTimeSamplingVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateTimeSamplingVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeSamplingVCLibDateBox.Location = new System.Drawing.Point(144, 63);
			this.DateTimeSamplingVCLibDateBox.Name = "DateTimeSamplingVCLibDateBox";
			this.DateTimeSamplingVCLibDateBox.Size = new System.Drawing.Size(129, 20);
			this.DateTimeSamplingVCLibDateBox.TabIndex = 12;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.MkbLinkBox.Location = new System.Drawing.Point(316, 9);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
			this.MkbLinkBox.TabIndex = 11;
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(259, 12);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbLabel.TabIndex = 24;
			this.MkbLabel.Text = "Код МКБ:";
			// 
			// TraumaTypeVCLibLinkBox
			// 
			this.TraumaTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TraumaTypeVCLibLinkBox.EnteredText = "";
			this.TraumaTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.TraumaTypeVCLibLinkBox.Location = new System.Drawing.Point(79, 9);
			this.TraumaTypeVCLibLinkBox.Name = "TraumaTypeVCLibLinkBox";
			this.TraumaTypeVCLibLinkBox.Size = new System.Drawing.Size(174, 20);
			this.TraumaTypeVCLibLinkBox.TabIndex = 10;
			// 
			// TraumaTypeLabel
			// 
			this.TraumaTypeLabel.AutoSize = true;
			this.TraumaTypeLabel.Location = new System.Drawing.Point(3, 12);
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
			this.panel5.Location = new System.Drawing.Point(3, 307);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(458, 35);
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
			this.FilmSizeLabel.Location = new System.Drawing.Point(3, 10);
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
			this.panel6.Location = new System.Drawing.Point(3, 347);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(458, 37);
			this.panel6.TabIndex = 82;
			// 
			// ImageNumberLabel
			// 
			this.ImageNumberLabel.AutoSize = true;
			this.ImageNumberLabel.Location = new System.Drawing.Point(259, 10);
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
			this.OpenImagesButton.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
			this.ServiceRequestButton.Font = new System.Drawing.Font("Century Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
			this.ServiceRequestStatusDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ServiceRequestStatusDbcLabel.Location = new System.Drawing.Point(56, 47);
			this.ServiceRequestStatusDbcLabel.Name = "ServiceRequestStatusDbcLabel";
			this.ServiceRequestStatusDbcLabel.Size = new System.Drawing.Size(0, 15);
			this.ServiceRequestStatusDbcLabel.TabIndex = 85;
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
			this.panel2.TabIndex = 91;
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
			this.RadiationDoseAKUZNumBox.MaxValue = new decimal(100);
			this.RadiationDoseAKUZNumBox.MinValue = new decimal(0);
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
			this.DLPAKUZNumBox.MaxValue = new decimal(100);
			this.DLPAKUZNumBox.MinValue = new decimal(0);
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
			// XRayResearchSampleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel5);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(770, 387);
			this.MinimumSize = new System.Drawing.Size(770, 387);
			this.Name = "XRayResearchSampleForm";
			this.Size = new System.Drawing.Size(770, 387);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
