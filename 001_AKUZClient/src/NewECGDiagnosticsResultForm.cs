/*
 * Edits one diagnostics result record in a data-bound form. CustomInitControls binds each control
 * to an attribute path, GetRequiredAttributes lists the paths that must be loaded with the record,
 * and RefreshData runs a one-time setup and then applies the access rules on each refresh. The
 * form holds the appointment entry, the route to diagnostics and a first-refresh flag as shared
 * state. The route is resolved on the first refresh and drives the route button, the ECG list and
 * the sending flag. Handlers add linked results, ECG samples, equipment and medicament write-offs,
 * usually by opening a copy or a new object modally and then merging or attaching what the dialog
 * returns. Save and CanClose push the result's entry link, date and post back to the appointment
 * entry when the form was given one.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using VCLib.Reporting;
using VCLib.Extensions.BaseObject;
using PriteTra.Controls.SimpleControls;
using VCLib.Multimedia;
using PriteTra.Controls.ObjectList;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Common.Collections;
using PHARM.Client;
using AKUZ.Entities;
using static VCLib.WinForms.Controls.WordProcessor;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Every handler reads and writes the bound record through the DiagnosticsResult property.
    /// Results of the CARDIO_DIAGNOSTICS and HOLTER_DIAGNOSTICS subtypes also get the ECG tab and
    /// its sample list.
    /// </summary>
    public class NewECGDiagnosticsResultForm : AKUZDataForm
    {
        #region Поля
        /// <summary>
        /// Stays true until the first RefreshData finishes its one-time block. Later refreshes,
        /// including those started by button handlers, skip the route lookup, GetInformation,
        /// FillEquipment and the ECG list rebuild.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// The appointment entry passed to the second constructor, or null. When it is set, it
        /// fixes FormID, locks the research box on the first refresh, is passed to ChangeEntry in
        /// Save and receives the posting date and post in CanClose.
        /// </summary>
        private AKUZ.Entities.ENTRY_AMBULANCE Entry = null;
        /// <summary>
        /// Set from outside through OurEventService, or by GetInformation when Entry is an
        /// ENTRY_TO_MEDSERVICE.
        /// </summary>
        private EVENT_SERVICE ourEventService = null;
        /// <summary>
        /// First loaded from the apartment by the RouteID attribute on the first refresh.
        /// GetInformation then replaces it with the first route found among the relationships, if
        /// there is one.
        /// </summary>
        private ROUTE_TO_DIAGNOSTICS route = null;
        private IContainer components;
        private Label label1;
        private MedicalServiceLinkBox ResearchLinkBox;
        private Button RouteButton;
        private Button PrintButton;
        private TabControl tabControl1;
        private TabPage CardioDiagnosticsTabPage;
        private GroupBox ecgGroupBox;
        private Button EcgAddSampleButton;
        private Button EcgOpenSampleButton;
        private Button EcgOpenFileButton;
        private SmartListView ecgListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private TabPage AddFiles;
        private TabPage AdditionalDResultTabPage;
        private LinkLabel DelDResultLinkLabel;
        private VCLibListView DResultListView;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// A nested form bound to the current object in CustomInitControls. DisableForm makes it
        /// read-only together with the host form.
        /// </summary>
        private DiagnosticsResultFilesForm FilesForm;
        private ColumnHeader columnHeader7;
        private DbcCheckBox RequiresSendingCheckBox;
        private ImageList imageList1;
        private ToolTip toolTip;
        private Button MedicamentsButton;
        private TabPage tabPage4;
        private DbcListView2 CardNotesDbcListView2;
        private Label label22;
        private Button AddEquipmentButton;
        private TextBox EquipTextBox;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox5;
        private VCLibDateBox TimeToDateBox;
        private VCLibDateBox TimeDateBox;
        private Label label6;
        private DbcTextBox DiagnosisTextBox;
        private DbcComboBoxTbl PaymentTypeComboBox;
        private Label label16;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label2;
        private Label label7;
        private Label label8;
        private PostLinkBox ResearcherLinkBox;
        private VCLibDateBox ExecuteDateDateBox;
        private Label label17;
        private TabPage tabPage1;
        private DbcWordProcessor dbcWordProcessor1;
        private Label label10;
        private DbcComboBoxTbl SicknessModeComboBox;
        #endregion

        #region Конструкторы
        /// <summary>
        /// Коструктор класса.
        /// В нем выполняетсяА метод InitializeComponent
        /// </summary>
        public NewECGDiagnosticsResultForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Коструктор класса.
        /// Запоминает запись на прием, к которой относится результат
        /// </summary>
        public NewECGDiagnosticsResultForm(AKUZ.Entities.ENTRY_AMBULANCE entry)
            : this()
        {
            // This overload only stores the entry. InitializeComponent has already run through the
            // this() call.
            Entry = entry;
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Получает диагностический результат
        /// в виде объекта типа BaseObject
        /// </summary>
        private DIAGNOSTICS_RESULTS DiagnosticsResult
        {
            // Returns null when the bound object is not a DIAGNOSTICS_RESULTS. Caption and
            // GetRequiredAttributes test for null, but RefreshData and the handlers dereference
            // the result directly, so they expect a bound result.
            get { return this.DataObjectAtPath as DIAGNOSTICS_RESULTS; }
        }

        /// <summary>
        /// A write-only setter for the shared event-service field. GetInformation may later
        /// overwrite the value from the entry.
        /// </summary>
        public EVENT_SERVICE OurEventService
        {
            set { this.ourEventService = value; }
        }

        /// <summary>
        /// Получает глобальну. Идентификатор формы
        /// </summary>
        public override string FormID
        {
            get
            {
                // With an entry, the form ID is the entry's KernelId as text, so forms opened for
                // the same entry report the same ID. Without an entry, the base ID applies.
                if (Entry != null)
                    return Entry.KernelId.ToString();
                return base.FormID;
            }
        }
        #endregion

        #region Методы
        /// <summary>
        /// В этом методе параметры компонентов таблиц
        /// в учтерфейсе устанавливаются согласно
        /// схеме БД и указанным в ней парметрам
        /// </summary>
        protected override void CustomInitControls()
        {
            // The card-notes list gets its data path, form context and style type before Connect
            // registers it with the form.
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            this.CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            this.CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            this.Connect(CardNotesDbcListView2);

            // The research picker matches the typed text against the service code, the short name
            // and the full name.
            ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
            ResearchLinkBox.SetSearchPath(
                new Path(MEDICAL_SERVICE.siaCode),
                    new Path(MEDICAL_SERVICE.siaShortName),
                     new Path(MEDICAL_SERVICE.siaName));

            // This initial hidden filter keeps only services whose code matches the Like pattern
            // in the constant. ResearchLinkBox_OnSelecting replaces HiddenFilter with a date
            // filter each time a selection starts, so this pattern applies only until the first
            // selection.
            ResearchLinkBox.HiddenFilter = new Criterion(
                  new Path(MEDICAL_SERVICE.siaCode),
                  new ConstOperand("%ПФ%"),
                  CriterionOperator.Like, true);

            this.Connect(ResearchLinkBox);

            // The result text is stored in the result's HTML attribute. The editor reads it as
            // HTML and treats it as a whole document.
            dbcWordProcessor1.SetDataPath(DIAGNOSTICS_RESULTS.siaHtmlResult);
            dbcWordProcessor1.ReadContentMode = DbcWordProcessor.ReadMode.Html;
            dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;

            // Deep editing in the word processor is switched on only when the local admin module
            // is loaded.
            this.dbcWordProcessor1.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;

            this.Connect(dbcWordProcessor1);

            // The MKB name is fetched together with the code, so MkbLinkBox_OnEdited can copy it
            // into the diagnosis without another load.
            MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            this.Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
            this.Connect(DiagnosisTextBox);

            this.SicknessModeComboBox.SetDataPath(DIAGNOSTICS_RESULTS.sipSicknessMode);
            this.Connect(this.SicknessModeComboBox);

            // The execution date is bound to the record's posting date.
            // ResearchLinkBox_OnSelecting, InitDiagnosticResult and CanClose read the same value.
            this.ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(ExecuteDateDateBox);

            // The start and end time boxes are bound to the result's execute-time attributes.
            // EditTextInShortDateFromat is switched off here for both boxes, overriding the true
            // value set in the designer.
            this.TimeDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTime);
            TimeDateBox.EditTextInShortDateFromat = false;
            this.Connect(TimeDateBox);

            this.TimeToDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTimeTo);
            TimeToDateBox.EditTextInShortDateFromat = false;
            this.Connect(TimeToDateBox);

            // The researcher box shows the record's post and fetches its division.
            // InitDiagnosticResult copies that division into new linked results.
            this.ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            ResearcherLinkBox.FetchAttributes = new PathsCollection();
            ResearcherLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision));
            this.Connect(ResearcherLinkBox);

            RequiresSendingCheckBox.SetDataPath(DIAGNOSTICS_RESULTS.siaRequiresSending);
            Connect(RequiresSendingCheckBox);

            // The files sub-form is bound to the current object itself, so it edits the same
            // result as this form.
            FilesForm.SetDataPath(Step.CurrentObject);
            this.Connect(FilesForm);

            // установка для гиперссылок вызова нижестоящих форм
            if (String.Compare(this.Context, "notVisibleRelationships") == 0)
                tabControl1.TabPages.Remove(AdditionalDResultTabPage);
            else
            {
                // This branch runs unless the context is notVisibleRelationships.
                // DResultListView_OnOpen and DResultListView_OnAdd pass that context to the nested
                // forms they open, so those nested results drop this tab instead of listing
                // relationships of their own.
                DResultListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
                DResultListView.Attributes = new PathsList(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSDisplayName));
                // Only relationships whose link inherits from AKUZ.DIAGNOSTICS_RESULTS are shown.
                // Links to routes and other records sit in the same collection but stay hidden.
                DResultListView.ViewFilter = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new ConstOperand("AKUZ.DIAGNOSTICS_RESULTS"), CriterionOperator.InheritedFrom);
                DResultListView.SetDelButton(DelDResultLinkLabel);
                Connect(DResultListView);
            }

            // The ECG tab is kept only for cardio and Holter results. RefreshData applies the same
            // test before it fills the ECG list, so the list is filled only when its tab exists.
            if (this.DiagnosticsResult as CARDIO_DIAGNOSTICS == null && this.DiagnosticsResult as HOLTER_DIAGNOSTICS == null)
            {
                tabControl1.TabPages.Remove(CardioDiagnosticsTabPage);
            }

            // The payment type is bound here, and the designer already makes this combo read-only.
            // MedicamentsButton_Click passes the same path to the write-off process.
            this.PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            Connect(this.PaymentTypeComboBox);
        }
        /// <summary>
        /// В этом методе вызываются два основных действия,
        /// связанных с обновлением информации в форме
        /// </summary>
        public override void RefreshData()
        {
            // Becomes true when an appointment execution already has an invoice item. For a result
            // with no route and no entry, it decides below whether the research box stays
            // editable.
            bool writtenOff = false;
            // The medicaments button and the invoice check need storage configured, the storage
            // module loaded and write-off of diagnostics results enabled. Otherwise the button is
            // hidden and writtenOff stays false.
            if (LocalConfiguration.Storage == null ||
                    !AKUZStorageClientModule.IsLoaded ||
                    !AKUZStorageClientModule.WriteOffDiagnosticsResults)
                MedicamentsButton.Visible = false;
            else
            {
                MedicamentsButton.Visible = true;

                // GetRequiredAttributes loads the executions and their invoice items under the
                // same module condition. The first invoiced execution locks the research and
                // execution-date boxes and ends the loop.
                foreach (BaseObject execution in DiagnosticsResult.PatientAppointmentExecutions)
                {
                    if (((PATIENT_APPOINTMENT_EXECUTION)execution).InvoiceItem != null)
                    {
                        ResearchLinkBox.ForceReadOnly = true;
                        ExecuteDateDateBox.ForceReadOnly = true;
                        writtenOff = true;
                        break;
                    }
                }
            }

            // The one-time setup. firstRefresh is cleared inside this block, so later calls from
            // handlers only rerun the access checks and the sending-flag reset below.
            if (firstRefresh)
            {
                // RequiresSending starts false and is raised below only for a route that has no
                // external number and has incoming routes.
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.Visible = false;

                // RouteID is read as a nullable Guid. The route is looked up by entity name and
                // key in the result's own apartment, and when the ID has no value the route field
                // stays null.
                Guid? routeId = (Guid?)DiagnosticsResult.GetAttribute(DIAGNOSTICS_RESULTS.siaRouteID);
                if (routeId.HasValue)
                    route = (ROUTE_TO_DIAGNOSTICS)DiagnosticsResult.Apartment["AKUZ.ROUTE_TO_DIAGNOSTICS", routeId];

                if (route != null)
                {
                    // The external number and the incoming routes are added to the route's fetch
                    // list and loaded here, so the test at the end of this block can read them.
                    route.FetchAttributes.Add(ROUTE_RECORD.siaExternalNumber);
                    route.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss);
                    route.Fetch(false);
                    // The tag carries the route to RouteButton_Click, which opens it only when the
                    // tag is a ROUTE_TO_DIAGNOSTICS.
                    RouteButton.Tag = route;

                    ResearchLinkBox.ForceReadOnly = true;

                    // Example: a route with no external number and two incoming routes shows the
                    // checkbox, sets RequiresSending to true and marks the form dirty. A route
                    // that has an external number leaves the flag false and the checkbox hidden.
                    if (route.ExternalNumber.IsNull && route.IncomingRouteToDiagnosticss.Count > 0)
                    {
                        RequiresSendingCheckBox.Visible = true;
                        DiagnosticsResult.RequiresSending.Value = true;
                        SetDirty();
                    }
                }
                else
                {
                    // Without a route the route button is disabled. The research box is locked
                    // when the form has an entry; otherwise it is locked only when the loop above
                    // found an invoiced execution.
                    RouteButton.Enabled = false;
                    if (Entry != null)
                        ResearchLinkBox.ForceReadOnly = true;
                    else
                        ResearchLinkBox.ForceReadOnly = writtenOff;
                }
                firstRefresh = false;
                firstRefresh = false;


                // GetInformation runs after the RouteID lookup and may replace the route with the
                // first route among the relationships. FillEquipment then fills the equipment text
                // from the loaded devices.
                GetInformation();
                FillEquipment();

                // This is the same cardio/Holter test used for the tab removal in
                // CustomInitControls.
                if (DiagnosticsResult as CARDIO_DIAGNOSTICS != null || DiagnosticsResult as HOLTER_DIAGNOSTICS != null)
                {
                    refreshEcgList();
                }
            }

            // True when the result has no post, or when there is a current post and it has the
            // same worker as the result's post.
            bool postMatchesCurrentPost = DiagnosticsResult.Post == null ||
                (LocalConfiguration.CurrentPost != null &&
                BaseObject.Equals(DiagnosticsResult.Post.Worker, LocalConfiguration.CurrentPost.Worker));

            // First lock rule: outside region 2 and without the admin module, an existing record
            // is made read-only when neither its user nor its post's worker matches the current
            // session. A new record, or a session with the admin module, is not locked by this
            // branch.
            if (LocalConfiguration.LpuSettings.Region != 2 && !LocalAdminClientModule.IsLoaded && !DiagnosticsResult.IsNew &&
                !BaseObject.Equals(DiagnosticsResult.Users, LocalConfiguration.CurrentUser) &&
                !postMatchesCurrentPost)
            {
                DisableForm();
            }
            else if (DiagnosticsResult.ResearchLpu != null &&
                !BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.AmbulanceCard.CardLpu))
            {
                // This rule is reached only when the first one did not lock. A result with a
                // research LPU is then locked when the local main LPU differs from the LPU of the
                // patient's card.
                DisableForm();
            }

            // Unless WasEdited reports an edit, the sending flag is reset to false on every
            // refresh and the checkbox redisplays the new value.
            if (!DiagnosticsResult.RequiresSending.WasEdited)
            {
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.RefreshData();
            }

            // The base refresh runs last, after the flags, read-only states and lists above are
            // settled.
            base.RefreshData();
        }

        public override object ExecCommand(Command command)
        {
            // Only a process command named OpenTemplatesList gets extra handling, and every
            // command is still passed on to the base.
            ProcessCommand pc = command as ProcessCommand;
            if (pc != null)
            {
                if (pc.ProcessName.Equals("OpenTemplatesList"))
                {
                    // Runs BeforeValidate on the word processor before the base executes the
                    // templates-list command.
                    this.dbcWordProcessor1.BeforeValidate();
                }
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// В этом методе задаётся набор атрибутов, которые необходимы для корректной работы формы
        /// </summary>
        /// <param name="context">Закладка формы или любое другое описание</param>
        /// <returns>Возвращает коллекцию атрибутов, которые нужно загрузить для корректной работы формы</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base paths and adds the paths that RefreshData, the handlers,
            // Caption and printing read, so they are loaded with the record.
            PathsCollection resultPaths = base.GetRequiredAttributes(context);
            // Invoice items of appointment executions are requested under the same module
            // condition that RefreshData uses for its write-off check.
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
            {
                resultPaths.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem }));
            }
            // The route ID, the research LPU and the post feed the route lookup and both lock
            // rules in RefreshData.
            resultPaths.Add(new Path(DIAGNOSTICS_RESULTS.siaRouteID));
            resultPaths.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));
            resultPaths.Add(new Path(MEDICAL_RECORD.sipPost));
            // The patient is reached from the record through its event and then the event's
            // ambulance card.
            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient}));
            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.sipIcmService}));
            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.silAnalysisMedicalServiceLink}));
            // StepAs narrows the research to AKUZ.RESEARCH so that its parameters can be loaded.
            // The other StepAs steps in this method narrow a link to a subtype in the same way.
            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                new StepAs("AKUZ.RESEARCH"),
                RESEARCH.sicParameters}));
            resultPaths.Add(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));

            // Loads the event's records and its event date. DResultListView_OnAdd later adds new
            // results to these records.
            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.siaEventDate}));

            // For entries of the medical-service kind, this and the next path load each event
            // service's result status, service name and performer LPU.
            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicEntryAmbulances,
                new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                ENTRY_TO_MEDSERVICE.sipEventService,
                EVENT_SERVICE.silEventServiceResult,
                EVENT_SERVICE_RESULT.sichStatus
            }));

            resultPaths.Add(new Path(new Step[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicEntryAmbulances,
                new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                ENTRY_TO_MEDSERVICE.sipEventService,
                EVENT_SERVICE.sipMedicalService,
                MEDICAL_SERVICE.siaName}));

            resultPaths.Add(new Path(new Step[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicEntryAmbulances,
                new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                ENTRY_TO_MEDSERVICE.sipEventService,
                EVENT_SERVICE.sipMedicalService,
                MEDICAL_SERVICE.sipPerformerLpu}));

            resultPaths.Add(new Path(new Step[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                new StepAs("AKUZ.EXAMINATION_BASE"),
                EXAMINATION_BASE.sicExaminationTypeLinks,
                EXAMINATION_TYPE_LINK.sipMedicalService}));


            // The post's division, branch and main LPU, the post's worker and the record's users.
            // The first lock rule in RefreshData compares the worker and the users with the
            // current session.
            resultPaths.Add(new Path(new Step[]{
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain}));

            resultPaths.Add(new Path(new Step[] { 
                MEDICAL_RECORD.sipPost,
                POST.sipWorker}));

            resultPaths.Add(new Path(MEDICAL_RECORD.sipUsers));

            // The card number and the patient's names feed Caption and the medicaments caption.
            // The card LPU feeds the second lock rule in RefreshData.
            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.siaNumber}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFirstName}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaLastName}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFatherName}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday}));

            resultPaths.Add(new Path(new Step[]{
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSex,
                ENUMS.siaCode}));

            // Linked records narrowed to diagnostics results, which are what the added-services
            // list shows.
            resultPaths.Add(new Path(new Step[]{
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.DIAGNOSTICS_RESULTS")}));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate}));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.sipResearchType,
                ENTITIES.siaEntName}));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.sipResultPrintTemplate,
                VCLib.Entities.FILE.siaName}));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.sipResultPrintTemplate,
                VCLib.Entities.FILE.sichFileNameForm}));

            // Both EHR reference links of the research are loaded with their ID and their name.
            resultPaths.Add(new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sipResearch,
                    RESEARCH.sipEhrRus80822SCS9L,
                    EHR_RUS_80822SCS9L.siaIdEHR}));

            resultPaths.Add(new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sipResearch,
                    RESEARCH.sipEhrRus80822SCS9L,
                    EHR_RUS_80822SCS9L.siaNameEHR}));

            resultPaths.Add(new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sipResearch,
                    RESEARCH.sipEhrRusGkp10elulk,
                    EHR_RUS_GKP10ELULK.siaIdEHR}));

            resultPaths.Add(new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sipResearch,
                    RESEARCH.sipEhrRusGkp10elulk,
                    EHR_RUS_GKP10ELULK.siaNameEHR}));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.sichResearchKind
            }));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.siaDateBegin
            }));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.siaDateEnd
            }));

            resultPaths.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase));
            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.silOnkTreatmentCase,
                ONK_TREATMENT_CASE.sicOnkoServices
            }));
            resultPaths.Add(new Path(DIAGNOSTICS_RESULTS.silOnkoService));

            resultPaths.Add(new Path(
                new Step[] {
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink
                }));

            resultPaths.Add(new Path(new Step[]{
                DIAGNOSTICS_RESULTS.sipV006MedicalTerms,
                V006_MEDICAL_TERMS.siaIDUMP
            }));

            resultPaths.Add(DIAGNOSTICS_RESULTS.sipDivision);

            // The examination-type path is added when there is no result yet, when the result's
            // event attribute has no value, or when the event is an EXAMINATION_BASE. For other
            // event types it is left out.
            if (DiagnosticsResult == null ||
                !DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue ||
                DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
                resultPaths.Add(new Path(new Step[] { 
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType
                }));

            // Parameter rows are loaded with their research parameter's name, unit name, norm and
            // allowed values, and with the entered text and decimal values.
            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.sicParameters,
                DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam,
                RESEARCH_PARAM.siaName}));

            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.sicParameters,
                DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam,
                RESEARCH_PARAM.sipUnitMeasure,
                ENUMS.siaName}));

            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.sicParameters,
                DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam,
                RESEARCH_PARAM.siaNorma}));

            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.sicParameters,
                DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam,
                RESEARCH_PARAM.siaParamValues}));

            resultPaths.Add(
                new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sicParameters,
                    DIAGNOSTIC_PARAMS.siaParamValue
                }));

            resultPaths.Add(
                new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sicParameters,
                    DIAGNOSTIC_PARAMS.siaDecimalValue
                }));

            resultPaths.Add(new Path(new Step[] {
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"),
                DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo
            }));

            #region USL

            // Paths for linked routes: template context, exchange code system, research types,
            // sample files with name and type, tube numbers, sampling times, analysis link,
            // external number, incoming routes and entry. refreshEcgList reads the sample files,
            // tube numbers and sampling times through these paths.
            resultPaths.Add(new Path(new Step[] {
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.siaTemplateContext
            }));

            resultPaths.Add(new Path(new Step[] {
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_RECORD.sipPointExchangeClinicaldocument,
                POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem
            }));

            resultPaths.Add(new Path(new Step[] {
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sipResearch,
                MEDICAL_SERVICE.sipResearchType
            }));

            resultPaths.Add(new Path(new Step[] {
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_RECORD.sicDiagnosticResearchs,
                DIAGNOSTIC_RESEARCHS.sipResearch,
                MEDICAL_SERVICE.sipResearchType
            }));

            resultPaths.Add(
                new Path(new Step[] {
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                    ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                    ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles,
                    VCLib.Entities.FILE.siaName
                }));

            resultPaths.Add(
                new Path(new Step[] {
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                    ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                    ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles,
                    ROUTE_TO_DIAGNOSTICS_FILE.sichFileType
                }));

            resultPaths.Add(new Path(new Step[] { 
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber
            }));

            resultPaths.Add(new Path(new Step[] { 
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
                ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling
            }));

            resultPaths.Add(new Path(new Step[] { 
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink,
                ANALYSIS_INFO_ROUTE_LINK.sipAnalysis
            }));

            resultPaths.Add(new Path(new Step[]{
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_RECORD.siaExternalNumber
            }));

            resultPaths.Add(new Path(new Step[]{
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss
            }));

            resultPaths.Add(new Path(new Step[]{
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                PRESCRIPTION_RECORD.sipEntryAmbulance
            }));

            // The analysis template's own required attributes are added to the collection obtained
            // for the analysis-template path rather than to the root list.
            resultPaths.GetCollection(new Path(new Step[] { 
                        DIAGNOSTICS_RESULTS.sipResearch,
                        MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                        ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate })).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                ANALYSIS.sipParentID
            }));

            resultPaths.Add(new Path(new Step[] {
                DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection
            }));

            // The analysis reached through the result's analysis link gets its required attributes
            // nested under its path in the same way.
            resultPaths.GetCollection(new Path(new Step[] { 
                        DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis})).Add(ANALYSIS.PrepareRequiredAttrs(null));

            // FillEquipment joins these device names into the equipment box.
            resultPaths.Add(new Path(new Step[] {
                    DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices,
                    DIAGNOSTICS_RESULTS_DEVICE.sipPrgDevice,
                    PRG_DEVICE.siaName
                }));

            #endregion

            return resultPaths;
        }
        /// <summary>
        /// Сохраняет документ при этом обновляет его привязку к журналу событий
        /// </summary>
        protected override void Save()
        {
            // When the form has an entry, ChangeEntry is called on the result before the base save
            // runs.
            if (Entry != null)
                DiagnosticsResult.ChangeEntry(Entry);
            base.Save();
        }
        /// <summary>
        /// Делает форму и ее компоненты
        /// неактивными
        /// </summary>
        private void DisableForm()
        {
            // Makes the form, the files sub-form and the sending checkbox read-only, and disables
            // the ECG buttons, the ECG list and the delete link. The print, route, medicaments and
            // equipment buttons are left as they are.
            ForceReadOnly = true;
            FilesForm.ForceReadOnly = true;

            EcgAddSampleButton.Enabled = false;
            EcgOpenSampleButton.Enabled = false;
            EcgOpenFileButton.Enabled = false;

            ecgListView.Enabled = false;

            DelDResultLinkLabel.Enabled = false;
            RequiresSendingCheckBox.ForceReadOnly = true;
        }
        /// <summary>
        /// Событие на изменение кода МКБ.
        /// Заносит наименование выбранного кода в диагноз
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The selected code's name overwrites the diagnosis text, and the text box is
            // refreshed to show it. When no MKB object is selected, the diagnosis is left as it
            // was.
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        private void RouteButton_Click(object sender, EventArgs e)
        {
            // The tag is set only on the first refresh, and only when a route was found by
            // RouteID. Without it, a warning is shown instead of a form.
            if (RouteButton.Tag is ROUTE_TO_DIAGNOSTICS)
            {
                // The route opens modally in the diagnostics context, with the relationship path
                // that leads to the route.
                OpenFormProcess.Run((BaseObject)RouteButton.Tag, true, "diagnostics", this, new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS") }));
            }
            else
                MessageBox.Show(this, "У текущего результата отсутствует направление!", "Открытие направления",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        void DResultListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            //открываем связанный объект для редактирования
            MEDICAL_RECORD_RELATIONSHIP mrr = (MEDICAL_RECORD_RELATIONSHIP)DResultListView.SelectedObject;

            //получаем копию связанного объекта
            MEDICAL_RECORD m =
                (MEDICAL_RECORD)((MEDICAL_RECORD_RELATIONSHIP)mrr).MedicalRecordLink.Clone();

            //открываем копию связанного объекта в модальном режиме
            m = (MEDICAL_RECORD)OpenFormProcess.Run(m, true, "notVisibleRelationships", this, new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
            // Edits are made on a clone. Only when the dialog returns an object are they merged
            // back into the linked record with overwrite; a null return leaves the original as it
            // was.
            if (m != null)
            {
                //нам нужно скопировать данные из копии в реальный объект
                ((MEDICAL_RECORD_RELATIONSHIP)mrr).MedicalRecordLink.MergeFrom(m, MergeOverwriteMode.Overwrite);
            }
            // The relationship is reported through e.DataObjects even when the dialog returned
            // null.
            e.DataObjects.Add(mrr);
        }

        private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The date used for the validity test is the posting date when it is set, and
            // otherwise today's date from the local configuration.
            DateTime compareDate = LocalConfiguration.GetDateTime().Date;
            if (!DiagnosticsResult.PostingDate.IsNull)
                compareDate = DiagnosticsResult.PostingDate.Value;

            // Hidden filter: DateBegin is at or before the date, and DateEnd is null or at or
            // after it. For a date on day 10, a service starting on day 1 with no end passes, one
            // ending on day 5 is dropped and one ending on day 10 passes. This filter replaces the
            // code pattern set in CustomInitControls.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MEDICAL_SERVICE.siaDateBegin),
                new ConstOperand(compareDate),
                CriterionOperator.LessOrEqual));

            Criteria criteria1 = new Criteria(ConditionType.Or);
            criteria1.Add(new Criterion(
                new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(null)));

            criteria1.Add(new Criterion(
                new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(compareDate),
                CriterionOperator.GreaterOrEqual));

            criteria.Add(criteria1);

            ResearchLinkBox.HiddenFilter = criteria;


            // Preferred filter, an OR of two parts: services linked to the result's post through
            // resource services, or the NOT EXISTS criterion over AKUZ.RESEARCH built below with
            // the same resource-service test.
            Criteria prefCriteria = new Criteria(ConditionType.Or);

            prefCriteria.Add(new CriterionChildExists
            {
                Path = new Path(MEDICAL_SERVICE.sicResourceServices),
                EntityName = "AKUZ.RESOURCE_SERVICE",
                Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource),
                    new BaseObjectOperand(DiagnosticsResult.Post))
            });


            CriterionExists ce = new CriterionExists
            {
                Not = true,
                EntityName = "AKUZ.RESEARCH",
                Condition = new CriterionChildExists
                {
                    Path = new Path(MEDICAL_SERVICE.sicResourceServices),
                    EntityName = "AKUZ.RESOURCE_SERVICE",
                    Condition = new Criterion(
                        new Path(RESOURCE_SERVICE.sipResource),
                        new BaseObjectOperand(DiagnosticsResult.Post))
                }
            };


            prefCriteria.Add(ce);

            ResearchLinkBox.PreferredFilter = prefCriteria;
        }

        public override string Caption
        {
            get
            {
                // Example: a base caption "Result" with card number 15 and a patient named Last
                // First Middle gives "Result - №15 Last First Middle". GetRequiredAttributes loads
                // these card and patient values.
                if (DiagnosticsResult != null)
                    return string.Format("{0} - №{1} {2} {3} {4}",
                        base.Caption,
                        DiagnosticsResult.AmbulanceCard.Number.Value,
                        DiagnosticsResult.AmbulanceCard.Patient.LastName.Value,
                        DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
                        DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
                return base.Caption;
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            //выполняем валидацию формы
            //согласно настройкам компонентов
            if (IsDirty && !IsValid())
                return;

            // needGenerate records only that the template branch ran. When it did, the default
            // report below is skipped.
            bool needGenerate = false;
            if (DiagnosticsResult.Research != null && DiagnosticsResult.Research.ResultPrintTemplate != null)
            {
                needGenerate = true;

                // The research's print template name and content go to the document process with
                // fetching on. Each report it returns is opened in the configured print mode on
                // that report's own printer.
                Process p = new Process("CREATE_DOCUMENT_FROM_MEMORY", DiagnosticsResult);
                p.SetParameterValue("TemplateName", DiagnosticsResult.Research.ResultPrintTemplate.Name.Value);
                p.SetParameterValue("TemplateContent", DiagnosticsResult.Research.ResultPrintTemplate.Content.Value);
                p.SetParameterValue("NEED_FETCH", true);
                p.SetParameterValue("SMART_FETCH", false);

                ReportResults reportResults = (ReportResults)p.Run()[p];
                foreach (ReportResult result in reportResults)
                {
                    VCLib.Client.Utils.OpenFile(result, RegistryClientModule.ReportsPrintMode, false, result.Printer);
                }
            }

            if (needGenerate)
                return;

            // Reached only without a research or a print template. The result is then printed with
            // the named default report.
            Utils.Print(DiagnosticsResult, "DiagnosticsResultReport");
        }

        /// <summary>
        /// Метод который запрашивает необходимую для заполнения форм диагностических исследований информацию
        /// </summary>
        private void GetInformation()
        {
            // When the entry is an ENTRY_TO_MEDSERVICE, its event service is fetched and kept in
            // ourEventService. Other entry kinds leave the field as it is.
            if (Entry != null)
            {
                ENTRY_TO_MEDSERVICE entryToMedservice = Entry as ENTRY_TO_MEDSERVICE;
                if (entryToMedservice != null)
                {
                    entryToMedservice.FetchAttributes.Add(ENTRY_TO_MEDSERVICE.sipEventService);
                    entryToMedservice.Fetch(false);
                    ourEventService = entryToMedservice.EventService;
                }
            }
            // The first relationship that links to a route replaces the route field and ends the
            // method. With no such link, the field keeps the value from the RouteID lookup.
            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in DiagnosticsResult.Relationships)
            {
                if (mrr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS != null)
                {
                    route = mrr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    return;
                }
            }
        }

        void DResultListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // An invalid form stops the add before the research list opens.
            if (!IsValid())
                return;

            // The research list preloads code, name, type and analysis template, and does not save
            // its state.
            StandardListFormParameters researchListFormParameter = new StandardListFormParameters
            {
                Entity = "AKUZ.RESEARCH",
                SaveListState = false,
                FetchAttributes = new PathsCollection
                {
                    MEDICAL_SERVICE.siaCode,
                    MEDICAL_SERVICE.siaName,
                    MEDICAL_SERVICE.sipResearchType,
                    new Path(new Step[]{
                        MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                        ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate})
                }
            };
            // This local variable shadows the route field. It holds the first route among the
            // relationships, or null.
            ROUTE_TO_DIAGNOSTICS route = null;

            if (DiagnosticsResult.Relationships.Count > 0)
            {
                foreach (MEDICAL_RECORD_RELATIONSHIP mrr in DiagnosticsResult.Relationships)
                {
                    if (mrr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS != null)
                    {
                        route = mrr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                        break;
                    }
                }

                if (route != null)
                {
                    // Collects the research of each linked diagnostics result, without repeats.
                    List<RESEARCH> researches = new List<RESEARCH>();
                    foreach (BaseObject mr in DiagnosticsResult.Relationships)
                    {
                        DIAGNOSTICS_RESULTS dr = ((MEDICAL_RECORD_RELATIONSHIP)mr).MedicalRecordLink as DIAGNOSTICS_RESULTS;
                        if (dr != null)
                        {
                            if (!researches.Contains(dr.Research))
                                researches.Add(dr.Research);
                        }
                    }

                    // Route researches not yet covered become a preferred IN filter on
                    // MedicalServiceID. Example: the route lists R1, R2 and R3 and a linked result
                    // already uses R2, so R1 and R3 are preferred; when all are covered, no
                    // preferred filter is set.
                    List<RESEARCH> drRoute = new List<RESEARCH>();
                    foreach (DIAGNOSTIC_RESEARCHS dr in route.DiagnosticResearchs)
                    {
                        if (!researches.Contains(dr.Research) && !drRoute.Contains(dr.Research))
                            drRoute.Add(dr.Research);
                    }
                    LexemList lIDList = new LexemList();
                    foreach (RESEARCH r in drRoute)
                    {
                        lIDList.Add(new ConstOperand(r.MedicalServiceID.Value));
                    }

                    if (lIDList.Count > 0)
                        researchListFormParameter.PreferedFilterLexem = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, lIDList, CriterionOperator.In);
                }
            }

            RESEARCH research = OpenListProcess.OpenListModal(researchListFormParameter) as RESEARCH;
            if (research != null)
            {
                // The new result is built from a clone of the current result and linked to that
                // clone, not to the bound object itself.
                DIAGNOSTICS_RESULTS template = (DIAGNOSTICS_RESULTS)((BaseObject)DiagnosticsResult).Clone();


                DIAGNOSTICS_RESULTS dr = GetDiagnosticsResult(research, template, route);

                // A division on the clone overrides the one InitDiagnosticResult took from the
                // post.
                if (template.Division != null)
                    dr.Division = template.Division;

                dr = OpenFormProcess.Run(dr, true, "notVisibleRelationships", this,
                    new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink })) as DIAGNOSTICS_RESULTS;

                if (dr != null)
                {
                    // Two relationships are created in the new result's apartment, one in each
                    // direction between the new result and the clone, both with type 0. The new
                    // result is also added to the clone's event records.
                    MEDICAL_RECORD_RELATIONSHIP mrIn = (MEDICAL_RECORD_RELATIONSHIP)((BaseObject)dr).Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                    mrIn.MedicalRecord = dr;
                    mrIn.MedicalRecordLink = (MEDICAL_RECORD)template;
                    mrIn.RelationshipType.Value = 0;
                    dr.Relationships.Add(mrIn);

                    MEDICAL_RECORD_RELATIONSHIP mrOut = (MEDICAL_RECORD_RELATIONSHIP)((BaseObject)dr).Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                    mrOut.MedicalRecord = (MEDICAL_RECORD)template;
                    mrOut.MedicalRecordLink = dr;
                    mrOut.RelationshipType.Value = 0;
                    ((MEDICAL_RECORD)template).Relationships.Add(mrOut);

                    ((AMBULANCE_CARD_RECORD)template).AmbulanceEvent.AmbulanceRecords.Add(dr);

                    // Only the outgoing link, which belongs to the clone, is handed to the list.
                    // Nothing is added when the dialog returns null.
                    e.DataObjects.Add(mrOut);
                }
            }
        }

        private DIAGNOSTICS_RESULTS GetDiagnosticsResult(RESEARCH research, DIAGNOSTICS_RESULTS drMain, ROUTE_TO_DIAGNOSTICS route)
        {
            // Chooses the entity to create. It is the base result when the research has no type,
            // the type's entity ID otherwise, and the X-ray type by name in its own branch.
            // InitDiagnosticResult fills the new result before it is returned.
            DIAGNOSTICS_RESULTS result = null;

            if (research.ResearchType == null)
            {
                result = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
            }
            else if (research.ResearchType.EntityID.Value != BaseObject.GetObjectDescription("AKUZ.X_RAY_DIAGNOSTICS").Index)
            {
                result = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance(research.ResearchType.EntityID.Value, true);
            }
            else
            {
                result = (X_RAY_DIAGNOSTICS)drMain.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
            }

            InitDiagnosticResult(research, result);

            return result;
        }

        private void InitDiagnosticResult(RESEARCH research, DIAGNOSTICS_RESULTS dr)
        {
            // The diagnosis and the MKB code are copied only when they are set on the current
            // result, so empty values are not carried over.
            if (!DiagnosticsResult.Diagnosis.IsNull)
                dr.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;
            if (!DiagnosticsResult.Mkb.IsNull)
                dr.Mkb.Value = DiagnosticsResult.Mkb.Value;
            // GetTheSame supplies the card and the event as objects of the new result's apartment.
            // The new result is then added to that event's diagnostics results.
            dr.AmbulanceCard = DiagnosticsResult.AmbulanceCard.GetTheSame(dr.Apartment);
            dr.AmbulanceEvent = DiagnosticsResult.AmbulanceEvent.GetTheSame(dr.Apartment);
            dr.Research = research;
            dr.AmbulanceEvent.DiagnosticsResultss.Add(dr);
            // The current result must have a post with a division, because this line dereferences
            // both.
            dr.Division = DiagnosticsResult.Post.Division.GetTheSame(dr.Apartment);
            if (research.ResearchType != null)
            {
                dr.Research.ResearchType = research.ResearchType;
            }
            // When the research has an analysis link, its template is fetched with its required
            // attributes. A clean context built from the template is stored in a new analysis link
            // on the new result.
            if (research.AnalysisMedicalServiceLink != null)
            {
                ANALYSIS_DIAGNOSTIC_RESULT_LINK l = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)dr.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
                research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
                l.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(research.AnalysisMedicalServiceLink.AnalysisTemplate);
                dr.AnalysisDiagnosticResultLink = l;
            }
            // The research LPU, when present, is carried over, and the posting date is copied so
            // the new result is dated like the current one.
            if (DiagnosticsResult.ResearchLpu != null)
                dr.ResearchLpu = DiagnosticsResult.ResearchLpu.GetTheSame(dr.Apartment);

            dr.PostingDate.Value = DiagnosticsResult.PostingDate.Value;
        }

        public override bool CanClose(bool discardData)
        {
            // The entry is updated only when the base allows closing and the form has an entry. It
            // is looked up in the result's apartment by data index and key, then given the posting
            // date and the post; a post that is not a RESOURCE leaves the entry's resource null.
            bool result = base.CanClose(discardData);

            if (result && Entry != null)
            {
                ENTRY_BASE entry = (ENTRY_BASE)(ENTRY_AMBULANCE)DiagnosticsResult.Apartment.GetInstance(Entry.DataIndex, Entry.PrimaryKey);
                entry.EntryDate.Value = DiagnosticsResult.PostingDate.Value;
                entry.Resource = DiagnosticsResult.Post as RESOURCE;
            }
            return result;
        }

        private void refreshEcgList()
        {
            // The list is rebuilt from scratch, with one row for each sample of each route among
            // the relationships.
            ecgListView.Items.Clear();

            foreach (BaseObject bo in DiagnosticsResult.Relationships)
            {
                ROUTE_TO_DIAGNOSTICS route = ((MEDICAL_RECORD_RELATIONSHIP)bo).MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    foreach (ROUTE_TO_DIAGNOSTICS_SAMPLES sample in route.RouteToDiagnosticsSampless)
                    {
                        // Columns in order: sampling time, tube number, file name and study file
                        // name. Indices 2 and 3 are the ones ecgListView_SelectedIndexChanged
                        // tests.
                        ListViewItem item = new ListViewItem(sample.DateTimeSampling.Value.ToString());
                        item.SubItems.Add(sample.TestTubeNumber.Value);

                        string file = null;
                        string studyFile = null;
                        // Type 0 fills the file column, and types 1 or 2 fill the study column.
                        // With several files of one kind the last one is shown, while openEcgFile
                        // opens the first type 0 file.
                        foreach (ROUTE_TO_DIAGNOSTICS_FILE ecg in sample.RouteToDiagnosticsFiles)
                        {
                            if (ecg.FileType.Value == 0)
                            {
                                file = ecg.Name.Value;
                            }
                            else if (ecg.FileType.Value == 1 || ecg.FileType.Value == 2)
                            {
                                studyFile = ecg.Name.Value;
                            }
                        }

                        // A missing file shows the placeholder "Нет". The selection handler
                        // compares against this exact text to disable its buttons.
                        if (file != null)
                            item.SubItems.Add(file);
                        else
                            item.SubItems.Add("Нет");

                        if (studyFile != null)
                            item.SubItems.Add(studyFile);
                        else
                            item.SubItems.Add("Нет");

                        // The sample is kept in Tag for the open handlers.
                        item.Tag = sample;

                        ecgListView.Items.Add(item);
                    }
                }
            }
        }

        private void ecgListView_ItemActivate(object sender, EventArgs e)
        {
            // Activating a row opens its file, the same as the Open file button.
            openEcgFile();
        }

        private void EcgOpenSampleButton_Click(object sender, EventArgs e)
        {
            // Works on the first selected row only; the list is single-select.
            if (ecgListView.SelectedItems.Count > 0)
            {
                ROUTE_TO_DIAGNOSTICS_SAMPLES route = (ROUTE_TO_DIAGNOSTICS_SAMPLES)ecgListView.SelectedItems[0].Tag;
                if (route.RouteToDiagnostics.Research != null && route.RouteToDiagnostics.Research.ResearchType != null)
                {
                    // The research type of the sample's route chooses the cardio or the Holter
                    // viewer, and the current result is cast to the matching subtype.
                    if (route.RouteToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index)
                    {
                        DevicesHolder.OpenCardioSample((CARDIO_DIAGNOSTICS)DiagnosticsResult, route);
                    }
                    else if (route.RouteToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HOLTER_DIAGNOSTICS").Index)
                    {
                        DevicesHolder.OpenHolterSample((HOLTER_DIAGNOSTICS)DiagnosticsResult, route);
                    }
                    // The dirty flag and the refresh run whenever the research type is set, even
                    // if it matched neither type. Since firstRefresh is already false, this
                    // refresh does not rebuild the ECG list.
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void EcgOpenFileButton_Click(object sender, EventArgs e)
        {
            openEcgFile();
        }

        private void ecgListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Open file is enabled when the file column is not "Нет", and open study when the
            // study column is not. With no selection both are disabled.
            if (ecgListView.SelectedItems.Count > 0)
            {
                EcgOpenFileButton.Enabled = ecgListView.SelectedItems[0].SubItems[2].Text != "Нет";
                EcgOpenSampleButton.Enabled = ecgListView.SelectedItems[0].SubItems[3].Text != "Нет";
            }
            else
            {
                EcgOpenFileButton.Enabled = false;
                EcgOpenSampleButton.Enabled = false;
            }
        }

        private void openEcgFile()
        {
            if (ecgListView.SelectedItems.Count > 0)
            {
                // The first type 0 file of the sample is opened from its content bytes. A sample
                // without such a file opens nothing.
                ROUTE_TO_DIAGNOSTICS_SAMPLES sample = (ROUTE_TO_DIAGNOSTICS_SAMPLES)ecgListView.SelectedItems[0].Tag;
                ROUTE_TO_DIAGNOSTICS_FILE ecg = null;
                foreach (ROUTE_TO_DIAGNOSTICS_FILE routeToDiagnosticsFile in sample.RouteToDiagnosticsFiles)
                {
                    if (routeToDiagnosticsFile.FileType.Value == 0)
                    {
                        ecg = routeToDiagnosticsFile;
                        break;
                    }
                }
                if (ecg != null)
                {
                    ClientFile.OpenFileSimple(ecg.Name.Value, (byte[])ecg.Content.Value, null, false);
                }
            }
        }

        private void EcgAddSampleButton_Click(object sender, EventArgs e)
        {
            // A sample is created for the first route whose research type is cardio or Holter.
            // Routes of other types are skipped, and when none is found the handler returns.
            ROUTE_TO_DIAGNOSTICS_SAMPLES routeToDiagnosticsSamples = null;
            foreach (BaseObject bo in DiagnosticsResult.Relationships)
            {
                ROUTE_TO_DIAGNOSTICS route = ((MEDICAL_RECORD_RELATIONSHIP)bo).MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    if (route.Research != null && route.Research.ResearchType != null)
                    {
                        if (route.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index)
                        {
                            routeToDiagnosticsSamples = DevicesHolder.CreateCardioSample(route);
                            break;
                        }
                        else if (route.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HOLTER_DIAGNOSTICS").Index)
                        {
                            routeToDiagnosticsSamples = DevicesHolder.CreateHolterSample(route);
                            break;
                        }
                    }
                }
            }
            if (routeToDiagnosticsSamples == null)
                return;

            // The new sample is edited modally. Only if the dialog returns it is the sample added
            // to its route's samples, the form marked dirty and the list rebuilt.
            routeToDiagnosticsSamples = OpenFormProcess.Run(routeToDiagnosticsSamples, true, null, this, null) as ROUTE_TO_DIAGNOSTICS_SAMPLES;
            if (routeToDiagnosticsSamples != null)
            {
                routeToDiagnosticsSamples.RouteToDiagnostics.RouteToDiagnosticsSampless.Add(routeToDiagnosticsSamples);
                SetDirty();
                refreshEcgList();
            }
        }

        void DResultListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Each removed relationship to a diagnostics result also removes that result from the
            // event's records. Relationships to other records are left in place.
            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in e.DataObjects)
            {
                if (mrr.MedicalRecordLink as DIAGNOSTICS_RESULTS != null)
                {
                    ((AMBULANCE_CARD_RECORD)DiagnosticsResult).AmbulanceEvent.AmbulanceRecords.Remove((DIAGNOSTICS_RESULTS)mrr.MedicalRecordLink);
                    DiagnosticsResult.Relationships.Remove(mrr);
                }
            }
            // After a delete the form is marked dirty and refreshed, which reruns the access
            // checks.
            SetDirty();
            RefreshData();
        }

        void MedicamentsButton_Click(object sender, EventArgs e)
        {
            // Write-off needs a saved record. Unsaved changes trigger a save prompt, and declining
            // or a failed save ends the handler.
            if (DiagnosticsResult.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
                    "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!this.DoSave())
                        return;
                }
                else
                    return;
            }

            // The fetch list is replaced with the patient's FIO, the card number and, for
            // emergency events, the med-card number, and then fetched for the caption.
            DiagnosticsResult.FetchAttributes = new PathsCollection();
            DiagnosticsResult.FetchAttributes.Add(new Path(new Step[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFIO
            }));
            DiagnosticsResult.FetchAttributes.Add(new Path(new Step[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.siaNumber
            }));
            DiagnosticsResult.FetchAttributes.Add(new Path(new Step[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EMERGENCY_EVENT"),
                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                    MOVEMENT.siaMedCardNumber
            }));

            DiagnosticsResult.Fetch(false);

            string caption = String.Empty;
            // Example: an emergency event with med-card number 7 gives "FIO(ИБ номер №7)".
            // Otherwise the card number is used, as in "FIO(АК номер №15)".
            EMERGENCY_EVENT event_ = DiagnosticsResult.AmbulanceEvent as EMERGENCY_EVENT;
            if (event_ != null && event_.MedicalcardRegistration != null && !event_.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = String.Format("{0}(ИБ номер №{1})",
                    DiagnosticsResult.AmbulanceCard.Patient.FIO.Value,
                    event_.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = String.Format("{0}(АК номер №{1})",
                    DiagnosticsResult.AmbulanceCard.Patient.FIO.Value,
                    DiagnosticsResult.AmbulanceCard.Number.Value);
            }

            // The write-off form gets a clone of the result and the paths it needs: the date, the
            // research's medicaments, the execution items, the patient and the payment type.
            Process p = OpenFormProcess.Create(DiagnosticsResult.Clone(), true, "WriteOffPatientContext");
            p.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            p.SetParameterValue("MedicamentsPath", new Path(new Step[]{
                    DIAGNOSTICS_RESULTS.sipResearch,
                    MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
                    MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless
            }));
            p.SetParameterValue("ItemsPath", new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
            p.SetParameterValue("PatientPath", new Path(new Step[]{
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient
            }));
            p.SetParameterValue("PaymentTypePath", new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            p.SetParameterValue("Caption", caption);

            // A non-null result from the process triggers DoRefresh.
            if (p.Run() != null)
                DoRefresh();
        }

        private void AddEquipmentButton_Click(object sender, EventArgs e)
        {
            // With no devices yet, a multi-select device list adds one device row per chosen
            // device. Otherwise a clone is edited in the equipment context and merged back when
            // the dialog returns a result.
            if (DiagnosticsResult.DiagnosticsResultsDevices.Count == 0)
            {
                StandardListFormParameters parameters = new StandardListFormParameters
                {
                    Entity = "AKUZ.PRG_DEVICE",
                    SaveListState = false,
                    MultiSelect = true,
                    FetchAttributes = new PathsCollection
                    {
                        PRG_DEVICE.siaName
                    }
                };
                object o = OpenListProcess.Run(parameters, true);
                if (o != null)
                {
                    foreach (PRG_DEVICE device in (QueryResult)o)
                    {
                        DIAGNOSTICS_RESULTS_DEVICE dev = (DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild();
                        dev.PrgDevice = device;
                    }
                    SetDirty();
                }
            }
            else
            {
                DIAGNOSTICS_RESULTS dt = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
                if (OpenFormProcess.Run(dt, true, "equipment", this, null) is DIAGNOSTICS_RESULTS)
                {
                    DiagnosticsResult.MergeFrom(dt, MergeOverwriteMode.Overwrite);
                    SetDirty();
                }
            }

            // The equipment box is redisplayed in both branches, including after a dialog that
            // returned nothing.
            FillEquipment();
        }

        /// <summary>
        /// Метод который заполняет оборудование в созданном протоколе
        /// </summary>
        private void FillEquipment()
        {
            // The box and the button are reset first. For example, devices A and B give "A, B" and
            // the button switches to the change text, while no devices leave the box empty and the
            // button on the add text.
            AddEquipmentButton.Text = "Добавить оборудование";
            EquipTextBox.Text = null;

            if (DiagnosticsResult.DiagnosticsResultsDevices.Count > 0)
            {
                string text = string.Empty;
                foreach (DIAGNOSTICS_RESULTS_DEVICE dev in DiagnosticsResult.DiagnosticsResultsDevices)
                {
                    // The first name starts the text, and each later name is appended after a
                    // comma and a space.
                    if (text == string.Empty) text = dev.PrgDevice.Name.Value;
                    else
                        text += ", " + dev.PrgDevice.Name.Value;
                }
                EquipTextBox.Text += text;
                AddEquipmentButton.Text = "Изменить оборудование";
            }
            EquipTextBox.Refresh();
        }
        #endregion

        private void dbcWordProcessor1_ContextMenuEnterEventMain(object sender, ContextMenuEventArgs e)
        {
            // Each time the menu is entered, a separator and the archive-insert item are appended
            // to it.
            ContextMenuStrip c = e.contextMenu as ContextMenuStrip;
            c.Items.Add("-");
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem("Вставить из архива");
            toolStripMenuItem.Name = "Вставить из архива";
            toolStripMenuItem.Click += new EventHandler(insertInArchiveItem_Click);

            c.Items.Add(toolStripMenuItem);
        }

        private void insertInArchiveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The archive is limited to the three listed record types for this patient. It
                // excludes the current event and returns the chosen object.
                List<string> list = new List<string>();
                list.Add("AKUZ.MEDICAL_EXAMINATION");
                list.Add("AKUZ.DIAGNOSTICS_RESULTS");
                list.Add("AKUZ.SURGICAL_OPERATION");
                PatientArxiveForm patientArxiveForm = new PatientArxiveForm(list, PatientArxiveForm.ArchiveSort.Dafault, true);
                patientArxiveForm.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                patientArxiveForm.Patient = ((AMBULANCE_CARD_RECORD)this.DiagnosticsResult).AmbulanceEvent.AmbulanceCard.Patient;
                patientArxiveForm.NeedReturnObject = true;
                patientArxiveForm.ExcludeEventId = ((AMBULANCE_CARD_RECORD)this.DiagnosticsResult).AmbulanceEvent.EventID.Value;
                patientArxiveForm.Init(this.DiagnosticsResult.Post);
                BaseObject retBaseObject = PriteTra.Processes.UI.OpenFormProcess.Run(patientArxiveForm, true) as BaseObject;
                // The pasted HTML is the archive form's DataHtml, used only when the form returned
                // an object.
                if (retBaseObject != null)
                {
                    this.dbcWordProcessor1.SuperPaste(patientArxiveForm.DataHtml);
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to ExceptionHandler.Catch instead of leaving the
                // handler.
                ExceptionHandler.Catch(ex);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Очистка используемых ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and the base
            // dispose follows in both cases.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// В этом методе создается контрол формы и
        /// все ее компоненты
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewECGDiagnosticsResultForm));
            this.AddEquipmentButton = new System.Windows.Forms.Button();
            this.EquipTextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ResearchLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.RouteButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
            this.CardioDiagnosticsTabPage = new System.Windows.Forms.TabPage();
            this.ecgGroupBox = new System.Windows.Forms.GroupBox();
            this.EcgAddSampleButton = new System.Windows.Forms.Button();
            this.EcgOpenSampleButton = new System.Windows.Forms.Button();
            this.EcgOpenFileButton = new System.Windows.Forms.Button();
            this.ecgListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddFiles = new System.Windows.Forms.TabPage();
            this.FilesForm = new DiagnosticsResultFilesForm();
            this.AdditionalDResultTabPage = new System.Windows.Forms.TabPage();
            this.DelDResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DResultListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PrintButton = new System.Windows.Forms.Button();
            this.RequiresSendingCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MedicamentsButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label16 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ResearcherLinkBox = new PriteTra.UI.PostLinkBox();
            this.ExecuteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.CardioDiagnosticsTabPage.SuspendLayout();
            this.ecgGroupBox.SuspendLayout();
            this.AddFiles.SuspendLayout();
            this.AdditionalDResultTabPage.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddEquipmentButton
            // 
            this.AddEquipmentButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddEquipmentButton.Location = new System.Drawing.Point(621, 407);
            this.AddEquipmentButton.Name = "AddEquipmentButton";
            this.AddEquipmentButton.Size = new System.Drawing.Size(174, 24);
            this.AddEquipmentButton.TabIndex = 24;
            this.AddEquipmentButton.TabStop = false;
            this.AddEquipmentButton.Text = "Добавить оборудование";
            this.AddEquipmentButton.UseVisualStyleBackColor = true;
            this.AddEquipmentButton.Click += new System.EventHandler(this.AddEquipmentButton_Click);
            // 
            // EquipTextBox
            // 
            this.EquipTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipTextBox.Location = new System.Drawing.Point(183, 407);
            this.EquipTextBox.Name = "EquipTextBox";
            this.EquipTextBox.ReadOnly = true;
            this.EquipTextBox.Size = new System.Drawing.Size(432, 23);
            this.EquipTextBox.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(3, 404);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(174, 30);
            this.label22.TabIndex = 22;
            this.label22.Text = "Оборудование";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.ResearchLinkBox.Size = new System.Drawing.Size(432, 24);
            this.ResearchLinkBox.TabIndex = 1;
            this.ResearchLinkBox.OnSelecting += new System.EventHandler(this.ResearchLinkBox_OnSelecting);
            // 
            // RouteButton
            // 
            this.RouteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RouteButton.Location = new System.Drawing.Point(621, 3);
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
            // tabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.CardioDiagnosticsTabPage);
            this.tabControl1.Controls.Add(this.AddFiles);
            this.tabControl1.Controls.Add(this.AdditionalDResultTabPage);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 368);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dbcWordProcessor1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 340);
            this.tabPage1.TabIndex = 12;
            this.tabPage1.Text = "Результат осмотра";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dbcWordProcessor1
            // 
            this.dbcWordProcessor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
            this.dbcWordProcessor1.Name = "dbcWordProcessor1";
            this.dbcWordProcessor1.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
            this.dbcWordProcessor1.Printable = false;
            this.dbcWordProcessor1.Size = new System.Drawing.Size(778, 334);
            this.dbcWordProcessor1.TabIndex = 1;
            this.dbcWordProcessor1.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.dbcWordProcessor1_ContextMenuEnterEventMain);
            // 
            // CardioDiagnosticsTabPage
            // 
            this.CardioDiagnosticsTabPage.Controls.Add(this.ecgGroupBox);
            this.CardioDiagnosticsTabPage.Location = new System.Drawing.Point(4, 24);
            this.CardioDiagnosticsTabPage.Name = "CardioDiagnosticsTabPage";
            this.CardioDiagnosticsTabPage.Size = new System.Drawing.Size(784, 340);
            this.CardioDiagnosticsTabPage.TabIndex = 7;
            this.CardioDiagnosticsTabPage.Text = "ЭКГ";
            this.CardioDiagnosticsTabPage.UseVisualStyleBackColor = true;
            // 
            // ecgGroupBox
            // 
            this.ecgGroupBox.Controls.Add(this.EcgAddSampleButton);
            this.ecgGroupBox.Controls.Add(this.EcgOpenSampleButton);
            this.ecgGroupBox.Controls.Add(this.EcgOpenFileButton);
            this.ecgGroupBox.Controls.Add(this.ecgListView);
            this.ecgGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecgGroupBox.Location = new System.Drawing.Point(0, 0);
            this.ecgGroupBox.Name = "ecgGroupBox";
            this.ecgGroupBox.Size = new System.Drawing.Size(784, 340);
            this.ecgGroupBox.TabIndex = 0;
            this.ecgGroupBox.TabStop = false;
            this.ecgGroupBox.Text = "Электрокардиограммы";
            // 
            // EcgAddSampleButton
            // 
            this.EcgAddSampleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EcgAddSampleButton.Location = new System.Drawing.Point(346, 12);
            this.EcgAddSampleButton.Name = "EcgAddSampleButton";
            this.EcgAddSampleButton.Size = new System.Drawing.Size(140, 23);
            this.EcgAddSampleButton.TabIndex = 3;
            this.EcgAddSampleButton.Text = "Добавить";
            this.EcgAddSampleButton.UseVisualStyleBackColor = true;
            this.EcgAddSampleButton.Click += new System.EventHandler(this.EcgAddSampleButton_Click);
            // 
            // EcgOpenSampleButton
            // 
            this.EcgOpenSampleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EcgOpenSampleButton.Location = new System.Drawing.Point(492, 12);
            this.EcgOpenSampleButton.Name = "EcgOpenSampleButton";
            this.EcgOpenSampleButton.Size = new System.Drawing.Size(140, 23);
            this.EcgOpenSampleButton.TabIndex = 2;
            this.EcgOpenSampleButton.Text = "Открыть исследование";
            this.EcgOpenSampleButton.UseVisualStyleBackColor = true;
            this.EcgOpenSampleButton.Click += new System.EventHandler(this.EcgOpenSampleButton_Click);
            // 
            // EcgOpenFileButton
            // 
            this.EcgOpenFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EcgOpenFileButton.Location = new System.Drawing.Point(638, 12);
            this.EcgOpenFileButton.Name = "EcgOpenFileButton";
            this.EcgOpenFileButton.Size = new System.Drawing.Size(140, 23);
            this.EcgOpenFileButton.TabIndex = 1;
            this.EcgOpenFileButton.Text = "Открыть файл";
            this.EcgOpenFileButton.UseVisualStyleBackColor = true;
            this.EcgOpenFileButton.Click += new System.EventHandler(this.EcgOpenFileButton_Click);
            // 
            // ecgListView
            // 
            this.ecgListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ecgListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.ecgListView.FullRowSelect = true;
            this.ecgListView.HeaderImages = null;
            this.ecgListView.HideSelection = false;
            this.ecgListView.Location = new System.Drawing.Point(3, 41);
            this.ecgListView.MultiSelect = false;
            this.ecgListView.Name = "ecgListView";
            this.ecgListView.ShowItemToolTips = true;
            this.ecgListView.Size = new System.Drawing.Size(777, 291);
            this.ecgListView.TabIndex = 0;
            this.ecgListView.UseCompatibleStateImageBehavior = false;
            this.ecgListView.View = System.Windows.Forms.View.Details;
            this.ecgListView.ItemActivate += new System.EventHandler(this.ecgListView_ItemActivate);
            this.ecgListView.SelectedIndexChanged += new System.EventHandler(this.ecgListView_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Идентификатор";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Файл";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Файл исследования";
            this.columnHeader7.Width = 150;
            // 
            // AddFiles
            // 
            this.AddFiles.Controls.Add(this.FilesForm);
            this.AddFiles.Location = new System.Drawing.Point(4, 24);
            this.AddFiles.Name = "AddFiles";
            this.AddFiles.Size = new System.Drawing.Size(784, 340);
            this.AddFiles.TabIndex = 4;
            this.AddFiles.Text = "Прикрепленные изображения";
            this.AddFiles.UseVisualStyleBackColor = true;
            // 
            // FilesForm
            // 
            this.FilesForm.DisplayAttributes = null;
            this.FilesForm.DisplayFormat = null;
            this.FilesForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesForm.InModalState = false;
            this.FilesForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.FilesForm.Location = new System.Drawing.Point(0, 0);
            this.FilesForm.Name = "FilesForm";
            this.FilesForm.ShowErrorsForm = true;
            this.FilesForm.Size = new System.Drawing.Size(784, 340);
            this.FilesForm.TabIndex = 0;
            // 
            // AdditionalDResultTabPage
            // 
            this.AdditionalDResultTabPage.Controls.Add(this.DelDResultLinkLabel);
            this.AdditionalDResultTabPage.Controls.Add(this.DResultListView);
            this.AdditionalDResultTabPage.Location = new System.Drawing.Point(4, 24);
            this.AdditionalDResultTabPage.Name = "AdditionalDResultTabPage";
            this.AdditionalDResultTabPage.Size = new System.Drawing.Size(784, 340);
            this.AdditionalDResultTabPage.TabIndex = 6;
            this.AdditionalDResultTabPage.Text = "Добавленные услуги";
            this.AdditionalDResultTabPage.UseVisualStyleBackColor = true;
            // 
            // DelDResultLinkLabel
            // 
            this.DelDResultLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDResultLinkLabel.AutoSize = true;
            this.DelDResultLinkLabel.Location = new System.Drawing.Point(730, 13);
            this.DelDResultLinkLabel.Name = "DelDResultLinkLabel";
            this.DelDResultLinkLabel.Size = new System.Drawing.Size(51, 15);
            this.DelDResultLinkLabel.TabIndex = 25;
            this.DelDResultLinkLabel.TabStop = true;
            this.DelDResultLinkLabel.Text = "Удалить";
            // 
            // DResultListView
            // 
            this.DResultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DResultListView.BackColor = System.Drawing.SystemColors.Window;
            this.DResultListView.CanAddObjects = false;
            this.DResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.DResultListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DResultListView.FullRowSelect = true;
            this.DResultListView.GridLines = true;
            this.DResultListView.HeaderImages = null;
            this.DResultListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DResultListView.HideSelection = false;
            this.DResultListView.Location = new System.Drawing.Point(3, 31);
            this.DResultListView.MultiSelect = false;
            this.DResultListView.Name = "DResultListView";
            this.DResultListView.OwnerDraw = true;
            this.DResultListView.SelectedObject = null;
            this.DResultListView.ShowItemToolTips = true;
            this.DResultListView.Size = new System.Drawing.Size(774, 304);
            this.DResultListView.StyleType = null;
            this.DResultListView.TabIndex = 23;
            this.DResultListView.UseCompatibleStateImageBehavior = false;
            this.DResultListView.View = System.Windows.Forms.View.Details;
            this.DResultListView.ViewFilter = null;
            this.DResultListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnAdd);
            this.DResultListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnOpen);
            this.DResultListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnDel);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 300;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.CardNotesDbcListView2);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(784, 340);
            this.tabPage4.TabIndex = 11;
            this.tabPage4.Text = "СЭМДы";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // CardNotesDbcListView2
            // 
            this.CardNotesDbcListView2.CanOpenObjects = true;
            this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesDbcListView2.ForceReadOnly = false;
            this.CardNotesDbcListView2.FullRowSelect = true;
            this.CardNotesDbcListView2.GridLines = true;
            this.CardNotesDbcListView2.HideSelection = false;
            this.CardNotesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
            this.CardNotesDbcListView2.OwnerDraw = true;
            this.CardNotesDbcListView2.SelectedObject = null;
            this.CardNotesDbcListView2.ShowItemToolTips = true;
            this.CardNotesDbcListView2.Size = new System.Drawing.Size(784, 340);
            this.CardNotesDbcListView2.StyleType = null;
            this.CardNotesDbcListView2.TabIndex = 1;
            this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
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
            this.PrintButton.Location = new System.Drawing.Point(621, 617);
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
            this.RequiresSendingCheckBox.Location = new System.Drawing.Point(481, 617);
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
            this.MedicamentsButton.Location = new System.Drawing.Point(3, 617);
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
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AddEquipmentButton, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.EquipTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.RouteButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.PrintButton, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.RequiresSendingCheckBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.MedicamentsButton, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ResearchLinkBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(798, 644);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox5, 3);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.SicknessModeComboBox);
            this.groupBox5.Controls.Add(this.TimeToDateBox);
            this.groupBox5.Controls.Add(this.TimeDateBox);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.DiagnosisTextBox);
            this.groupBox5.Controls.Add(this.PaymentTypeComboBox);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.MkbLinkBox);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.ResearcherLinkBox);
            this.groupBox5.Controls.Add(this.ExecuteDateDateBox);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(3, 437);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(792, 173);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Сведения о выполнении исследования";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label10.Location = new System.Drawing.Point(237, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 15);
            this.label10.TabIndex = 19;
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
            this.SicknessModeComboBox.TabIndex = 20;
            // 
            // TimeToDateBox
            // 
            this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeToDateBox.ButtonVisible = false;
            this.TimeToDateBox.DateTimeFormat = "HH:mm";
            this.TimeToDateBox.EditTextInShortDateFromat = true;
            this.TimeToDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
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
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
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
            this.DiagnosisTextBox.Size = new System.Drawing.Size(668, 98);
            this.DiagnosisTextBox.TabIndex = 5;
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.ForceReadOnly = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(707, 16);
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
            this.label16.Location = new System.Drawing.Point(630, 20);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(285, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "-";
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
            this.ResearcherLinkBox.Size = new System.Drawing.Size(391, 20);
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
            // NewECGDiagnosticsResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "NewECGDiagnosticsResultForm";
            this.Size = new System.Drawing.Size(798, 644);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.CardioDiagnosticsTabPage.ResumeLayout(false);
            this.ecgGroupBox.ResumeLayout(false);
            this.AddFiles.ResumeLayout(false);
            this.AdditionalDResultTabPage.ResumeLayout(false);
            this.AdditionalDResultTabPage.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
