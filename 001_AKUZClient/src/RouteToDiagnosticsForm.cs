/*
 * A WinForms dialog for a diagnostics referral record: it binds the record's attributes to the
 * form's controls and sets up the print and LIS send buttons. CustomInitControls wires each
 * control the same way, giving it a data path relative to the referral and then calling Connect.
 * It also fetches the movement to decide where age and sex are read from, and queries exchange
 * events to decide whether the print and send button is split. ManagePrintAndLisButtons combines
 * the flag fields, the referral's research and its exchange point into the send button's state,
 * visibility and caption. SetCardNumber fills the card number label from an event.
 */
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using PriteTra.DataTools;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.Reporting;
using VCLib.Client.Crypto;
using FIAS.Entities;
using SELSARIA.Entities;
using AKUZ.Entities.Settings;
using VMP.Entities;
using VCLib.Entities;
using VCLib.WinForms.Controls.LinkLists;
using VCLib.Common;
using EHR.Entities;

namespace AKUZ.Client
{
	#region RouteToDiagnosticsForm

	/// <summary> Диалоговое окно для класса ROUTE_TO_DIAGNOSTICS. </summary>
	public partial class RouteToDiagnosticsForm : AKUZDataForm
	{
		/// <summary>
		/// Read only by ManagePrintAndLisButtons. When true, an exchange point that does not
		/// require sending disables the send button, and the caption becomes a copy or resend text
		/// instead of a print text.
		/// </summary>
		private bool twoButtons;
		/// <summary>
		/// When true, ManagePrintAndLisButtons disables and hides the send button, and no caption
		/// is set.
		/// </summary>
		private bool isIntoxicationRoute;
		/// <summary>
		/// Filled from the FlagIslog app setting in the constructor. It stays false when the
		/// setting is missing or is not a boolean.
		/// </summary>
		private bool isFlag;
		/// <summary>
		/// Affects only the send caption, and only when twoButtons is true, switching it to the
		/// resend text.
		/// </summary>
		private bool alreadySent;
		/// <summary>
		/// When true, ManagePrintAndLisButtons disables the print, send, resource, result print and
		/// entry controls as its last step, so this overrides every earlier rule.
		/// </summary>
		public bool CommonSelectorUsage;
		private bool setRadioButtonChecked;
		private System.ComponentModel.IContainer components;
		private DbcTextBox RefferalCommentTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private DbcComboBoxTbl PriorityComboBox;
		private PostLinkBox PostLinkBox;
		private DbcTextBox MkbTextBox;
		private System.Windows.Forms.Label label59;
		private MKBCodeLinkBox MkbLinkBox;
		private MedicalServiceLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage DirectionTabPage;
		private System.Windows.Forms.TabPage AnalysisParamsTabPage;
		private AnalysisTemplateControl TemplateSelectionControl;
		private System.Windows.Forms.GroupBox EntryGroupBox;
		private System.Windows.Forms.Panel EntryPanel2;
		private System.Windows.Forms.Button EntryButton;
		private System.Windows.Forms.LinkLabel EntryLabel;
		private PostLinkBox EntryPostLinkBox;
		private System.Windows.Forms.Panel EntryPanel1;
		private DbcCheckBox RequiredEntryDbcCheckBox;
		private System.Windows.Forms.GroupBox RouteGroupBox;
		private GlassButton ComeButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton currentLpuRadioButton;
		private System.Windows.Forms.RadioButton anotherLpuRadioButton;
		private VCLibLinkBox LpuMainLinkBox;
		private System.Windows.Forms.Label label5;
		private DbcTextBox NumberTextBox;
		private GlassButton AddInfoGlassButton;
		private System.Windows.Forms.TabPage ResearchChildAndSamplestabPage;
		private System.Windows.Forms.GroupBox ResearchGroupBox;
		private VCLibListView DResearchsListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel DeleteDianosticResearchLinkLabel;
		private System.Windows.Forms.LinkLabel AddDianosticResearchLinkLabel;
		private System.Windows.Forms.GroupBox SamplesGroupBox;
		private VCLibListView SamplesListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.LinkLabel DelSamplesLinkLabel;
		private System.Windows.Forms.LinkLabel AddSamplesLinkLabel;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private DbcTextBox StudyPurposeTextBox;
		private System.Windows.Forms.Label label12;
		private VCLibLinkBox RoutingDivisionLinkBox;
		private System.Windows.Forms.Label label13;
		private VCLibLinkBox PointExchangeLinkBox;
		private VCLibDateBox RouteDateDateBox;
		private VCLibDateBox EntryDateBox;
		private DbcTextBox TimeTextBox;
		private System.Windows.Forms.TabPage XRayResearchSampleTabPage;
		private RouteToXRayResearchForm RouteToXRayResearch;
		private System.Windows.Forms.GroupBox AnalysisInfoGroupBox;
		private AnalysisTemplateControl AnalysisInfoSelectionControl;
		private System.Windows.Forms.GroupBox AnalysisTemplateGroupBox;
		private System.Windows.Forms.LinkLabel EditAnalysisInfoLinkLabel;
		private System.Windows.Forms.LinkLabel DeleteAnalysisInfoLinkLabel;
		private System.Windows.Forms.LinkLabel ProgramDeviceLinkLabel;
		private System.Windows.Forms.Label label7;
		private GlassButton ResultPrintGlassButton;
		private System.Windows.Forms.Label Statuslabel;
		private GlassButton CancelResourceButton;
		private GlassButton MakeResourcebutton;
		private DbcComboBoxTbl StatusComboBox;
		private GlassButton PrintAndSendToLISButton;
		private GlassButton PrintButton;
		private System.Windows.Forms.Panel ResultPanel;
		private System.Windows.Forms.TabPage AdditionalTabPage;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label14;
		private DbcCheckBox OnkCheckBox;
		private DbcCheckBox DS_ONKCheckBox;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage DiagnosisTabPage;
		private System.Windows.Forms.TabPage PurposeTabPage;
		private System.Windows.Forms.TabPage CommentsTabPage;
		private VCLibLinkBox ReferralTypeLinkBox;
		private VCLibLinkBox ResearchMethodLinkBox;
		private DbcTextBox ExternalNumberTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button DelButton;
		private System.Windows.Forms.Button ConnectButton;
		private System.Windows.Forms.LinkLabel CityLabFillLinkLabel;
		private System.Windows.Forms.Label label10;
		private VCLibDateBox PlannedExecuteVCLibDateBox;
		private DbcFullTextSearchComboBox TriggerPointDbcFullTextSearchComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip RouteButtonToolTip;
		private System.Windows.Forms.Label PaymentTypeLabel;
		private DbcComboBoxTbl PaymentTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label NumberCardLabel;
		private System.Windows.Forms.Label label11;
		private DbcLabel PatientLabel;
		private System.Windows.Forms.Label label15;
		private DbcLabel SexLabel;
		private System.Windows.Forms.Label label16;
		private DbcLabel AgeLabel;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Timer AddInfoCheckTimer;
		private System.Windows.Forms.LinkLabel VKLinkLabel;

