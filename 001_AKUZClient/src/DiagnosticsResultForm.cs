/*
 * Builds the editing form for a diagnostics result record and binds its controls to the record's
 * attributes. The constructor creates the controls, and the optional entry gives the form its
 * identity. CustomInitControls gives each control a data path and connects it to the form. It then
 * removes tab pages according to the runtime type of the result (X-ray, cardio or Holter,
 * histological), the form Context string and the HideOldDesignControls flag. When the new design
 * is active, BeforeValidate and ExecCommand first run the HTML word processor's BeforeValidate and
 * then defer to the base form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Controls.SimpleControls;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class DiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Read by FormID; when it is null the base form identity is used.
		/// </summary>
		private AKUZ.Entities.ENTRY_AMBULANCE Entry;
		private AKUZ.Entities.EVENT_SERVICE ourEventService;
		private AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route;

		bool setRadioButtonChecked;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibDateBox ExecuteDateDateBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.PostLinkBox ResearcherLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.MedicalServiceLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton anotherLpuRadioButton;
		private System.Windows.Forms.RadioButton currentLpuRadioButton;
		private System.Windows.Forms.Button RouteButton;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.VCLibLinkBox ResultLinkBox;
		private PriteTra.UI.VCLibLinkBox IshodLinkBox;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox TypeLinkBox;
		private PriteTra.UI.VCLibLinkBox ResearchDivisionLinkBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcNumericUpDown QuantityNumBox;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage XRayDiagnosticsTabPage;
		private RouteToXRayResearchForm RouteToxRayResearchForm;
		private PriteTra.UI.VCLibListView XRayResearchListView;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.TabPage CardioDiagnosticsTabPage;
		private System.Windows.Forms.Button EcgAddSampleButton;
		private System.Windows.Forms.Button EcgOpenSampleButton;
		private System.Windows.Forms.Button EcgOpenFileButton;
		private PriteTra.Controls.SimpleControls.SmartListView ecgListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.TabPage tabPage1;
		private PriteTra.UI.DbcTextBox ResultDescriptionTextBox;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.DbcTextBox DecisionTextBox;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.LinkLabel DeleteAnalysisLinkLabel;
		private AnalysisTemplateControl TemplateSelectionControl;
		private System.Windows.Forms.LinkLabel AnalysisResultLinkLabel;
		private PriteTra.Controls.SimpleControls.SmartDataGridView parmsDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamMeasureColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamNormColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn ParamValueColumn;
		private System.Windows.Forms.TabPage PaidTabPage;
		private PriteTra.UI.VCLibLinkBox AmbulanceEventLinkBox;
		private PriteTra.UI.DbcTextBox ContractDbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TabPage AddFiles;
		private System.Windows.Forms.TabPage HistologyTabPage;
		private PriteTra.UI.VCLibLinkBox MKBOLinkBox;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TabPage AdditionalDResultTabPage;
		private System.Windows.Forms.LinkLabel DelDResultLinkLabel;
		private System.Windows.Forms.LinkLabel AddDResultLinkLabel;
		private PriteTra.UI.VCLibListView DResultListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.TabControl XRayDiagnosticsTabControl;
		private System.Windows.Forms.TabPage XRaySamplesTabPage;
		private System.Windows.Forms.TabPage XRayResearchTabPage;
		private PriteTra.UI.VCLibListView XRayServicesVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.LinkLabel DelXRayResearchlinkLabel;
		private System.Windows.Forms.LinkLabel AddXRayResearchLinkLabel;
		private AnalysisTemplateControl AnalysisInfoSelectionControl;
		private System.Windows.Forms.GroupBox AnalysisInfoGroupBox;
		private DiagnosticsResultFilesForm FilesForm;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private PriteTra.UI.DbcCheckBox RequiresSendingCheckBox;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label Statuslabel;
		private System.Windows.Forms.Button CancelExecutebutton;
		private System.Windows.Forms.Button Executebutton;
		private System.Windows.Forms.LinkLabel ServicelinkLabel;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private PriteTra.Controls.SimpleControls.SmartListView IncludeServicelistView;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private PriteTra.UI.VCLibDateBox TimeDateBox;
		private System.Windows.Forms.LinkLabel ServiceAddlinkLabel;
		private System.Windows.Forms.TabPage ProtocolTab;
		private PriteTra.UI.VCLibListView ProtocolListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.LinkLabel AddProtocolLabel;
		private System.Windows.Forms.ContextMenuStrip ProtocolMenuStrip;
		private System.Windows.Forms.Button DelOnkTretCaseButton;
		private System.Windows.Forms.LinkLabel ONKLinkLabel;
		private PriteTra.UI.DbcCheckBox UsingAICheckBox;
		private PriteTra.UI.VCLibDateBox TimeToDateBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcComboBoxTbl SicknessModeComboBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label InfolabelPost;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.TabPage RecommendationsTextTabPage;
		private PriteTra.UI.DbcTextBox RecommendationsTextBox;
		private System.Windows.Forms.Button MedicamentsButton;
		private System.Windows.Forms.LinkLabel IclInputLinkLabel;
		private System.Windows.Forms.TabPage tabPage4;
		private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button AddEquipmentButton;
		private System.Windows.Forms.TextBox EquipTextBox;
		private System.Windows.Forms.TabPage HtmlResult;
		private PriteTra.UI.DbcWordProcessor HtmlResultProcessor;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel EventServiceGroupBox;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private PriteTra.UI.VCLibLinkBox MKBOMVcLibLinkBox;
		private System.Windows.Forms.LinkLabel FillFromOtherEvent;
		private System.Windows.Forms.LinkLabel PatientArchiveLinkLabel;

		bool firstRefresh = true;

		/// <summary>
		/// InitializeComponent must come first: HtmlResultProcessor is assigned there, so setting
		/// Printable before it would dereference a null field.
		/// </summary>
		public DiagnosticsResultForm()
		{
			InitializeComponent();

			HtmlResultProcessor.Printable = true;
		}

		/// <summary>
		/// Chains to the parameterless constructor, so all controls exist before Entry is stored.
		/// </summary>
		public DiagnosticsResultForm(AKUZ.Entities.ENTRY_AMBULANCE entry)
			: this()
		{
			Entry = entry;
		}

		/// <summary>
		/// Direct cast of the form's current data object. A null object yields null, and any object
		/// of another type throws InvalidCastException. In CustomInitControls, the type checks on a
		/// null result are all false, so the X-ray, cardio and histology pages are removed.
		/// </summary>
		private AKUZ.Entities.DIAGNOSTICS_RESULTS DiagnosticsResult
		{
			get { return (AKUZ.Entities.DIAGNOSTICS_RESULTS)DataObjectAtPath; }
		}

		/// <summary>
		/// With an entry, the identity is the entry's KernelId as text, so forms opened for
		/// different entries get different ids. For example, KernelId 42 gives "42". Without an
		/// entry the base identity is kept.
		/// </summary>
		public override string FormID
		{
			get
			{
				if (Entry != null)
					return Entry.KernelId.ToString();
				return base.FormID;
			}
		}

        /// <summary>
        /// Write-only setter that stores the value in ourEventService.
        /// </summary>
        public EVENT_SERVICE OurEventService
        {
            set { ourEventService = value; }
        }

		/// <summary>
		/// Under the new design the word processor's own BeforeValidate runs before the base
		/// validation. Under the old design the HtmlResult page is removed in CustomInitControls,
		/// and the processor is skipped here.
		/// </summary>
		protected override bool BeforeValidate()
		{
			if (DoctorClientModule.HideOldDesignControls)
				this.HtmlResultProcessor.BeforeValidate();
			return base.BeforeValidate();
		}

		/// <summary>
		/// Delegates to the static helper on AKUZDataForm and returns its result unchanged.
		/// </summary>
		protected override bool DegenerateCda(CARD_NOTE cn)
		{
			return AKUZDataForm.DegeneRateCdaStatis(cn);
		}

        /// <summary>
        /// The "as" cast yields null for every other command type, so those commands, and process
        /// commands with any other name, go straight to the base handler. The name test is an
        /// exact, case-sensitive Equals.
        /// </summary>
        public override object ExecCommand(PriteTra.Common.Command command)
        {
            PriteTra.Common.ProcessCommand pCom = command as PriteTra.Common.ProcessCommand;

            // Opening the templates list under the new design first runs the processor's
            // BeforeValidate, so it happens before the base command handling.
            if (pCom != null && pCom.ProcessName.Equals("OpenTemplatesList") && DoctorClientModule.HideOldDesignControls)
                this.HtmlResultProcessor.BeforeValidate();

            // The base result is returned in every case; the extra step above never changes it.
            return base.ExecCommand(command);
        }

        /// <summary>
        /// For each control, the data path is set and then Connect is called. Tab pages are removed
        /// afterwards depending on the result type, the Context string and the design flag.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The card notes list reads the card record's notes collection, not a
            // DIAGNOSTICS_RESULTS attribute, and uses the given context and style strings.
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            this.Connect(CardNotesDbcListView2);

            ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
            // Typed text in the research box is matched against the service code, short name and
            // full name, in that order of paths.
            ResearchLinkBox.SetSearchPath(new Path[] 
            { 
                new Path(MEDICAL_SERVICE.siaCode), 
                new Path(MEDICAL_SERVICE.siaShortName), 
                new Path(MEDICAL_SERVICE.siaName) 
            });
            // Hides every medical service whose code matches the LIKE pattern "%ПФ%", that is, any
            // code containing that substring anywhere. A code such as "AПФ1" is never offered,
            // while "A01" is.
            ResearchLinkBox.HiddenFilter = new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand("%ПФ%"), CriterionOperator.NotLike, true);
            this.Connect(ResearchLinkBox);

            ResultDescriptionTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaResultDescription);
            this.Connect(ResultDescriptionTextBox);

            DecisionTextBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaDecision));
            this.Connect(DecisionTextBox);

            MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
            // Fetches the MKB name together with the linked code.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            this.Connect(MkbLinkBox);

            MKBOMVcLibLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipEhrRus5ghj6na301);
            this.Connect(MKBOMVcLibLinkBox);

            DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
            this.Connect(DiagnosisTextBox);

            // The execution date is bound to the card record's posting date, while the two time
            // boxes below use DIAGNOSTICS_RESULTS attributes.
            ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(ExecuteDateDateBox);

            TimeDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTime);
            // Short-date editing is turned off for both time boxes; ExecuteDateDateBox keeps the
            // default.
            TimeDateBox.EditTextInShortDateFromat = false;
            this.Connect(TimeDateBox);

            TimeToDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTimeTo);
            TimeToDateBox.EditTextInShortDateFromat = false;
            this.Connect(TimeToDateBox);

            SicknessModeComboBox.SetDataPath(DIAGNOSTICS_RESULTS.sipSicknessMode);
            this.Connect(SicknessModeComboBox);

            HtmlResultProcessor.SetDataPath(DIAGNOSTICS_RESULTS.siaHtmlResult);
            HtmlResultProcessor.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
            // Deep edit mode is enabled only while LocalAdminClientModule reports itself loaded.
            this.HtmlResultProcessor.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            this.HtmlResultProcessor.ReadContentMode = DbcWordProcessor.ReadMode.Html;
            this.Connect(HtmlResultProcessor);

            ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // Starts an empty fetch list and then adds the resource's division, so the post's
            // division is read together with the post.
            ResearcherLinkBox.FetchAttributes = new PathsCollection();
            ResearcherLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision));
            this.Connect(ResearcherLinkBox);

            LpuMainLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearchLpu);
            LpuMainLinkBox.SetSearchPath(new Path[]
                                             {
                                                 new Path(LPU_MAIN.siaCode),
                                                 new Path(LPU_MAIN.siaName)
                                             });
            this.Connect(LpuMainLinkBox);
            // Offers only LPUs that are currently valid: added on or before CURRENT_DATE, and
            // either with no removal date or removed on or after CURRENT_DATE. For example, one
            // removed yesterday is hidden, while one whose removal date is today still shows.
            LpuMainLinkBox.HiddenFilter =
                new Criteria().Add(
                    new Criterion(LPU_MAIN.siaDateAdd, new ParamHolderParam(new StepString("CURRENT_DATE")),
                                  CriterionOperator.LessOrEqual)).Add(
                    new Criteria(ConditionType.Or).Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(null))).Add(
                        new Criterion(LPU_MAIN.siaDateRemove, new ParamHolderParam(new StepString("CURRENT_DATE")),
                                      CriterionOperator.GreaterOrEqual)));

            RequiresSendingCheckBox.SetDataPath(DIAGNOSTICS_RESULTS.siaRequiresSending);
            this.Connect(RequiresSendingCheckBox);

            ResearchDivisionLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipResearchDivision));
            ResearchDivisionLinkBox.SetSearchPath(new Path[] { new Path(DIVISION.siaCode), new Path(DIVISION.siaName) });
            this.Connect(ResearchDivisionLinkBox);
            // Links LpuMainLinkBox to the research division through the path division → branch →
            // main LPU, so the two boxes are related through that path.
            ResearchDivisionLinkBox.AddDependedControl(LpuMainLinkBox,
                                                       new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));

            // The ambulance event box is bound and made editable only when the paid services
            // module is loaded; otherwise it is left unbound.
            if (PaidServicesClientModule.IsLoaded())
            {
                AmbulanceEventLinkBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                AmbulanceEventLinkBox.ForceReadOnly = false;
                this.Connect(AmbulanceEventLinkBox);
            }

            #region templates

            // The template control works over the result's analysis link collection, and each link
            // stores its selection in siaTemplateSelection.
            TemplateSelectionControl.SetDataPath(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink));
            TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection);
            // Templates are reached from a link back to its diagnostics result, then to the
            // research service, its analysis-service links and their templates. The templates
            // offered therefore follow the research chosen in ResearchLinkBox.
            TemplateSelectionControl.TemplatePath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.sipDiagnosticsResult,
                                                             DIAGNOSTICS_RESULTS.sipResearch,
                                                             MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                                                             ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
           
            this.Connect(TemplateSelectionControl);

            // The files form is bound to the result object itself rather than to one of its
            // attributes.
            FilesForm.SetDataPath(Step.CurrentObject);
            this.Connect(FilesForm);

            #endregion

            // string.Compare returns 0 only when Context equals "notVisibleRelationships" exactly.
            // In that case the related results page is dropped and its list is never bound; a null
            // Context compares unequal and takes the else branch.
            if (string.Compare(this.Context, "notVisibleRelationships") == 0)
                this.tabControl1.TabPages.Remove(AdditionalDResultTabPage);
            else
            {
                DResultListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
                DResultListView.Attributes = new PathsList(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSDisplayName));
                // Only relationships whose linked record inherits from AKUZ.DIAGNOSTICS_RESULTS
                // are shown, and each row displays that record's display name.
                DResultListView.ViewFilter = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new ConstOperand("AKUZ.DIAGNOSTICS_RESULTS"), CriterionOperator.InheritedFrom);
                DResultListView.SetAddButton(AddDResultLinkLabel);
                DResultListView.SetDelButton(DelDResultLinkLabel);
                this.Connect(DResultListView);
            }

            DivisionLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipDivision));
            this.Connect(DivisionLinkBox);

            #region XRay
            // X-ray results keep their tab, and their division box gets no LPU filter. Every other
            // type, including a null result, loses the tab and has divisions restricted to the
            // local main LPU below.
            if (DiagnosticsResult is X_RAY_DIAGNOSTICS)
            {
                XRayResearchListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
                // The relationship list here shows only the relationship ID, unlike
                // DResultListView, which shows the linked record's name.
                XRayResearchListView.Attributes = new PathsList(new Path(MEDICAL_RECORD_RELATIONSHIP.siaMedicalRecordRelationshipID));

                this.Connect(XRayResearchListView);

                // The embedded route form views the linked record as AKUZ.ROUTE_TO_DIAGNOSTICS. It
                // is connected to the relationship list view rather than to the form, and the form
                // is set as its owner.
                RouteToxRayResearchForm.SetDataPath(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS")));
                this.RouteToxRayResearchForm.Owner = this;
                XRayResearchListView.Connect(RouteToxRayResearchForm);

                // The X-ray services list shows each research's display name and quantity, with
                // the two link labels used as add and delete buttons.
                XRayServicesVcLibListView.SetDataPath(X_RAY_DIAGNOSTICS.sicXRayResearchess);
                PathsList attrs = new PathsList();
                attrs.Add(new Path(X_RAY_RESEARCHES.sipResearch, BaseObject.SSDisplayName));
                attrs.Add(X_RAY_RESEARCHES.siaQuantity);

                XRayServicesVcLibListView.Attributes = attrs;
                XRayServicesVcLibListView.SetAddButton(AddXRayResearchLinkLabel);
                XRayServicesVcLibListView.SetDelButton(DelXRayResearchlinkLabel);
                this.Connect(XRayServicesVcLibListView);
                // The services list becomes read-only unless the administration module is loaded.
                if (!AdministrationClientModule.IsLoaded())
                    XRayServicesVcLibListView.ForceReadOnly = true;

            }
            else
            {
                this.tabControl1.TabPages.Remove(XRayDiagnosticsTabPage);
                // Keeps only divisions whose branch belongs to LocalConfiguration.LpuMain.
                DivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                                               new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            }

            #endregion

            #region cardio

            // The cardio page stays for CARDIO_DIAGNOSTICS and HOLTER_DIAGNOSTICS results and is
            // removed for every other type.
            if (!(DiagnosticsResult is CARDIO_DIAGNOSTICS) && !(DiagnosticsResult is HOLTER_DIAGNOSTICS))
                this.tabControl1.TabPages.Remove(CardioDiagnosticsTabPage);

            #endregion 

            #region MKBO

            // Only histological results bind the MKBO box; other types lose the histology page,
            // and MKBOLinkBox stays unconnected.
            if (DiagnosticsResult is DIAGNOSTICS_RESULTS_HISTOLOGICAL)
            {
                MKBOLinkBox.SetDataPath(DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo);
                this.Connect(MKBOLinkBox);
            }
            else
                this.tabControl1.TabPages.Remove(HistologyTabPage);

            #endregion 

            #region v009
            // The V009 result is searched by its name and then its code, and the V012 outcome
            // below follows the same pattern.
            ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
            ResultLinkBox.SetSearchPath(new Path[]
                                            {
                                                new Path(V009_RESULT.siaRMPNAME),
                                                new Path(V009_RESULT.siaIDRMP)
                                            });
            this.Connect(ResultLinkBox);

            IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
            IshodLinkBox.SetSearchPath(new Path[]
                                            {
                                                new Path(V012_OUTCOME.siaIZNAME),
                                                new Path(V012_OUTCOME.siaIDIZ)
                                            });
            this.Connect(IshodLinkBox);
            #endregion 

            #region v006
            // The V006 medical terms box is searched by name and then by identifier.
            TypeLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV006MedicalTerms);
            TypeLinkBox.SetSearchPath(new Path[]
                                            {
                                                new Path(V006_MEDICAL_TERMS.siaUMPNAME),
                                                new Path(V006_MEDICAL_TERMS.siaIDUMP)
                                            });
            this.Connect(TypeLinkBox);
            #endregion

            #region PaidServices

            // Payment type and quantity are bound for every result type, unlike
            // AmbulanceEventLinkBox, which depends on the paid services module.
            PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            this.Connect(PaymentTypeComboBox);

            QuantityNumBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            this.Connect(QuantityNumBox);

            #endregion

            // Each protocol row shows its posting date, its post and the name of the protocol base
            // it was created from.
            ProtocolListView.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
            PathsList attributes = new PathsList();
            attributes.Add(new Path(BASE_RESEARCH_PROTOCOL.siaPostingDate));
            attributes.Add(BASE_RESEARCH_PROTOCOL.sipPost);
            attributes.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.siaProtocolName));

            ProtocolListView.Attributes = attributes;
            this.Connect(ProtocolListView);

            RecommendationsTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaRecommendationText);
            this.Connect(RecommendationsTextBox);

            // The text boxes on the removed old pages were connected above in either case; only
            // their pages are taken out of tabControl1. Under the new design, results are edited
            // in HtmlResultProcessor instead.
            if (DoctorClientModule.HideOldDesignControls)
            {
                //Remove the old design tabsheets
                this.tabControl1.TabPages.Remove(tabPage1);
                this.tabControl1.TabPages.Remove(tabPage2);
                this.tabControl1.TabPages.Remove(RecommendationsTextTabPage);
            }
            else
            {
                //Remove the new design tabsheets
                this.tabControl1.TabPages.Remove(HtmlResult);
            }

            // The AI usage flag is bound last, after the page removals, so it is connected
            // regardless of the design or result type.
            UsingAICheckBox.SetDataPath(DIAGNOSTICS_RESULTS.siaUsingAI);
            this.Connect(UsingAICheckBox);
        }
    }
}
