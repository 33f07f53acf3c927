/*
 * Binds a diagnostics-result record to an editing form made of tabs, link boxes, lists and a word
 * processor, and enforces who may edit it. CustomInitControls binds each control to a data path
 * once, and GetRequiredAttributes declares every path that must be loaded for those bindings, the
 * caption, printing and the access checks. RefreshData resolves the route to diagnostics on its
 * first call only, guarded by firstRefresh, and on every call decides which fields are locked and
 * whether the whole form goes read-only. Button and list handlers edit the record in place or
 * through clones that are merged back. Save and CanClose push the ambulance entry's data into the
 * record and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZStorageClient = AKUZ.Client.AKUZStorageClientModule;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public partial class NewXRayDiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Ambulance entry the form was opened for, set only by the entry constructor; when present
		/// it changes FormID, locks the research choice, is passed to ChangeEntry on save and
		/// receives the posting date and post on close.
		/// </summary>
		private AKUZ.Entities.ENTRY_AMBULANCE Entry;
		/// <summary>
		/// Assigned through the OurEventService setter or by GetInformation from an
		/// ENTRY_TO_MEDSERVICE entry.
		/// </summary>
		private AKUZ.Entities.EVENT_SERVICE ourEventService;
		/// <summary>
		/// Route to diagnostics for this result, first looked up by the stored RouteID during the
		/// first refresh and then possibly replaced by GetInformation with the first route found
		/// among the relationships.
		/// </summary>
		private AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route;
		private System.ComponentModel.IContainer components;
		private Label label1;
		private MedicalServiceLinkBox ResearchLinkBox;
		private Button RouteButton;
		private Button PrintButton;
		/// <summary>
		/// Lists the relationships that link to other diagnostics results; bound only when the
		/// form's Context is not "notVisibleRelationships".
		/// </summary>
		private VCLibListView DResultListView;
		private ColumnHeader columnHeader3;
		private TabControl XRayDiagnosticsTabControl;
		private TabPage XRaySamplesTabPage;
		/// <summary>
		/// Embedded subform for attached files, bound to the whole current record rather than to a
		/// single attribute.
		/// </summary>
		private DiagnosticsResultFilesForm FilesForm;
		private DbcCheckBox RequiresSendingCheckBox;
        private ImageList imageList1;
        private ToolTip toolTip;
        private Button MedicamentsButton;
        private DbcListView2 CardNotesDbcListView2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DbcWordProcessor dbcWordProcessor1;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private VCLibDateBox TimeToDateBox;
        private VCLibDateBox TimeDateBox;
        private Label label6;
        private DbcTextBox DiagnosisTextBox;
        private DbcComboBoxTbl PaymentTypeComboBox;
        private Label label16;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label3;
        private Label label7;
        private Label label8;
        private PostLinkBox ResearcherLinkBox;
        private VCLibDateBox ExecuteDateDateBox;
        private Label label17;
        private Label label2;
        private TextBox EquipTextBox;
        private Button AddEquipmentButton;
        private TabControl tabControl1;
        private TabPage tabPage5;
        /// <summary>
        /// Embedded route form that is connected to XRayResearchListView rather than to this form,
        /// with a path that starts at a relationship.
        /// </summary>
        private RouteToXRayResearchForm RouteToxRayResearchForm;
        private VCLibListView XRayResearchListView;
        private ColumnHeader columnHeader10;
        private TabPage XRayResearchTabPage;
        private VCLibListView XRayServicesVcLibListView;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private LinkLabel DelXRayResearchlinkLabel;
        private LinkLabel AddXRayResearchLinkLabel;
		private Label label10;
		private DbcComboBoxTbl SicknessModeComboBox;
        /// <summary>
        /// Guards the one-time route lookup and GetInformation call in RefreshData; it is cleared
        /// before GetInformation runs.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Designer constructor; Entry stays null, so FormID falls back to the base value and
        /// CanClose skips the entry update.
        /// </summary>
        public NewXRayDiagnosticsResultForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the entry is
        /// stored.
        /// </summary>
        public NewXRayDiagnosticsResultForm(AKUZ.Entities.ENTRY_AMBULANCE entry) : this()
        {
            Entry = entry;
        }

        /// <summary>
        /// Typed view of the bound object; the cast throws if the form is bound to anything other
        /// than a DIAGNOSTICS_RESULTS.
        /// </summary>
        private AKUZ.Entities.DIAGNOSTICS_RESULTS DiagnosticsResult
        {
            get { return (AKUZ.Entities.DIAGNOSTICS_RESULTS)DataObjectAtPath; }
        }

        #region props
        /// <summary>
        /// Write-only; the value is kept in ourEventService and may be overwritten by
        /// GetInformation on the first refresh.
        /// </summary>
        public AKUZ.Entities.EVENT_SERVICE OurEventService
        {
            set { ourEventService = value; }
        }

        /// <summary>
        /// With an entry, the ID is the entry's KernelId, so two forms opened for the same entry
        /// report the same ID; without one, the base ID is used.
        /// </summary>
        public override string FormID
        {
            get
            {
                if (Entry != null)
                    return Entry.KernelId.ToString();
                else
                    return base.FormID;
            }
        }         
        #endregion

        /// <summary>
        /// Each control gets its data path and any search, fetch or filter settings before Connect,
        /// so those settings are in place when the control is attached to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);

            ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
            ResearchLinkBox.SetSearchPath(new Path(MEDICAL_SERVICE.siaCode), new Path(MEDICAL_SERVICE.siaShortName), new Path(MEDICAL_SERVICE.siaName));
            // Limits research choices to services whose code matches a Like pattern;
            // ResearchLinkBox_OnSelecting replaces this filter with a date filter every time the
            // user starts a selection.
            ResearchLinkBox.HiddenFilter = new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand("%ПФ%"), CriterionOperator.Like, true);
            Connect(ResearchLinkBox);

            MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
            // Fetching the MKB name here lets MkbLinkBox_OnEdited copy it into the diagnosis
            // without another load.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
            Connect(DiagnosisTextBox);

            SicknessModeComboBox.SetDataPath(DIAGNOSTICS_RESULTS.sipSicknessMode);
            Connect(SicknessModeComboBox);

            ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(ExecuteDateDateBox);

            TimeDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTime);
            // Overrides the designer value of true for both time boxes, which show hours and
            // minutes only.
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

            TimeToDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTimeTo);
            TimeToDateBox.EditTextInShortDateFromat = false;
            Connect(TimeToDateBox);

            ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            ResearcherLinkBox.FetchAttributes = new PathsCollection();
            ResearcherLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision));
            Connect(ResearcherLinkBox);

            RequiresSendingCheckBox.SetDataPath(DIAGNOSTICS_RESULTS.siaRequiresSending);
            Connect(RequiresSendingCheckBox);

            FilesForm.SetDataPath(Step.CurrentObject);
            Connect(FilesForm);

            // DResultListView_OnOpen opens linked records with the "notVisibleRelationships"
            // context, so the nested form skips this list rather than showing its own
            // relationships.
            if (string.Compare(Context, "notVisibleRelationships") != 0)
            {
                DResultListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
                DResultListView.Attributes = new PathsList(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSDisplayName));
                // Only relationships whose link inherits from AKUZ.DIAGNOSTICS_RESULTS are shown;
                // routes and other linked records are filtered out.
                DResultListView.ViewFilter = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new ConstOperand("AKUZ.DIAGNOSTICS_RESULTS"), CriterionOperator.InheritedFrom);
                Connect(DResultListView);
            }

            XRayResearchListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
            XRayResearchListView.Attributes = new PathsList(new Path(MEDICAL_RECORD_RELATIONSHIP.siaMedicalRecordRelationshipID));
            Connect(XRayResearchListView);

            // The StepAs step casts the relationship's link to a route; this path and the Connect
            // call below tie the route form to the list rather than to the form.
            RouteToxRayResearchForm.SetDataPath(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS")));
            RouteToxRayResearchForm.Owner = this;

            XRayResearchListView.Connect(RouteToxRayResearchForm);

            XRayServicesVcLibListView.SetDataPath(X_RAY_DIAGNOSTICS.sicXRayResearchess);
            PathsList xRayResearchess = new PathsList();
            xRayResearchess.Add(new Path(X_RAY_RESEARCHES.sipResearch, BaseObject.SSDisplayName));
            xRayResearchess.Add(X_RAY_RESEARCHES.siaQuantity);

            XRayServicesVcLibListView.Attributes = xRayResearchess;
            // The link labels act as the list's add and delete buttons, so no click handlers for
            // them appear in this form.
            XRayServicesVcLibListView.SetAddButton(AddXRayResearchLinkLabel);
            XRayServicesVcLibListView.SetDelButton(DelXRayResearchlinkLabel);
            Connect(XRayServicesVcLibListView);

            // Outside the administration module the services list cannot be edited.
            if (!AdministrationClientModule.IsLoaded())
                XRayServicesVcLibListView.ForceReadOnly = true;

			PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
			Connect(PaymentTypeComboBox);

            dbcWordProcessor1.SetDataPath(DIAGNOSTICS_RESULTS.siaHtmlResult);
            dbcWordProcessor1.ReadContentMode = DbcWordProcessor.ReadMode.DbcWordProcessor;
            dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;
            // Deep editing of the HTML result is allowed only when the local admin module is
            // loaded.
            dbcWordProcessor1.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            Connect(dbcWordProcessor1);
		}

        /// <summary>
        /// Calls the word processor's own BeforeValidate first, then the form's validation;
        /// ExecCommand does the same before opening the templates list.
        /// </summary>
        protected override bool BeforeValidate()
        {
            dbcWordProcessor1.BeforeValidate();
            return base.BeforeValidate();
        }

        /// <summary>
        /// Recomputes the locks and the read-only state on every call, and performs the route
        /// lookup and GetInformation only on the first call.
        /// </summary>
        public override void RefreshData()
        {
            bool writtenOff = false;
            // The storage write-off checks run only when local storage is configured and the
            // storage client is loaded with write-off enabled; otherwise the medicaments button is
            // hidden.
            if (LocalConfiguration.Storage != null && AKUZStorageClient.IsLoaded && AKUZStorageClient.WriteOffDiagnosticsResults)
            {
                MedicamentsButton.Visible = true;
                // One appointment execution with an invoice item is enough to mark the result as
                // written off; this locks the research and the execution date, and the loop stops
                // at the first match.
                foreach (var item in DiagnosticsResult.PatientAppointmentExecutions)
                    if (((PATIENT_APPOINTMENT_EXECUTION)item).InvoiceItem != null)
                    {
                        ResearchLinkBox.ForceReadOnly = true;
                        ExecuteDateDateBox.ForceReadOnly = true;
                        writtenOff = true;
                        break;
                    }
            }
            else
                MedicamentsButton.Visible = false;

            if (firstRefresh)
            {
                // On the first refresh the research lock starts from the write-off state and may
                // be tightened below.
                ResearchLinkBox.ForceReadOnly = writtenOff;
                // The pattern match only proceeds when RouteID holds a boxed Guid; a null or other
                // value leaves route as it was.
                if (DiagnosticsResult.GetAttribute(DIAGNOSTICS_RESULTS.siaRouteID) is Guid routeID)
                    route = (ROUTE_TO_DIAGNOSTICS)DiagnosticsResult.Apartment["AKUZ.ROUTE_TO_DIAGNOSTICS", routeID];

                if (route != null)
                {
                    // Adds the external number and incoming routes to the route's fetch list
                    // before Fetch, because the check below reads both.
                    route.FetchAttributes.Add(ROUTE_RECORD.siaExternalNumber);
                    route.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss);

                    route.Fetch();
                    // The Tag is what RouteButton_Click opens; it is set only here, from the route
                    // found by ID.
                    RouteButton.Tag = route;

                    ResearchLinkBox.ForceReadOnly = true;
                    // A route with no external number but with at least one incoming route sets
                    // RequiresSending and marks the form dirty.
                    if (route.ExternalNumber.IsNull && route.IncomingRouteToDiagnosticss.Count > 0)
                    {
                        RequiresSendingCheckBox.Visible = true;
                        DiagnosticsResult.RequiresSending.Value = true;
                        SetDirty();
                    }
                }
                else
                {
                    // With no route the button is disabled; the research stays locked for an
                    // entry-bound form and otherwise follows the write-off state.
                    RouteButton.Enabled = false;
                    if (Entry != null)
                        ResearchLinkBox.ForceReadOnly = true;
                    else
                        ResearchLinkBox.ForceReadOnly = writtenOff;
                }

                firstRefresh = false;

                GetInformation();
                // After the first-refresh work, the RequiresSending value is cleared and the check
                // box is hidden.
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.Visible = false;
            }

            // True when the result has no post, or when the result's post and the current user's
            // post belong to the same worker; with a post set but no current post it is false.
            bool PostIsWorker = DiagnosticsResult.Post == null
                || (LocalConfiguration.CurrentPost != null && BaseObject.Equals(DiagnosticsResult.Post.Worker, LocalConfiguration.CurrentPost.Worker));

            // The form is disabled only when all five hold: region other than Dagestan, no local
            // admin module, the record is not new, the record's user is not the current user, and
            // PostIsWorker is false.
            if (LocalConfiguration.LpuSettings.Region != Region.Dagestan
                && !LocalAdminClientModule.IsLoaded
                && !DiagnosticsResult.IsNew
                && !BaseObject.Equals(DiagnosticsResult.Users, LocalConfiguration.CurrentUser)
                && !PostIsWorker)
            {
                DisableForm();
            }
            else if (DiagnosticsResult.ResearchLpu != null
                && !BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.AmbulanceCard.CardLpu))
            {
                DisableForm();
            }

            // Unless the user changed RequiresSending, it is forced back to false and the check
            // box redrawn before the base refresh.
            if (!DiagnosticsResult.RequiresSending.WasEdited)
            {
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.RefreshData();
            }
            base.RefreshData();
        }

        /// <summary>
        /// Builds on the base attribute set and adds every path that the bindings, caption, access
        /// checks, printing and handlers in this form read.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Invoice items of appointment executions are loaded only when storage write-off is
            // active, matching the check in RefreshData.
            if (AKUZStorageClient.IsLoaded && AKUZStorageClient.WriteOffDiagnosticsResults)
            {
                requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaRouteID));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, new StepAs("AKUZ.RESEARCH"), RESEARCH.sicParameters));

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));

            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService));

            requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sipUsers));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS")));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.siaName));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.sichFileNameForm));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaIdEHR));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaNameEHR));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaNameEHR));
            
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sichResearchKind));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaDateBegin));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaDateEnd));

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silOnkoService));

            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms, V006_MEDICAL_TERMS.siaIDUMP));

            // Division is added as a bare attribute constant rather than wrapped in a Path like
            // the others.
            requiredAttributes.Add(DIAGNOSTICS_RESULTS.sipDivision);

            // The examination type is requested when the result is not yet known, when its event
            // is not set, or when the event is an EXAMINATION_BASE; the null check comes first so
            // the later member accesses are skipped for a null result.
            if (DiagnosticsResult == null
                || !DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue
                || DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
            {
                requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType));
            }

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaNorma));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParamValues));

            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue));

            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"), DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo));

            // These paths load the route side of each relationship: template context, exchange
            // code system, research types, sample files, tube numbers, sampling times, analysis,
            // external number, incoming routes and entry.
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipResearchType));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, FILE.siaName));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, ROUTE_TO_DIAGNOSTICS_FILE.sichFileType));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling));
            
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink, ANALYSIS_INFO_ROUTE_LINK.sipAnalysis));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.siaExternalNumber));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss));
            requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance));
            // GetCollection returns the nested collection under the analysis-template path, and
            // the template's own prepared context attributes are added inside it.
            requiredAttributes.GetCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipParentID));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
            // The same nesting is used for the analysis linked to the result, with the attributes
            // prepared by ANALYSIS.PrepareRequiredAttrs.
            requiredAttributes.GetCollection(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)).Add(ANALYSIS.PrepareRequiredAttrs(null));
            requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices, DIAGNOSTICS_RESULTS_DEVICE.sipPrgDevice, PRG_DEVICE.siaName));            

            return requiredAttributes;
        }

        /// <summary>
        /// Before the OpenTemplatesList process runs, the word processor's BeforeValidate is
        /// called; every command is then passed to the base.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            if (command is ProcessCommand && ((ProcessCommand)command).ProcessName.Equals("OpenTemplatesList"))
            {
                dbcWordProcessor1.BeforeValidate();
            }
            return base.ExecCommand(command);
        }       

        /// <summary>
        /// ChangeEntry runs before the base save so the saved record already reflects the entry the
        /// form was opened for.
        /// </summary>
        protected override void Save()
        {
            if (Entry != null)
                DiagnosticsResult.ChangeEntry(Entry);

            base.Save();
        }

        /// <summary>
        /// Sets the form-level read-only flag and sets it again on the files subform and the
        /// requires-sending check box.
        /// </summary>
        private void DisableForm()
        {
            ForceReadOnly = true;
            FilesForm.ForceReadOnly = true;            
            RequiresSendingCheckBox.ForceReadOnly = true;
        }

        /// <summary>
        /// After an MKB code is edited, its name replaces the diagnosis text; clearing the code
        /// leaves the diagnosis unchanged.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// The Tag holds a route only when RefreshData found one; otherwise a warning box is shown
        /// instead of opening a form.
        /// </summary>
        private void RouteButton_Click(object sender, EventArgs e)
        {
            if (RouteButton.Tag is ROUTE_TO_DIAGNOSTICS)
            {
                ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)RouteButton.Tag;
                OpenFormProcess.Run(route, true, "diagnostics", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS")));
            }
            else
                MessageBox.Show(this, "У текущего результата отсутствует направление!", "Открытие направления", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Opens the linked record as a clone, so cancelling the nested form leaves the
        /// relationship untouched; a returned object is merged back with overwrite.
        /// </summary>
        private void DResultListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)DResultListView.SelectedObject;
            MEDICAL_RECORD medRecord = (MEDICAL_RECORD)relationship.MedicalRecordLink.Clone();
            medRecord = (MEDICAL_RECORD)OpenFormProcess.Run(medRecord, true, "notVisibleRelationships", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            if (medRecord != null)
            {
                relationship.MedicalRecordLink.MergeFrom(medRecord, MergeOverwriteMode.Overwrite);
            }
            // The relationship is added to the event's result list whether or not the nested form
            // returned an object.
            e.DataObjects.Add(relationship);
        }

        /// <summary>
        /// Rebuilds both filters every time the user starts choosing a research, based on the
        /// posting date and the record's post.
        /// </summary>
        private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
        {
            var now = LocalConfiguration.GetDateTime();
            // With no posting date the search uses today's date with the time part removed, taken
            // from LocalConfiguration.GetDateTime.
            var searchDate = now.Date;
            if (!((AMBULANCE_CARD_RECORD)DiagnosticsResult).PostingDate.IsNull)
                searchDate = ((AMBULANCE_CARD_RECORD)DiagnosticsResult).PostingDate.Value;
            Criteria condition = new Criteria();
            // A service qualifies when it began on or before the search date and has either no end
            // date or an end date on or after it; a service that ended the day before the posting
            // date is hidden.
            condition.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(searchDate), CriterionOperator.LessOrEqual));

            Criteria innerCondition = new Criteria(ConditionType.Or);
            innerCondition.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand((ConstOperand)null)));
            innerCondition.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(searchDate), CriterionOperator.GreaterOrEqual));

            condition.Add(innerCondition);
            ResearchLinkBox.HiddenFilter = condition;

            // Preferred filter: an OR of services that have a RESOURCE_SERVICE child for the
            // record's post, and services for which no AKUZ.RESEARCH row satisfies that same child
            // condition.
            Criteria criteria = new Criteria(ConditionType.Or);
            CriterionChildExists postServiceCriterion = new CriterionChildExists();
            postServiceCriterion.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
            postServiceCriterion.EntityName = "AKUZ.RESOURCE_SERVICE";
            postServiceCriterion.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(((MEDICAL_RECORD)DiagnosticsResult).Post, null));
            criteria.Add(postServiceCriterion);

            CriterionExists postResearchCriteria = new CriterionExists();
            postResearchCriteria.Not = true;
            postResearchCriteria.EntityName = "AKUZ.RESEARCH";

            CriterionChildExists serviceCriterion = new CriterionChildExists();
            serviceCriterion.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
            serviceCriterion.EntityName = "AKUZ.RESOURCE_SERVICE";
            serviceCriterion.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(((MEDICAL_RECORD)DiagnosticsResult).Post, null));

            postResearchCriteria.Condition = serviceCriterion;

            criteria.Add(postResearchCriteria);
            ResearchLinkBox.PreferredFilter = criteria;
        }        

        /// <summary>
        /// The caption appends the card number and the patient's last, first and father names, all
        /// requested in GetRequiredAttributes; without a bound result only the base caption is
        /// shown.
        /// </summary>
        public override string Caption
        {
            get
            {
                if (DiagnosticsResult != null)
                    return string.Format("{0} - №{1} {2} {3} {4}", base.Caption, DiagnosticsResult.AmbulanceCard.Number.Value,
                        DiagnosticsResult.AmbulanceCard.Patient.LastName.Value, DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
                        DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
                else
                    return base.Caption;
            }
        }

        /// <summary>
        /// Printing runs only if nothing is dirty or validation passes; BeforeValidate is evaluated
        /// first and IsValid only when it succeeds.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!IsDirty || (BeforeValidate() && IsValid()))
            {
                bool isLoadedReport = false;
                // A research with its own result print template is printed through
                // CREATE_DOCUMENT_FROM_MEMORY with that template's name and content, and each
                // report result is opened in the configured print mode.
                if (DiagnosticsResult.Research != null && DiagnosticsResult.Research.ResultPrintTemplate != null)
                {
                    isLoadedReport = true;

                    Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", DiagnosticsResult);
                    process.SetParameterValue("TemplateName", DiagnosticsResult.Research.ResultPrintTemplate.Name.Value);
                    process.SetParameterValue("TemplateContent", DiagnosticsResult.Research.ResultPrintTemplate.Content.Value);
                    process.SetParameterValue("NEED_FETCH", true);
                    process.SetParameterValue("SMART_FETCH", false);
                    foreach (ReportResult report in (ReportResults)process.Run()[process])
                        VCLib.Client.Utils.OpenFile(report, RegistryClientModule.ReportsPrintMode, false, report.Printer);
                }

                // After the template reports, the generic DiagnosticsResultReport print is
                // skipped; it runs only when the research or its template is missing.
                if (isLoadedReport)
                    return;

                Utils.Print(DiagnosticsResult, "DiagnosticsResultReport");
            }
        }

        /// <summary>
        /// Called once from the first refresh; loads the event service for an ENTRY_TO_MEDSERVICE
        /// entry and picks up a route from the relationships.
        /// </summary>
        private void GetInformation()
        {
            if (Entry != null)
            {                
                ENTRY_TO_MEDSERVICE entryMed = Entry as ENTRY_TO_MEDSERVICE;
                if (entryMed != null)
                {
                    entryMed.FetchAttributes.Add(ENTRY_TO_MEDSERVICE.sipEventService);
                    entryMed.Fetch();
                    ourEventService = entryMed.EventService;
                }

            }

            // The first relationship whose link is a route replaces route; if none is found, route
            // keeps the value found by RouteID.
            foreach (MEDICAL_RECORD_RELATIONSHIP item in DiagnosticsResult.Relationships)
                if (item.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    route = item.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    break;
                }
        }

        /// <summary>
        /// Only when the base allows closing and an entry exists are the posting date and post
        /// copied onto the entry.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool can = base.CanClose(discardData);

            if (can && Entry != null)
            {
                // The entry written to is the instance the result's apartment holds for the
                // entry's index and key, which need not be the Entry field itself.
                ENTRY_BASE entryig = (ENTRY_BASE)DiagnosticsResult.Apartment.GetInstance(Entry.DataIndex, Entry.PrimaryKey);
                entryig.EntryDate.Value = DiagnosticsResult.PostingDate.Value;
                entryig.Resource = DiagnosticsResult.Post;
            }

            return can;
        } 

        /// <summary>
        /// Only relationships linking to a diagnostics result are removed, both from the event's
        /// records and from the relationships; other link types in the selection are ignored.
        /// </summary>
        private void DResultListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP relationship in e.DataObjects)
                if (relationship.MedicalRecordLink is DIAGNOSTICS_RESULTS)
                {
                    (DiagnosticsResult).AmbulanceEvent.AmbulanceRecords.Remove(relationship.MedicalRecordLink);
                    (DiagnosticsResult).Relationships.Remove((BaseObject)relationship);
                }
            SetDirty();
            // The refresh after deletion skips the route lookup, since firstRefresh is already
            // false, but reapplies the locks and the access rules.
            RefreshData();
        }

        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            // нужно сохранить если формы, поскольку дальше открывается форма апп
            if (DiagnosticsResult.IsModified(true) || _IsDirty)
            {
                // Answering No, or a failed save, stops here before the write-off form opens.
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
                else
                    return;
            }

            // Replaces the fetch list with the patient FIO, card number and medical card number
            // needed to build the caption below.
            DiagnosticsResult.FetchAttributes = new PathsCollection();
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            DiagnosticsResult.Fetch();
            string caption = "";
            EMERGENCY_EVENT emergencyEvent = DiagnosticsResult.AmbulanceEvent as EMERGENCY_EVENT;
            // The caption shows the medical card registration number when the event is an
            // EMERGENCY_EVENT with one set, and otherwise the ambulance card number.
            if (emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null && !emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull) //Проверка на ИБ
                caption = $"{DiagnosticsResult.AmbulanceCard.Patient.FIO.Value}(ИБ номер №{emergencyEvent.MedicalcardRegistration.MedCardNumber.Value})";
            else 
                caption = $"{DiagnosticsResult.AmbulanceCard.Patient.FIO.Value}(АК номер №{DiagnosticsResult.AmbulanceCard.Number.Value})";

            // The write-off form works on a clone and receives paths into it for the date,
            // consumables, execution items, patient and payment type.
            Process process = OpenFormProcess.Create(DiagnosticsResult.Clone(), true, "WriteOffPatientContext");
            process.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            process.SetParameterValue("MedicamentsPath", new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            process.SetParameterValue("ItemsPath", new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
            process.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            process.SetParameterValue("PaymentTypePath", new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            process.SetParameterValue("Caption", caption);              
            object res = process.Run();
            // A non-null result means the write-off form produced something, so the form reloads
            // its data.
            if (res != null)
                DoRefresh();
        }

        /// <summary>
        /// With no devices yet, the user picks several from the device list and each becomes a new
        /// child; with devices present, an equipment form edits a clone that is merged back only if
        /// it returns a result.
        /// </summary>
        private void AddEquipmentButton_Click(object sender, EventArgs e)
        {
            if (DiagnosticsResult.DiagnosticsResultsDevices.Count == 0)
            {
                StandardListFormParameters param = new StandardListFormParameters
                {
                    Entity = "AKUZ.PRG_DEVICE",
                    SaveListState = false,
                    MultiSelect = true,
                    FetchAttributes = new PathsCollection { PRG_DEVICE.siaName }
                };
                QueryResult result = (QueryResult)OpenListProcess.Run(param, true);
                if (result != null)
                {
                    foreach (PRG_DEVICE device in result)
                    {
                        ((DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild()).PrgDevice = device;
                    }
                    SetDirty();
                }
            }
            else
            {
                DIAGNOSTICS_RESULTS result = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
                if (OpenFormProcess.Run(result, true, "equipment", this, null) is DIAGNOSTICS_RESULTS)
                {
                    DiagnosticsResult.MergeFrom(result, MergeOverwriteMode.Overwrite);
                    SetDirty();
                }
            }
            // The equipment text and button label are refreshed after either branch, including
            // when the user cancelled.
            FillEquipment();
        }

        /// <summary>
        /// Shows the device names joined by ", ", so two devices A and B give "A, B"; with devices
        /// the button reads as a change action, without them the text is empty and the add label is
        /// restored.
        /// </summary>
        private void FillEquipment()
        {
            AddEquipmentButton.Text = "Добавить оборудование";
            EquipTextBox.Text = null;
            if (DiagnosticsResult.DiagnosticsResultsDevices.Count > 0)
            {
                string pattern = string.Empty;
                foreach (DIAGNOSTICS_RESULTS_DEVICE item in DiagnosticsResult.DiagnosticsResultsDevices)
                    if (pattern == string.Empty)
                        pattern = item.PrgDevice.Name.Value;
                    else
                        pattern += ", " + item.PrgDevice.Name.Value;
                EquipTextBox.Text += pattern;
                AddEquipmentButton.Text = "Изменить оборудование";
            }
            EquipTextBox.Refresh();
        }

        /// <summary>
        /// Each time the editor's context menu opens, a separator and an item for inserting from
        /// the archive are appended.
        /// </summary>
        private void dbcWordProcessor1_ContextMenuEnterEventMain(object sender, WordProcessor.ContextMenuEventArgs e)
        {
            ContextMenuStrip contextMenuStrip = e.contextMenu;
            contextMenuStrip.Items.Add("-");

            ToolStripMenuItem taheFromArchiveMenuItem = new ToolStripMenuItem("Вставить из архива") { Name = "Вставить из архива" };
            taheFromArchiveMenuItem.Click += insertInArchiveItem_Click;
            contextMenuStrip.Items.Add(taheFromArchiveMenuItem);
        }

        /// <summary>
        /// Lets the user pick an earlier examination, diagnostics result or surgical operation of
        /// the same patient, excluding the current event, and pastes its HTML into the editor.
        /// </summary>
        private void insertInArchiveItem_Click(Object sender, EventArgs e)
        {
            try
            {
                List<string> availableEntities = new List<string>();
                availableEntities.Add("AKUZ.MEDICAL_EXAMINATION");
                availableEntities.Add("AKUZ.DIAGNOSTICS_RESULTS");
                availableEntities.Add("AKUZ.SURGICAL_OPERATION");
                
                var patientArhiveForm = new PatientArxiveForm(availableEntities, PatientArxiveForm.ArchiveSort.Dafault, true)
                {    
                    SchemaComponent = UIHelper.GetSchemaComponent(this),
                    NeedReturnObject = true,
                    Patient = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient,
                    ExcludeEventId = DiagnosticsResult.AmbulanceEvent.EventID.Value
                };
                // Init is given the record's post after the patient and excluded event are set in
                // the initializer.
                patientArhiveForm.Init(DiagnosticsResult.Post);

                var selected = OpenFormProcess.Run(patientArhiveForm, true);
                // Only a returned BaseObject triggers the paste; the pasted content is the archive
                // form's DataHtml.
                if (selected is BaseObject)
                    dbcWordProcessor1.SuperPaste(patientArhiveForm.DataHtml);
            }
            catch (Exception ex)
            {
                // Any failure while building or running the archive form is passed to the
                // exception handler instead of escaping the menu click.
                ExceptionHandler.Catch(ex);
            }
        }

		#region designer generated code

		/// <summary>
		/// Disposes the designer component container when called from Dispose, then lets the base
		/// release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out a five-row, three-column table: research name, route button and link box at the
		/// top, the tab control, the equipment row, the group box of execution fields, and a bottom
		/// row with medicaments, requires-sending and print; it also wires the selection, edit,
		/// open, delete, click and context-menu handlers used above and sets the payment type,
		/// researcher and execution date controls read-only.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewXRayDiagnosticsResultForm));
			this.XRayDiagnosticsTabControl = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
			this.XRaySamplesTabPage = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.RouteToxRayResearchForm = new AKUZ.Client.RouteToXRayResearchForm();
			this.XRayResearchListView = new PriteTra.UI.VCLibListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.XRayResearchTabPage = new System.Windows.Forms.TabPage();
			this.XRayServicesVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.DelXRayResearchlinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddXRayResearchLinkLabel = new System.Windows.Forms.LinkLabel();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.FilesForm = new AKUZ.Client.DiagnosticsResultFilesForm();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.DResultListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ResearchLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.RouteButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.PrintButton = new System.Windows.Forms.Button();
			this.RequiresSendingCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MedicamentsButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.AddEquipmentButton = new System.Windows.Forms.Button();
			this.EquipTextBox = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
			this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label16 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.ResearcherLinkBox = new PriteTra.UI.PostLinkBox();
			this.ExecuteDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.XRayDiagnosticsTabControl.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.XRaySamplesTabPage.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.XRayResearchTabPage.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// XRayDiagnosticsTabControl
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.XRayDiagnosticsTabControl, 3);
			this.XRayDiagnosticsTabControl.Controls.Add(this.tabPage4);
			this.XRayDiagnosticsTabControl.Controls.Add(this.XRaySamplesTabPage);
			this.XRayDiagnosticsTabControl.Controls.Add(this.tabPage1);
			this.XRayDiagnosticsTabControl.Controls.Add(this.tabPage2);
			this.XRayDiagnosticsTabControl.Controls.Add(this.tabPage3);
			this.XRayDiagnosticsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XRayDiagnosticsTabControl.Location = new System.Drawing.Point(3, 33);
			this.XRayDiagnosticsTabControl.Name = "XRayDiagnosticsTabControl";
			this.XRayDiagnosticsTabControl.SelectedIndex = 0;
			this.XRayDiagnosticsTabControl.Size = new System.Drawing.Size(795, 338);
			this.XRayDiagnosticsTabControl.TabIndex = 0;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dbcWordProcessor1);
			this.tabPage4.Location = new System.Drawing.Point(4, 24);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(787, 310);
			this.tabPage4.TabIndex = 5;
			this.tabPage4.Text = "Результат исследования";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// dbcWordProcessor1
			// 
			this.dbcWordProcessor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
			this.dbcWordProcessor1.Name = "dbcWordProcessor1";
			this.dbcWordProcessor1.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
			this.dbcWordProcessor1.Printable = false;
			this.dbcWordProcessor1.Size = new System.Drawing.Size(781, 304);
			this.dbcWordProcessor1.TabIndex = 0;
			this.dbcWordProcessor1.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.dbcWordProcessor1_ContextMenuEnterEventMain);
			// 
			// XRaySamplesTabPage
			// 
			this.XRaySamplesTabPage.Controls.Add(this.tabControl1);
			this.XRaySamplesTabPage.Location = new System.Drawing.Point(4, 24);
			this.XRaySamplesTabPage.Name = "XRaySamplesTabPage";
			this.XRaySamplesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.XRaySamplesTabPage.Size = new System.Drawing.Size(787, 310);
			this.XRaySamplesTabPage.TabIndex = 0;
			this.XRaySamplesTabPage.Text = "Доп.информация к R-исследованию";
			this.XRaySamplesTabPage.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.XRayResearchTabPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(781, 304);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.RouteToxRayResearchForm);
			this.tabPage5.Controls.Add(this.XRayResearchListView);
			this.tabPage5.Location = new System.Drawing.Point(4, 24);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(773, 276);
			this.tabPage5.TabIndex = 0;
			this.tabPage5.Text = "Исследование";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// RouteToxRayResearchForm
			// 
			this.RouteToxRayResearchForm.DisplayAttributes = null;
			this.RouteToxRayResearchForm.DisplayFormat = null;
			this.RouteToxRayResearchForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteToxRayResearchForm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RouteToxRayResearchForm.InModalState = false;
			this.RouteToxRayResearchForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.RouteToxRayResearchForm.Location = new System.Drawing.Point(3, 3);
			this.RouteToxRayResearchForm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.RouteToxRayResearchForm.MinimumSize = new System.Drawing.Size(461, 249);
			this.RouteToxRayResearchForm.Name = "RouteToxRayResearchForm";
			this.RouteToxRayResearchForm.ShowErrorsForm = true;
			this.RouteToxRayResearchForm.Size = new System.Drawing.Size(767, 270);
			this.RouteToxRayResearchForm.TabIndex = 0;
			// 
			// XRayResearchListView
			// 
			this.XRayResearchListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.XRayResearchListView.BackColor = System.Drawing.SystemColors.Window;
			this.XRayResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10});
			this.XRayResearchListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.XRayResearchListView.FullRowSelect = true;
			this.XRayResearchListView.GridLines = true;
			this.XRayResearchListView.HeaderImages = null;
			this.XRayResearchListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.XRayResearchListView.HideSelection = false;
			this.XRayResearchListView.Location = new System.Drawing.Point(6, 6);
			this.XRayResearchListView.MultiSelect = false;
			this.XRayResearchListView.Name = "XRayResearchListView";
			this.XRayResearchListView.OwnerDraw = true;
			this.XRayResearchListView.SelectedObject = null;
			this.XRayResearchListView.ShowItemToolTips = true;
			this.XRayResearchListView.Size = new System.Drawing.Size(761, 249);
			this.XRayResearchListView.StyleType = null;
			this.XRayResearchListView.TabIndex = 1;
			this.XRayResearchListView.UseCompatibleStateImageBehavior = false;
			this.XRayResearchListView.View = System.Windows.Forms.View.Details;
			this.XRayResearchListView.ViewFilter = null;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "columnHeader10";
			this.columnHeader10.Width = 120;
			// 
			// XRayResearchTabPage
			// 
			this.XRayResearchTabPage.Controls.Add(this.XRayServicesVcLibListView);
			this.XRayResearchTabPage.Controls.Add(this.DelXRayResearchlinkLabel);
			this.XRayResearchTabPage.Controls.Add(this.AddXRayResearchLinkLabel);
			this.XRayResearchTabPage.Location = new System.Drawing.Point(4, 24);
			this.XRayResearchTabPage.Name = "XRayResearchTabPage";
			this.XRayResearchTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.XRayResearchTabPage.Size = new System.Drawing.Size(773, 276);
			this.XRayResearchTabPage.TabIndex = 1;
			this.XRayResearchTabPage.Text = "Услуги";
			this.XRayResearchTabPage.UseVisualStyleBackColor = true;
			// 
			// XRayServicesVcLibListView
			// 
			this.XRayServicesVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.XRayServicesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13});
			this.XRayServicesVcLibListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.XRayServicesVcLibListView.FullRowSelect = true;
			this.XRayServicesVcLibListView.GridLines = true;
			this.XRayServicesVcLibListView.HeaderImages = null;
			this.XRayServicesVcLibListView.HideSelection = false;
			this.XRayServicesVcLibListView.Location = new System.Drawing.Point(3, 27);
			this.XRayServicesVcLibListView.MultiSelect = false;
			this.XRayServicesVcLibListView.Name = "XRayServicesVcLibListView";
			this.XRayServicesVcLibListView.OwnerDraw = true;
			this.XRayServicesVcLibListView.SelectedObject = null;
			this.XRayServicesVcLibListView.ShowItemToolTips = true;
			this.XRayServicesVcLibListView.Size = new System.Drawing.Size(757, 194);
			this.XRayServicesVcLibListView.StyleType = null;
			this.XRayServicesVcLibListView.TabIndex = 2;
			this.XRayServicesVcLibListView.UseCompatibleStateImageBehavior = false;
			this.XRayServicesVcLibListView.View = System.Windows.Forms.View.Details;
			this.XRayServicesVcLibListView.ViewFilter = null;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Услуга";
			this.columnHeader12.Width = 486;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Кратность";
			this.columnHeader13.Width = 150;
			// 
			// DelXRayResearchlinkLabel
			// 
			this.DelXRayResearchlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelXRayResearchlinkLabel.AutoSize = true;
			this.DelXRayResearchlinkLabel.Location = new System.Drawing.Point(714, 11);
			this.DelXRayResearchlinkLabel.Name = "DelXRayResearchlinkLabel";
			this.DelXRayResearchlinkLabel.Size = new System.Drawing.Size(51, 15);
			this.DelXRayResearchlinkLabel.TabIndex = 4;
			this.DelXRayResearchlinkLabel.TabStop = true;
			this.DelXRayResearchlinkLabel.Text = "Удалить";
			// 
			// AddXRayResearchLinkLabel
			// 
			this.AddXRayResearchLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddXRayResearchLinkLabel.AutoSize = true;
			this.AddXRayResearchLinkLabel.Location = new System.Drawing.Point(651, 11);
			this.AddXRayResearchLinkLabel.Name = "AddXRayResearchLinkLabel";
			this.AddXRayResearchLinkLabel.Size = new System.Drawing.Size(59, 15);
			this.AddXRayResearchLinkLabel.TabIndex = 3;
			this.AddXRayResearchLinkLabel.TabStop = true;
			this.AddXRayResearchLinkLabel.Text = "Добавить";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.FilesForm);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(787, 310);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "Прикрепленные файлы";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// FilesForm
			// 
			this.FilesForm.DisplayAttributes = null;
			this.FilesForm.DisplayFormat = null;
			this.FilesForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilesForm.InModalState = false;
			this.FilesForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.FilesForm.Location = new System.Drawing.Point(3, 3);
			this.FilesForm.Name = "FilesForm";
			this.FilesForm.ShowErrorsForm = true;
			this.FilesForm.Size = new System.Drawing.Size(781, 304);
			this.FilesForm.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.DResultListView);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(787, 310);
			this.tabPage2.TabIndex = 3;
			this.tabPage2.Text = "Добавленные услуги";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// DResultListView
			// 
			this.DResultListView.BackColor = System.Drawing.SystemColors.Window;
			this.DResultListView.CanAddObjects = false;
			this.DResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.DResultListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DResultListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DResultListView.FullRowSelect = true;
			this.DResultListView.GridLines = true;
			this.DResultListView.HeaderImages = null;
			this.DResultListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.DResultListView.HideSelection = false;
			this.DResultListView.Location = new System.Drawing.Point(3, 3);
			this.DResultListView.MultiSelect = false;
			this.DResultListView.Name = "DResultListView";
			this.DResultListView.OwnerDraw = true;
			this.DResultListView.SelectedObject = null;
			this.DResultListView.ShowItemToolTips = true;
			this.DResultListView.Size = new System.Drawing.Size(781, 304);
			this.DResultListView.StyleType = null;
			this.DResultListView.TabIndex = 23;
			this.DResultListView.UseCompatibleStateImageBehavior = false;
			this.DResultListView.View = System.Windows.Forms.View.Details;
			this.DResultListView.ViewFilter = null;
			this.DResultListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnOpen);
			this.DResultListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnDel);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 300;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.CardNotesDbcListView2);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(787, 310);
			this.tabPage3.TabIndex = 4;
			this.tabPage3.Text = "СЭМДы";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// CardNotesDbcListView2
			// 
			this.CardNotesDbcListView2.CanOpenObjects = true;
			this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CardNotesDbcListView2.ForceReadOnly = false;
			this.CardNotesDbcListView2.FullRowSelect = true;
			this.CardNotesDbcListView2.GridLines = true;
			this.CardNotesDbcListView2.HideSelection = false;
			this.CardNotesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
			this.CardNotesDbcListView2.OwnerDraw = true;
			this.CardNotesDbcListView2.SelectedObject = null;
			this.CardNotesDbcListView2.ShowItemToolTips = true;
			this.CardNotesDbcListView2.Size = new System.Drawing.Size(781, 304);
			this.CardNotesDbcListView2.StyleType = null;
			this.CardNotesDbcListView2.TabIndex = 1;
			this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Help.bmp");
			// 
			// ResearchLinkBox
			// 
			this.ResearchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResearchLinkBox.EnteredText = "";
			this.ResearchLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ResearchLinkBox.Location = new System.Drawing.Point(183, 3);
			this.ResearchLinkBox.Name = "ResearchLinkBox";
			this.ResearchLinkBox.Size = new System.Drawing.Size(435, 24);
			this.ResearchLinkBox.TabIndex = 1;
			this.ResearchLinkBox.OnSelecting += new System.EventHandler(this.ResearchLinkBox_OnSelecting);
			// 
			// RouteButton
			// 
			this.RouteButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteButton.Location = new System.Drawing.Point(624, 3);
			this.RouteButton.Name = "RouteButton";
			this.RouteButton.Size = new System.Drawing.Size(174, 24);
			this.RouteButton.TabIndex = 8;
			this.RouteButton.TabStop = false;
			this.RouteButton.Text = "Направление";
			this.RouteButton.UseVisualStyleBackColor = true;
			this.RouteButton.Click += new System.EventHandler(this.RouteButton_Click);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(174, 30);
			this.label1.TabIndex = 0;
			this.label1.Text = "Наименование исследования";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolTip
			// 
			this.toolTip.IsBalloon = true;
			this.toolTip.ShowAlways = true;
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Изменения согласно новому регламенту.";
			// 
			// PrintButton
			// 
			this.PrintButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrintButton.Location = new System.Drawing.Point(624, 587);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(174, 24);
			this.PrintButton.TabIndex = 9;
			this.PrintButton.TabStop = false;
			this.PrintButton.Text = "Печать";
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// RequiresSendingCheckBox
			// 
			this.RequiresSendingCheckBox.AutoSize = true;
			this.RequiresSendingCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.RequiresSendingCheckBox.Location = new System.Drawing.Point(484, 587);
			this.RequiresSendingCheckBox.Name = "RequiresSendingCheckBox";
			this.RequiresSendingCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RequiresSendingCheckBox.Size = new System.Drawing.Size(134, 24);
			this.RequiresSendingCheckBox.TabIndex = 8;
			this.RequiresSendingCheckBox.Text = "Требуется отправка";
			this.RequiresSendingCheckBox.UseVisualStyleBackColor = true;
			// 
			// MedicamentsButton
			// 
			this.MedicamentsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicamentsButton.Location = new System.Drawing.Point(3, 587);
			this.MedicamentsButton.Name = "MedicamentsButton";
			this.MedicamentsButton.Size = new System.Drawing.Size(174, 24);
			this.MedicamentsButton.TabIndex = 10;
			this.MedicamentsButton.Text = "Медикаменты";
			this.MedicamentsButton.UseVisualStyleBackColor = true;
			this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.Controls.Add(this.AddEquipmentButton, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.EquipTextBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.PrintButton, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.RequiresSendingCheckBox, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.MedicamentsButton, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.XRayDiagnosticsTabControl, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ResearchLinkBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.RouteButton, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(801, 614);
			this.tableLayoutPanel1.TabIndex = 11;
			// 
			// AddEquipmentButton
			// 
			this.AddEquipmentButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddEquipmentButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AddEquipmentButton.Location = new System.Drawing.Point(624, 377);
			this.AddEquipmentButton.Name = "AddEquipmentButton";
			this.AddEquipmentButton.Size = new System.Drawing.Size(174, 24);
			this.AddEquipmentButton.TabIndex = 25;
			this.AddEquipmentButton.TabStop = false;
			this.AddEquipmentButton.Text = "Добавить оборудование";
			this.AddEquipmentButton.UseVisualStyleBackColor = true;
			this.AddEquipmentButton.Click += new System.EventHandler(this.AddEquipmentButton_Click);
			// 
			// EquipTextBox
			// 
			this.EquipTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EquipTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EquipTextBox.Location = new System.Drawing.Point(183, 377);
			this.EquipTextBox.Name = "EquipTextBox";
			this.EquipTextBox.ReadOnly = true;
			this.EquipTextBox.Size = new System.Drawing.Size(435, 23);
			this.EquipTextBox.TabIndex = 12;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.SicknessModeComboBox);
			this.groupBox1.Controls.Add(this.TimeToDateBox);
			this.groupBox1.Controls.Add(this.TimeDateBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.DiagnosisTextBox);
			this.groupBox1.Controls.Add(this.PaymentTypeComboBox);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.MkbLinkBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.ResearcherLinkBox);
			this.groupBox1.Controls.Add(this.ExecuteDateDateBox);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Location = new System.Drawing.Point(3, 407);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(795, 173);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о выполнении исследования";
			// 
			// TimeToDateBox
			// 
			this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeToDateBox.ButtonVisible = false;
			this.TimeToDateBox.DateTimeFormat = "HH:mm";
			this.TimeToDateBox.EditTextInShortDateFromat = true;
			this.TimeToDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeToDateBox.Location = new System.Drawing.Point(295, 148);
			this.TimeToDateBox.Name = "TimeToDateBox";
			this.TimeToDateBox.Size = new System.Drawing.Size(52, 20);
			this.TimeToDateBox.TabIndex = 12;
			// 
			// TimeDateBox
			// 
			this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeDateBox.ButtonVisible = false;
			this.TimeDateBox.DateTimeFormat = "HH:mm";
			this.TimeDateBox.EditTextInShortDateFromat = true;
			this.TimeDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeDateBox.Location = new System.Drawing.Point(234, 148);
			this.TimeDateBox.Name = "TimeDateBox";
			this.TimeDateBox.Size = new System.Drawing.Size(52, 20);
			this.TimeDateBox.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(7, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 15);
			this.label6.TabIndex = 2;
			this.label6.Text = "Код МКБ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DiagnosisTextBox.Location = new System.Drawing.Point(118, 45);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(671, 98);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.ForceReadOnly = true;
			this.PaymentTypeComboBox.FormattingEnabled = true;
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(710, 16);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(79, 23);
			this.PaymentTypeComboBox.TabIndex = 10;
			this.PaymentTypeComboBox.TabStop = false;
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(633, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(71, 15);
			this.label16.TabIndex = 9;
			this.label16.Text = "Вид оплаты";
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MkbLinkBox.Location = new System.Drawing.Point(118, 19);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(113, 20);
			this.MkbLinkBox.TabIndex = 3;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(285, 149);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 15);
			this.label3.TabIndex = 11;
			this.label3.Text = "-";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(6, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 15);
			this.label7.TabIndex = 4;
			this.label7.Text = "Диагноз";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(355, 151);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 15);
			this.label8.TabIndex = 13;
			this.label8.Text = "Врач";
			// 
			// ResearcherLinkBox
			// 
			this.ResearcherLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResearcherLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearcherLinkBox.EnteredText = "";
			this.ResearcherLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ResearcherLinkBox.ForceReadOnly = true;
			this.ResearcherLinkBox.Location = new System.Drawing.Point(395, 148);
			this.ResearcherLinkBox.Name = "ResearcherLinkBox";
			this.ResearcherLinkBox.Size = new System.Drawing.Size(394, 20);
			this.ResearcherLinkBox.TabIndex = 14;
			// 
			// ExecuteDateDateBox
			// 
			this.ExecuteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExecuteDateDateBox.EditTextInShortDateFromat = true;
			this.ExecuteDateDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ExecuteDateDateBox.ForceReadOnly = true;
			this.ExecuteDateDateBox.Location = new System.Drawing.Point(118, 148);
			this.ExecuteDateDateBox.Name = "ExecuteDateDateBox";
			this.ExecuteDateDateBox.Size = new System.Drawing.Size(113, 20);
			this.ExecuteDateDateBox.TabIndex = 9;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(7, 151);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(104, 15);
			this.label17.TabIndex = 8;
			this.label17.Text = "Дата выполнения";
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(3, 374);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(174, 30);
			this.label2.TabIndex = 11;
			this.label2.Text = "Оборудование";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
			this.label10.Location = new System.Drawing.Point(237, 19);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(142, 15);
			this.label10.TabIndex = 17;
			this.label10.Text = "Характер заболевания";
			// 
			// SicknessModeComboBox
			// 
			this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SicknessModeComboBox.EnumAutoFillMode = true;
			this.SicknessModeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SicknessModeComboBox.Location = new System.Drawing.Point(385, 16);
			this.SicknessModeComboBox.Name = "SicknessModeComboBox";
			this.SicknessModeComboBox.Size = new System.Drawing.Size(229, 23);
			this.SicknessModeComboBox.TabIndex = 18;
			// 
			// NewXRayDiagnosticsResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(537, 614);
			this.Name = "NewXRayDiagnosticsResultForm";
			this.Size = new System.Drawing.Size(801, 614);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.XRayDiagnosticsTabControl.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.XRaySamplesTabPage.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.XRayResearchTabPage.ResumeLayout(false);
			this.XRayResearchTabPage.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