		public bool? DisableSave = false;
		private int aitemGB = 6;
		private bool previousCurrentChecked = true;

		/// <summary> Конструктор. </summary>
		public RouteToDiagnosticsForm()
		{
			InitializeComponent();
			// bool.TryParse writes false on a null or unparsable value, so a missing key leaves
			// isFlag false without throwing.
			bool.TryParse(ConfigurationManager.AppSettings["FlagIslog"], out isFlag);
		}

		/// <summary>
		/// A typed view of the form's bound object. The cast throws if some other type is bound; a
		/// null object yields null.
		/// </summary>
		private ROUTE_TO_DIAGNOSTICS RouteToDiagnostics { get { return (ROUTE_TO_DIAGNOSTICS)DataObjectAtPath; } }

		bool firstRefresh = true;

		/// <summary> Привязывает контролы к данным направления. </summary>
		protected override void CustomInitControls()
		{
			#region NumberTextBox
			// Every binding below follows the pattern SetDataPath then Connect. Paths declared on
			// ROUTE_RECORD, PRESCRIPTION_RECORD, MEDICAL_RECORD and AMBULANCE_CARD_RECORD are
			// applied to the referral itself, which is also cast to AMBULANCE_CARD_RECORD further
			// down.
			NumberTextBox.SetDataPath(ROUTE_TO_DIAGNOSTICS.siaNumberDirection);
			Connect(NumberTextBox);
			#endregion
            #region ExternalNumberTextBox
            ExternalNumberTextBox.SetDataPath(new Path(ROUTE_RECORD.siaExternalNumber));
            Connect(ExternalNumberTextBox);
            #endregion
			#region PatientLabel
			// A two-step path that reads the patient's full name through the card record's patient
			// reference.
			PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO));
			Connect(PatientLabel);
			#endregion
            #region AgeLabel and SexLabel

            // проверка является ли регистрация ребенком для вывода откорректированного возраста при электронном дневнике
            ((ROUTE_TO_DIAGNOSTICS)this.RouteToDiagnostics).FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipMovement);
            ((ROUTE_TO_DIAGNOSTICS)this.RouteToDiagnostics).Fetch(false);

            // Movement was added to the fetch list and fetched just above, so this type test reads
            // loaded data. For a child registration, the StepAs step narrows the path to
            // CHILD_REGISTRATION so that its birth date and sex attributes can be reached; any
            // other movement falls back to the patient's own birthday and sex.
            if (((AMBULANCE_CARD_RECORD)this.RouteToDiagnostics).Movement != null
                && ((AMBULANCE_CARD_RECORD)this.RouteToDiagnostics).Movement is CHILD_REGISTRATION)
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                Connect(AgeLabel);
                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaShortName));
                Connect(SexLabel);
            }
            else
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaBirthday));
                Connect(AgeLabel);
                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSex, ENUMS.siaShortName));
                Connect(SexLabel);
            }
            #endregion
			#region ResearchLinkBox
			ResearchLinkBox.SetDataPath(ROUTE_TO_DIAGNOSTICS.sipResearch);
			ResearchLinkBox.FetchAttributes = new PathsCollection(
				new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			ResearchLinkBox.FetchAttributes.Add(MEDICAL_SERVICE.sipResearchType);
			ResearchLinkBox.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName));
			ResearchLinkBox.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
			ResearchLinkBox.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions));

			Connect(ResearchLinkBox);
			#endregion
			#region DiagnosticResearchListView
			// The research collection is shown as two columns, the service code and the service
			// name, with link labels acting as add and delete buttons.
			DResearchsListView.SetDataPath(new Path(ROUTE_RECORD.sicDiagnosticResearchs));
			DResearchsListView.SetDelButton(DeleteDianosticResearchLinkLabel);
			DResearchsListView.CanOpenObjects = true;
			DResearchsListView.Attributes = new PathsList(
				new Path(DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaCode),
				new Path(DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName));
			DResearchsListView.SetAddButton(AddDianosticResearchLinkLabel);
			DResearchsListView.SetDelButton(DeleteDianosticResearchLinkLabel);
			Connect(DResearchsListView);
			#endregion
			
			#region RouteDateDateBox
			RouteDateDateBox.SetDataPath(PRESCRIPTION_RECORD.siaRouteDate);
			Connect(RouteDateDateBox);
			#endregion
			#region PostLinkBox
			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);
			#endregion
			#region PriorityComboBox
			PriorityComboBox.SetDataPath(PRESCRIPTION_RECORD.sichPriority);
			Connect(PriorityComboBox);
			#endregion
			#region MkbLinkBox
			MkbLinkBox.SetDataPath(PRESCRIPTION_RECORD.siaMkb);
			// The MKB name is fetched with the code so the link box can show it without a further
			// load.
			MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(MkbLinkBox);
			#endregion

			#region MkbTextBox
			MkbTextBox.SetDataPath(PRESCRIPTION_RECORD.siaDiagnosis);
			Connect(MkbTextBox);
			#endregion

			#region RefferalCommentTextBox
			RefferalCommentTextBox.SetDataPath(PRESCRIPTION_RECORD.siaRefferalComment);
			Connect(RefferalCommentTextBox);
			#endregion

			#region StudyPurposeTextBox
			StudyPurposeTextBox.SetDataPath(PRESCRIPTION_RECORD.siaStudyPurpose);
			Connect(StudyPurposeTextBox);
			#endregion

			#region StatusComboBox
			StatusComboBox.SetDataPath(ROUTE_RECORD.sichStatus);
			Connect(StatusComboBox);
			#endregion

			#region TemplateSelectionControl
			// Bound to the referral object itself rather than to an attribute. The control stores
			// its data in the template context attribute, finds the template through research,
			// then the analysis link, then the template, and saves the full template.
			TemplateSelectionControl.SetDataPath(Step.CurrentObject);
			TemplateSelectionControl.ConnectionPath = new Path(ROUTE_TO_DIAGNOSTICS.siaTemplateContext);
			TemplateSelectionControl.TemplatePath = new Path(
				ROUTE_TO_DIAGNOSTICS.sipResearch,
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
				ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
			TemplateSelectionControl.SaveFullTemplate = true;
			Connect(TemplateSelectionControl);
			#endregion

			#region AnalysisInfoSelectionControl
			// Bound to the analysis info link collection. The template path starts from each link
			// item, steps back to its referral and then to the research's analysis info template.
			AnalysisInfoSelectionControl.SetDataPath(new Path(ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink));
			AnalysisInfoSelectionControl.TemplatePath = new Path(
				ANALYSIS_INFO_ROUTE_LINK.sipRouteToDiagnostics,
				ROUTE_TO_DIAGNOSTICS.sipResearch,
				MEDICAL_SERVICE.silAnalysisInfoServiceLink,
				ANALYSIS_INFO_SERVICE_LINK.sipAnalysisTemplate);
			Connect(AnalysisInfoSelectionControl);
			#endregion

			#region other
			RequiredEntryDbcCheckBox.SetDataPath(ROUTE_RECORD.siaRequiredEntry);
			Connect(RequiredEntryDbcCheckBox);
			EntryDateBox.SetDataPath(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
			Connect(EntryDateBox);
			TimeTextBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
			Connect(TimeTextBox);
			EntryPostLinkBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource));
			Connect(EntryPostLinkBox);
			LpuMainLinkBox.SetDataPath(new Path(ROUTE_RECORD.sipPerformerLpu));
			// The LPU code is fetched together with the reference, and searching matches either
			// the code or the name.
			LpuMainLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaCode);
			LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
			
			Connect(LpuMainLinkBox);

			PointExchangeLinkBox.SetDataPath(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument));
			Connect(PointExchangeLinkBox);

			#region PaymentTypeDbcComboBoxTbl
			PaymentTypeDbcComboBoxTbl.SetDataPath(new Path(PRESCRIPTION_RECORD.sipPaymentType));
			Connect(PaymentTypeDbcComboBoxTbl);
            #endregion

            #region
            RoutingDivisionLinkBox.SetDataPath(PRESCRIPTION_RECORD.sipRoutingDivision);
            // The hidden filter limits division choices to divisions whose branch belongs to the
            // locally configured LPU.
            RoutingDivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
            Connect(RoutingDivisionLinkBox);
            #endregion
			#endregion

			#region SamplesListView
			// The samples list shows tube number, sample name, post display name and sampling
			// time, and passes the form's Context on to the objects it opens.
			SamplesListView.SetDataPath(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
			SamplesListView.SetDelButton(DelSamplesLinkLabel);
			SamplesListView.SetAddButton(AddSamplesLinkLabel);
			SamplesListView.CanOpenObjects = true;
			SamplesListView.FormContext = Context;
			SamplesListView.Attributes = new PathsList(
				new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber),
				new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaName),
				new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, BaseObject.SSDisplayName),
				new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling));
			Connect(SamplesListView);
			#endregion

            // Decides whether the print and send button is split. Only in AlwaysSend mode
            // (case-insensitive compare) does the code query exchange events whose sent entity key
            // equals the referral's MedicalRecordID. For example, with mode "alwayssend" and no
            // such event, the count is 0, buttonAvailable becomes false and
            // DividePrintAndSendToLISButton is not called.
            bool buttonAvailable = true;

            if (string.Compare(LocalConfiguration.LisExchangeMode, "AlwaysSend", true) == 0)
            {
                var q = new QueryValue();
                q.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
                q.Value = new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK);
                q.Condition = new Criterion(
                    new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK),
                    new ConstOperand(RouteToDiagnostics.MedicalRecordID.Value));
                if (q.Run().Count == 0)
                    buttonAvailable = false;
            }

            if (buttonAvailable)
            {
                DividePrintAndSendToLISButton();
                // After the split, any mode other than AlwaysSend or SendOnClick disables the send
                // button. This includes a missing setting, since string.Compare with null returns
                // a non-zero value.
                if (string.Compare(LocalConfiguration.LisExchangeMode, "AlwaysSend", true) != 0 &&
                    string.Compare(LocalConfiguration.LisExchangeMode, "SendOnClick", true) != 0)
                    PrintAndSendToLISButton.Enabled = false;
            }

            // The X-ray referral subform is bound to the same current object, so it edits the same
            // referral.
            RouteToXRayResearch.SetDataPath(new Path(Step.CurrentObject));
            Connect(RouteToXRayResearch);

            // The oncology fields below all go through the silRouteToOnk link: research method,
            // planned execution date, referral type and the DS_ONK flag.
            ResearchMethodLinkBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
            Connect(ResearchMethodLinkBox);

            PlannedExecuteVCLibDateBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaPlannedExecutionDate));
            Connect(PlannedExecuteVCLibDateBox);

            ReferralTypeLinkBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
            Connect(ReferralTypeLinkBox);

            DS_ONKCheckBox.SetDataPath(new Path(ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
            Connect(DS_ONKCheckBox);

            #region TriggerPointDbcFullTextSearchComboBox
            // The trigger point choices are limited by a hidden filter to rows whose reference
            // book equals the value returned for the VIMIS trigger point link, and searching runs
            // on the EHR name column.
            TriggerPointDbcFullTextSearchComboBox.SetDataPath(new Path(ROUTE_TO_DIAGNOSTICS.sipEhrRusBm5l74bot3));
            object ids = GetEhrRusRefBookIDProcess.Run("AKUZ.VIMIS_TRIGGER_POINT_LINK", "EhrRusBm5l74bot3");
            TriggerPointDbcFullTextSearchComboBox.SearchColumnPath = new Path(EHR.Entities.EHR_RUS_BM5L74BOT3.siaNameEHR);
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_BM5L74BOT3.sipEhrRusRefBooks), new ConstOperand(ids)));
            TriggerPointDbcFullTextSearchComboBox.HiddenFilter = c;
            Connect(TriggerPointDbcFullTextSearchComboBox);
            #endregion
            
            // When either the hospital or the polyclinic ARM client module is loaded, the MKB code
            // and diagnosis text are forced read-only.
            if (AKUZ.Client.HospitalARMSClientModule.IsLoaded() || AKUZ.Client.PolyclinicARMsClientModule.IsLoaded())
            {
                MkbLinkBox.ForceReadOnly = true;
                MkbTextBox.ForceReadOnly = true;
            }
        }

		/// <summary>
		/// Управляет доступностью и текстом кнопок печати и отправки направления в ЛИС.
		/// </summary>
		private void ManagePrintAndLisButtons()
		{
            // hasRLIS is true only when the research has an analysis link whose template has a
            // code with CodeSystem exactly "rlis" (case-sensitive) whose Code parses as an int.
            // Only the first such code is checked because of the break. For example, a first rlis
            // code of "12A" fails TryParse and gives false, even if a later entry holds "15".
            bool hasRLIS = true;
            if (RouteToDiagnostics.Research == null || RouteToDiagnostics.Research.AnalysisMedicalServiceLink == null)
            {
                hasRLIS = false;
            }
            else
            {
                string rlisCode = null;
                foreach (var ac in RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                {
                    ANALYSIS_CODES anl = ac as ANALYSIS_CODES;
                    if (anl != null && anl.CodeSystem.Value == "rlis")
                    {
                        rlisCode = anl.Code.Value;
                        break;
                    }
                }
                int t;
                if (rlisCode == null || !int.TryParse(rlisCode, out t))
                    hasRLIS = false;
            }

            // An exchange point counts as present if one is set directly or if the referral
            // reports several exchange points.
            var pointExchangeExists = RouteToDiagnostics.PointExchangeClinicaldocument != null || RouteToDiagnostics.HasManyExchangePoints();
            
            // In SendOnClick mode, the send button's state is recomputed here. It is enabled only
            // when an exchange point exists and the form Context is not "routesSet".
            if (string.Compare(LocalConfiguration.LisExchangeMode, "SendOnClick", true) == 0)
            {
                PrintAndSendToLISButton.Enabled = pointExchangeExists && Context != "routesSet";
            }

            // This runs after the SendOnClick rule, so in two-button mode a direct exchange point
            // that does not require sending disables the button even if that rule enabled it.
            if (twoButtons && RouteToDiagnostics.PointExchangeClinicaldocument != null && !RouteToDiagnostics.PointExchangeClinicaldocument.ReqiuresSending.Value)
            {
                PrintAndSendToLISButton.Enabled = false;
            }

            // Only captions and visibility are set from here on, and Enabled is left alone, so a
            // caption can offer sending while the button is disabled.
            if (isIntoxicationRoute)
            {
                PrintAndSendToLISButton.Enabled = false;
                PrintAndSendToLISButton.Visible = false;
            }
            else if (twoButtons)
            {
				PrintAndSendToLISButton.Text = "Отправить копию в ЛИС";
                if (alreadySent)
                    PrintAndSendToLISButton.Text = "Повторно отправить в ЛИС";
            }
            else
            {
                // Single-button caption. The send caption is used when an exchange point exists
                // and it is either not set directly (only the many-points case) or requires
                // sending. Otherwise the caption follows hasRLIS. For example, with no exchange
                // point and an rlis code of "15", the send caption is shown; without a valid rlis
                // code, the caption is print only.
                if (pointExchangeExists &&
                    (RouteToDiagnostics.PointExchangeClinicaldocument == null ||RouteToDiagnostics.PointExchangeClinicaldocument.ReqiuresSending.Value))
                    PrintAndSendToLISButton.Text = "Распечатать и отправить электронную копию в ЛИС";
                else
                {
                    if (hasRLIS)
                        PrintAndSendToLISButton.Text = "Распечатать и отправить электронную копию в ЛИС";
                    else
                        PrintAndSendToLISButton.Text = "Распечатать направление";
                }
            }

            // This block runs last, so it overrides every earlier Enabled setting.
            if(CommonSelectorUsage)
            {
                PrintAndSendToLISButton.Enabled = false;
                PrintButton.Enabled = false;
                MakeResourcebutton.Enabled = false;
                ResultPrintGlassButton.Enabled = false;
                EntryLabel.Enabled = false;
                EntryButton.Enabled = false;
            }
        }

		public void SetCardNumber(EVENT_BASE eevent)
		{
            // The event must be non-null. For an emergency event with a medical card registration
            // and card number, the label shows the calculated IB number as a string. Every other
            // event is cast to AMBULANCE_EVENT and its card number is used, so a non-ambulance
            // event makes the cast throw, and a missing card makes the member access throw.
            EMERGENCY_EVENT hevent = eevent as EMERGENCY_EVENT;
            if (hevent != null && hevent.MedicalcardRegistration != null && hevent.MedicalcardRegistration.MedCardNumber != null)
			{
                NumberCardLabel.Text = hevent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
			}
			else
			{
                NumberCardLabel.Text = ((AMBULANCE_EVENT)eevent).AmbulanceCard.Number.Value;
			}
		}


	}

	#endregion RouteToDiagnosticsForm
}
