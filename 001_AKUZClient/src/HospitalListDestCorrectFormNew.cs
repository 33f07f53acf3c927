/*
 * Shows a patient's list of prescriptions (LIST_OF_DESTINATION) as an HTML report in an embedded
 * browser, and lets the user add, edit, extend, cancel or delete prescriptions and print pharmacy
 * requirements. The constructor builds a context menu and parses the "GlobalDestination" report
 * template, whose attribute paths GetRequiredAttributes adds to the fetch list. RefreshData and
 * every handler that changes data call GetListOfDestinationHtml, which renders the report and
 * writes it to the browser; SetBrowserText wires each link to Document_Click, which dispatches on
 * a token cut from the link's HTML. New prescriptions are built on a clone of the list that is
 * merged back and saved, while GenerateDays and GenerateLeftLegsTimeListOfDestination expand a
 * prescription into execution dates and daily time slots. The OnlyNewDestination flag is set by
 * the two print handlers just before GenerateLeftLegsDateListOfDestination reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Report;
using PriteTra.UI.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using Microsoft.Win32;
using PriteTra.Common.Report;
using AKUZ.Client.DataForms.Doctor.Appointments;
using AKUZ.Client.Reestrs;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form bound to a LIST_OF_DESTINATION through DataObjectAtPath. It edits prescriptions
    /// (DESTINATION) through menu items, report links and a toolbar button. Additions go through a
    /// clone of the list that is merged back, while extension, cancellation and deletion act on
    /// separately loaded DESTINATION instances and save them directly.
    /// </summary>
    public class HospitalListDestCorrectFormNew : AKUZDataForm
    {
        #region Поля и вложенный класс

        /// <summary>
        /// Builds the form in a fixed order: it stores the examination, creates the designer
        /// controls, sets SchemaComponent, fills the panel's context menu and then parses the
        /// "GlobalDestination" report template. The parse reads the provider through
        /// GetSchemaComponent, so SchemaComponent is assigned before it. The template's paths end
        /// up in ReportPC, which GetRequiredAttributes later adds to the fetch list.
        /// </summary>
        public HospitalListDestCorrectFormNew(VCLib.ISchemaComponent schemaComponent, Entities.MEDICAL_EXAMINATION me)
        {
            // me may be null; each of the three handlers that add prescriptions links the new
            // prescription to an examination only when it is not.
            this.me = me;
            InitializeComponent();
            // Assigned before the template parsing below, which reads the provider through
            // this.GetSchemaComponent().
            SchemaComponent = schemaComponent;

            // The same menu object is also opened from Document_Click when a report link carries
            // the OpenContextMenu action, so these items can be reached from the rendered page as
            // well as from the panel.
            tabmenu = new ContextMenuStrip();
            // The medicaments item exists only if TreatmentHelperClientModule.IsLoaded() returns
            // true at construction. RefreshData applies the same test to MedicamentsButton on each
            // refresh, and both open the same "EventMed" form.
            if (TreatmentHelperClientModule.IsLoaded())
                tabmenu.Items.Add("Медикаменты по случаю")
                    .Click += new EventHandler(MedEvent_Click);
            // Each add item edits a clone of the list, merges it back, saves and re-renders; see
            // DestinationGlassButton_Click, AppointmentButton_Click and DietAddButton_Click.
            tabmenu.Items.Add("Добавить назначение по шаблону").Click += new EventHandler(DestinationGlassButton_Click);
            tabmenu.Items.Add("Добавить назначение из справочника")
                .Click += new EventHandler(AppointmentButton_Click);
            tabmenu.Items.Add("Добавить диету").Click += new EventHandler(DietAddButton_Click);
            // Runs SaveListOfDestination, which creates execution dates and time slots for
            // prescriptions that have none yet and then saves the whole list once.
            tabmenu.Items.Add("НАЗНАЧИТЬ ВЫПОЛНЕНИЕ").Click += new EventHandler(SaveListOfDestination);
            tabmenu.Items.Add("-");
            // Both print items first build and save a FARMACY_DOCUMENT through
            // GenerateLeftLegsDateListOfDestination. This item links only prescriptions whose
            // first execution date is still new; the next one links every prescription that has
            // components.
            tabmenu.Items.Add("Печать требования(новые назначения)").Click += new EventHandler(PrintbillNew_Click);
            tabmenu.Items.Add("Печать требования(весь лист)").Click += new EventHandler(PrintbillAll_Click);
            panel.ContextMenuStrip = tabmenu;

            string templateUrl = null;
            // Only the first config returned for "GlobalDestination" is used, because the loop
            // breaks after it. With no config, templateUrl stays null and File.ReadAllBytes throws
            // ArgumentNullException, so the form is not constructed.
            foreach (VCLib.Entities.REPORTS_CONFIG config in PriteTra.Processes.GetTemplateConfigProcess.Run("GlobalDestination"))
            {
                #region //возвращает путь к шаблону
                templateUrl = FileReaderHandler.GetDefaultReportFilePath();
                // The template is looked up next to the default report file by combining that
                // file's directory with config.TemplatePath. Path.Combine returns TemplatePath
                // unchanged when it is an absolute path.
                templateUrl = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(templateUrl),
                    config.TemplatePath.Value);
                #endregion
                break;
            }

            #region //читает датафайл (заполняет обьект классом ReportData, который инкапсулирует отчет в бинарном виде)
            // The whole template file is read into memory and wrapped in ReportData with
            // HtmlFormat as its source type; the same type is passed to ParseFile below.
            Byte[] fileContents = System.IO.File.ReadAllBytes(templateUrl);
            Type _SourceType = typeof (VCLib.Reporting.HtmlFormat);
            ReportData _ReportData = new ReportData(
                fileContents,
                System.IO.Path.GetFileName(templateUrl),
                _SourceType);
            #endregion

            #region //получает из шаблона реквизиты, нужные отчету
            PathsCollection fetchAttributes = null;
            // ParseFile fills fetchAttributes with the LIST_OF_DESTINATION paths the template
            // refers to. When it yields null, ReportPC stays null and GetRequiredAttributes adds
            // nothing for the report.
            PriteTra.Report.ReportSaveHandler.ParseFile(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.LIST_OF_DESTINATION"),
                                                  _ReportData, _SourceType, this.GetSchemaComponent().CI.Provider,
                                                  out fetchAttributes);
            if (fetchAttributes != null)
            {
                ReportPC = new PathsCollection();
                ReportPC.Add(fetchAttributes);
            }
            #endregion
        }
        
        /// <summary>
        /// Set to true by PrintbillNew_Click and to false by PrintbillAll_Click, each time just
        /// before GenerateLeftLegsDateListOfDestination is called. That method reads the flag to
        /// decide which prescriptions get a FARMACY_DOC_LINK_DESTINATION. Nothing else in the class
        /// assigns it.
        /// </summary>
        bool OnlyNewDestination;

        /// <summary>
        /// Examination given to the constructor. New prescriptions receive me.GetTheSame for their
        /// own apartment rather than me itself.
        /// </summary>
        Entities.MEDICAL_EXAMINATION me;

        /// <summary>
        /// Casts DataObjectAtPath on every read, so code that runs after DoRefresh sees the object
        /// the form is bound to at that moment. It throws InvalidCastException if the bound object
        /// is not a LIST_OF_DESTINATION.
        /// </summary>
        private Entities.LIST_OF_DESTINATION ListOfDestination
        {
            get { return (Entities.LIST_OF_DESTINATION)this.DataObjectAtPath; }
        }
        #endregion

        #region Реализация AKUZDataForm
        #region Список отображаемых реквизитов

        /// <summary>
        /// Fetch list for the bound list. It starts from the base paths and adds prescriptions with
        /// their components (CTrn and CMnn names, dose, dose view, procedures), execution dates,
        /// pharmacy document links, the author post and speciality, the patient birthday and
        /// frequency dictionary fields, then the template paths. The handlers below read
        /// DestinationExecutionDates, DestinationComponentss and DateCancel of each prescription
        /// from this object.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Step.All));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_TRN.siaNameEng));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.siaNameEng));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.siaDosa));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipDoseView, PHARM.Entities.DOSE_VIEW.siaName));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipProcedurer, Entities.MEDICAL_SERVICE.siaName));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipDestination, Entities.DESTINATION.siaDateCancel));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Entities.DESTINATION_COMPONENTS.sipDestination, Entities.DESTINATION.sicDestinationComponentss));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationComponentss, Step.All));

            // Execution dates are requested both under each prescription and directly on the list.
            // GenerateLeftLegsDateListOfDestination adds dates to the list's collection, while
            // GenerateDays adds them under the prescription.
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicDestinationExecutionDates, Step.All));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinationExecutionDates, Step.All));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicFarmacyDocLinkDestinations, Entities.FARMACY_DOC_LINK_DESTINATION.sipFarmacyDocument, Entities.FARMACY_DOCUMENT.siaDateCreate));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sicFarmacyDocLinkDestinations, Entities.FARMACY_DOC_LINK_DESTINATION.sipFarmacyDocument, Entities.FARMACY_DOCUMENT.siaDocNumber));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.siaDateCancel));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sipPostAdd, Entities.POST.sipWorker, Entities.WORKER.siaFIO));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sipPostAdd, Entities.RESOURCE.sipSpeciality));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaBirthday));
            // This path goes from the list to its event and back to the event's own list of
            // prescriptions, fetching Signa on that side.
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, Entities.AMBULANCE_EVENT.silListOfDestination, Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.siaSigna));

            // Interval, IntervalType and Amount are what GenerateDays,
            // GenerateLeftLegsDateListOfDestination and the Extend action read to space dates and
            // to count daily slots.
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sipAppointmentsFrequencyDictionary, Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sipAppointmentsFrequencyDictionary, Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            pc.Add(new Path(Entities.LIST_OF_DESTINATION.sicDestinations, Entities.DESTINATION.sipAppointmentsFrequencyDictionary, Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));

            // Holds the template paths parsed in the constructor. It is null when the template
            // yielded none, and then only the fixed paths above are returned.
            if (ReportPC != null)
            {
                pc.Add(ReportPC);
            }
            return pc;
        }

        private string searchText = string.Empty;

        /// <summary>
        /// Always returns the fixed CAPTION text, whatever object is bound.
        /// </summary>
        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        /// <summary>
        /// Binds the five header text boxes. Every path casts the list's event to EMERGENCY_EVENT
        /// with StepAs before reading the patient, date, division or number. Each box is connected
        /// to the form right after its path is set, and the designer makes all five boxes disabled
        /// and ForceReadOnly.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region bind

            FIOTextBox.SetDataPath(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                    Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient,
                    Entities.PATIENT.siacFIO));
			this.Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                    Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient,
                    Entities.PATIENT.siaBirthday));
			this.Connect(BirthdayTextBox);
			
            HospitalisationDateTextBox.SetDataPath(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                Entities.EVENT_BASE.siaEventDate));
			this.Connect(HospitalisationDateTextBox);
			
            // The current division is read through the event's MedicalcardRegistration, a
            // MOVEMENT, rather than from the event itself.
            DivisionTextBox.SetDataPath(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
                    Entities.MOVEMENT.sipCurrentDivision, Entities.DIVISION.siaName));
            this.Connect(DivisionTextBox);

            // Shows the calculated EMERGENCY_EVENT number, which label1 presents as the case
            // history number.
            NumberTextBox.SetDataPath(new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                Entities.EMERGENCY_EVENT.siaCalcNumberIB));
            this.Connect(NumberTextBox);
			#endregion
        }
        #endregion

        #region Запрос данных у объекта

        /// <summary>
        /// Text returned by Caption.
        /// </summary>
        private const string CAPTION = "Лист назначений";
        #endregion
        #endregion

        #region Методы
        /// <summary>
        /// Template fetch paths; assigned only in the constructor and null when the template
        /// yielded none.
        /// </summary>
        private readonly PathsCollection ReportPC;

        /// <summary>
        /// Enables MedicamentsButton from the module check and renders the report from the current
        /// ListOfDestination, both before base.RefreshData runs.
        /// </summary>
        public override void RefreshData()
        {
            MedicamentsButton.Enabled = TreatmentHelperClientModule.IsLoaded();
            GetListOfDestinationHtml();
            base.RefreshData();
        }

        /// <summary>
        /// Renders the "GlobalDestination" report for the bound list and shows it. The page is
        /// written HTML text and does not follow the data, so every handler that changes
        /// prescriptions calls this after DoRefresh.
        /// </summary>
        private void GetListOfDestinationHtml()
        {
            Entities.LIST_OF_DESTINATION lod = ListOfDestination;
            #region Генерация отчета по листу назначения
            String res = GetReportText(lod, "GlobalDestination");

            #region //показ таблицы при определенных условиях
            // An empty report hides the browser and shows the "no prescriptions" label. The
            // previous page is not cleared.
            if (res.Length > 0)
            {
                labelNoDestination.Enabled = false;
                labelNoDestination.Visible = false;
                SetBrowserText(res);
            }
            else
            {
                labelNoDestination.Enabled = true;
                labelNoDestination.Visible = true;
                webBrowser.Visible = false;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Takes the first ReportResult from Utils.GenerateReport and decodes its Content bytes
        /// with that result's own Encoding; any further results are ignored. A returned object that
        /// is not a List&lt;ReportResult&gt; throws InvalidCastException, and an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string GetReportText(Object obj, string templateName)
        {
            object reports = Utils.GenerateReport(obj, templateName);
            ReportResult repRes = ((List<ReportResult>)reports)[0];
            return repRes.Encoding.GetString(repRes.Content);
        }

        #region Назначения
        /// <summary>
        /// Adds prescriptions from a standard template. The user picks one
        /// STANDART_APPOINTMENT_DICTIONARY and a start date. Each diet link and each component link
        /// of the template then becomes one new DESTINATION on a clone of the list, which is merged
        /// back, saved and re-rendered. If either dialog does not return a result, nothing changes.
        /// </summary>
        private void DestinationGlassButton_Click(object sender, EventArgs e)
        {
            // The fetch paths cover both link subtypes, cast with StepAs, so the fields the loop
            // below copies are requested together with the template.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.STANDART_APPOINTMENT_DICTIONARY";
            parameters.Context = null;
            parameters.FetchAttributes = null;
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.siaAppointmentName));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_DIET"),
                      Entities.STANDART_LINK_DIET.sipAppointmentDietDictionary,
                      Entities.APPOINTMENT_DIET_DICTIONARY.siaName));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_DIET"),
                      Entities.STANDART_LINK_DIET.sipAppointmentDietDictionary,
                      Entities.APPOINTMENT_DIET_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_DIET"),
                      Entities.STANDART_LINK_DIET.siaDayNumber));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_DIET"),
                      Entities.STANDART_LINK_DIET.siaEatNumber));
                        paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.siaAppointmentName));
			            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichMotorActivity));
			            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichReceptionPeriod));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.siaFrequency));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.siaNumberMake));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sipEhrRusVls373));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichIntakeRegime));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichPeriodicity));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichDaysOfWeek));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sichAppointmentType));
                        paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));

            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn,
                      PHARM.Entities.C_TRN.siaNameEng));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn,
                      PHARM.Entities.C_TRN.siaNameRus));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn,
                      PHARM.Entities.C_MNN.siaNameEng));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn,
                      PHARM.Entities.C_MNN.siaNameRus));
            paths.Add(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks,
                      new StepAs("AKUZ.STANDART_LINK_COMPONENT"),
                      Entities.STANDART_LINK_COMPONENT.sipAppointmentDictionary,
                      Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures,
                      Entities.APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer));
            parameters.FetchAttributes = paths;

            // The preferred filter matches templates whose PostAdd is the current post. The hidden
            // filter keeps only templates with no DateExclude and with the current post's
            // division, which is reached by casting the post to RESOURCE.
            Criteria pLexem = new Criteria();
            pLexem.Add(new Criterion(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sipPostAdd), new BaseObjectOperand(Entities.LocalConfiguration.CurrentPost)));
            parameters.PreferedFilterLexem = pLexem;
            Criteria hLexem = new Criteria();
            hLexem.Add(new Criterion(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.siaDateExclude), new ConstOperand(null)));
            hLexem.Add(new Criterion(new Path(Entities.STANDART_APPOINTMENT_DICTIONARY.sipDivision), new BaseObjectOperand(((Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost).Division)));
            parameters.HiddenFilterLexem = hLexem;

            parameters.MultiSelect = false;
            parameters.SaveListState = false;

            // Single selection; a null result skips everything below.
            Entities.STANDART_APPOINTMENT_DICTIONARY std = (Entities.STANDART_APPOINTMENT_DICTIONARY)PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters);
            if (std != null)
            {
                // The date dialog starts at the event's EventDate. Its DateAdd becomes DataAdd for
                // every prescription created from this template, and GenerateDays later counts
                // execution dates from it.
                DateAddForm daf = new DateAddForm(ListOfDestination.AmbulanceEvent.EventDate.Value);
                if (daf.ShowDialog(this) == DialogResult.OK)
                {
                    // Prescriptions are built on a clone, and the bound list is merged with it
                    // only after the loop has finished.
                    Entities.LIST_OF_DESTINATION lod = (Entities.LIST_OF_DESTINATION)ListOfDestination.Clone();
                    foreach (Entities.STANDART_LINK stl in std.StandartLinks)
                    {
                        // Dispatches on the link's description name; a link of any other type adds
                        // nothing.
                        switch (stl.Description.Name)
                        {
                            case "AKUZ.STANDART_LINK_DIET":
                                {
                                    Entities.DESTINATION dest = (Entities.DESTINATION)lod.Destinations.AddNewChild();
                                    if (me != null)
                                        dest.MedicalExamination = me.GetTheSame<Entities.MEDICAL_EXAMINATION>(dest.Apartment);
                                    Entities.STANDART_LINK_DIET stDiet = (Entities.STANDART_LINK_DIET)stl;
                                    dest.Name.Value = stDiet.AppointmentDietDictionary.Name.Value;
                                    dest.Descr.Value = stDiet.AppointmentDietDictionary.Description.Value;
                                    dest.DataAdd.Value = daf.DateAdd;
                                    dest.AppointmentGuid.Value = stDiet.AppointmentDietDictionary.AppointmentDietDictionaryID.Value;
                                    dest.PostAdd = Entities.LocalConfiguration.CurrentPost;
                                    dest.ListOfDestination = lod;
                                    // Diet defaults are IntakeRegime 1, Frequency from EatNumber
                                    // (slots per date), NumberMake from DayNumber (number of
                                    // dates) and Periodicity 0, which GenerateDays advances by one
                                    // day per date. Example: EatNumber 3 and DayNumber 5 give,
                                    // outside the AppointmentDirectory mode, five consecutive
                                    // dates with three slots each once dates are generated.
                                    dest.IntakeRegime.Value = 1;
                                    dest.Frequency.Value = stDiet.EatNumber.Value;
                                    dest.NumberMake.Value = stDiet.DayNumber.Value;
                                    dest.Periodicity.Value = 0;
                                } break;
                            case "AKUZ.STANDART_LINK_COMPONENT":
                                {
                                    Entities.DESTINATION dest = (Entities.DESTINATION)lod.Destinations.AddNewChild();
                                    if (me != null)
                                        dest.MedicalExamination = me.GetTheSame<Entities.MEDICAL_EXAMINATION>(dest.Apartment);
                                    Entities.STANDART_LINK_COMPONENT stLink = (Entities.STANDART_LINK_COMPONENT)stl;

									// A frequency dictionary on the template entry takes
									// precedence. Otherwise Frequency and Periodicity are copied
									// only when both are set, so an entry with just one of them
									// copies neither.
									if (stLink.AppointmentDictionary.AppointmentsFrequencyDictionary != null)
									{
										dest.AppointmentsFrequencyDictionary = stLink.AppointmentDictionary.AppointmentsFrequencyDictionary.GetTheSame<Entities.APPOINTMENTS_FREQUENCY_DICTIONARY>(dest.Apartment);
									}
									else if (!stLink.AppointmentDictionary.Frequency.IsNull && !stLink.AppointmentDictionary.Periodicity.IsNull)
									{
										dest.Frequency.Value = stLink.AppointmentDictionary.Frequency.Value;
										dest.Periodicity.Value = stLink.AppointmentDictionary.Periodicity.Value;
									}

                                    dest.DataAdd.Value = daf.DateAdd;
                                    dest.Name.Value = stLink.AppointmentDictionary.AppointmentName.Value;
                                    dest.Descr.Value = stLink.AppointmentDictionary.Description.Value;
                                    dest.NumberMake.Value = stLink.AppointmentDictionary.NumberMake.Value;
                                    // EhrRusVls373 is assigned as the template's own object,
                                    // whereas the frequency dictionary above is resolved into
                                    // dest's apartment with GetTheSame.
                                    if (stLink.AppointmentDictionary.EhrRusVls373 != null)
                                        dest.EhrRusVls373 = stLink.AppointmentDictionary.EhrRusVls373;
                                    dest.AppointmentGuid.Value = stLink.AppointmentDictionary.AppointmentDictionaryID.Value;
                                    dest.PostAdd = Entities.LocalConfiguration.CurrentPost;
                                    dest.ListOfDestination = lod;
                                    dest.IntakeRegime.Value = stLink.AppointmentDictionary.IntakeRegime.Value;
                                    dest.DaysOfWeek.Value = stLink.AppointmentDictionary.DaysOfWeek.Value;
                                    // ReceptionPeriod and MotorActivity are copied only when the
                                    // template entry has a value.
                                    if (!stLink.AppointmentDictionary.ReceptionPeriod.IsNull)
                                        dest.ReceptionPeriod.Value = stLink.AppointmentDictionary.ReceptionPeriod.Value;
                                    if (!stLink.AppointmentDictionary.MotorActivity.IsNull)
                                        dest.MotorActivity.Value = stLink.AppointmentDictionary.MotorActivity.Value;

                                    // Each medicament link becomes a component holding its dose,
                                    // CTrn and CMnn. Each procedure link below becomes a component
                                    // holding only Procedurer. Both kinds point back to dest.
                                    foreach (BaseObject bo in stLink.AppointmentDictionary.AppointmentDirLinkMedicaments)
                                    {
                                        Entities.APPOINTMENT_DIR_LINK_MEDICAMENT adlm = (Entities.APPOINTMENT_DIR_LINK_MEDICAMENT)bo;
                                        Entities.DESTINATION_COMPONENTS dc = (Entities.DESTINATION_COMPONENTS)dest.DestinationComponentss.AddNewChild();
                                        dc.Dose.Value = adlm.Dose.Value;
                                        dc.CTrn = adlm.CTrn;
                                        dc.CMnn = adlm.CMnn;
                                        dc.Destination = dest;
                                    }
                                    foreach (BaseObject bo in stLink.AppointmentDictionary.AppointmentDirLinkProcedures)
                                    {
                                        Entities.APPOINTMENT_DIR_LINK_PROCEDURE adlp = (Entities.APPOINTMENT_DIR_LINK_PROCEDURE)bo;
                                        Entities.DESTINATION_COMPONENTS dc = (Entities.DESTINATION_COMPONENTS)dest.DestinationComponentss.AddNewChild();
                                        dc.Procedurer = adlp.Procedurer;
                                        dc.Destination = dest;
                                    }
                                } break;
                        }
                    }
                    // The clone is merged into the bound list with Overwrite. The form is then
                    // saved and refreshed, and the report is re-rendered, in that order.
                    ListOfDestination.MergeFrom(lod, MergeOverwriteMode.Overwrite, null);
                    Save();
                    DoRefresh();
                    GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Handles a click on any link of the rendered report. The link's OuterHtml is split on
        /// &amp;, =, ;, | and the double quote, and empty parts are dropped; part 2 names the
        /// action and part 3, where used, holds a prescription GUID. For example, OuterHtml &lt;A
        /// href="do=Edit|GUID"&gt;x&lt;/A&gt; splits into "&lt;A href", "do", "Edit", "GUID" and
        /// "&gt;x&lt;/A&gt;". Fewer than three parts throws IndexOutOfRangeException.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            string[] clickElement =
                ((HtmlElement)sender).OuterHtml.Split(new string[] { "&", "=", ";", "|", "\"" },
                                                       StringSplitOptions.RemoveEmptyEntries);
            // Opens the stock remains available to the division as a list. Nothing on this form is
            // changed or refreshed afterwards.
            if (clickElement[2] == "SkladStatus")
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = String.Format("Остатки отделения {0}", ((Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost).Division.Name.Value);
                parameters.Entity = "STOR.REMAINS";
                Criteria cr = new Criteria();
                // c1 is an Or group over storages issued to LpuMain or to the current division. It
                // is nested in cr together with the Amount greater than 0 condition, and the
                // preferred filter then points at the division's own storages.
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.sipIssuePlace, new StepAs("AKUZ.LPU_ISSUE_PLACE"), Entities.LPU_ISSUE_PLACE.sipLpuMain), new BaseObjectOperand(Entities.LocalConfiguration.LpuMain)));
                c1.Add(new Criterion(new Path(STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.sipIssuePlace, new StepAs("AKUZ.DIVISION_ISSUE_PLACE"), Entities.DIVISION_ISSUE_PLACE.sipDivision), new BaseObjectOperand(((Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost).Division)));
                cr.Add(c1);
                cr.Add(new Criterion(new Path(STOR.Entities.REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
                parameters.HiddenFilterLexem = cr;
                Criteria pLexem = new Criteria();
                pLexem.Add(new Criterion(new Path(STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.sipIssuePlace, new StepAs("AKUZ.DIVISION_ISSUE_PLACE"), Entities.DIVISION_ISSUE_PLACE.sipDivision), new BaseObjectOperand(((Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost).Division)));
                parameters.PreferedFilterLexem = pLexem;
                parameters.SaveListState = false;
                // This is set before the list is opened with these parameters.
                parameters.StyleType = "COLOR_TYPE";
                PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            }
            else if ((string)clickElement[2] == "Edit")
            {
                // Edit loads the prescription by GUID through BaseObject.GetInstance, not through
                // the list's apartment as Extend does. new Guid throws FormatException if part 3
                // is not a GUID.
                Guid ID = new Guid((string)clickElement[3]);
                Entities.DESTINATION dest = (Entities.DESTINATION)PriteTra.Common.BaseObject.GetInstance("AKUZ.DESTINATION", ID);
                CorrectDestination(dest);
            }
            else if ((string)clickElement[2] == "Extend")
            {
                Guid ID = new Guid((string)clickElement[3]);
                // Extend loads the prescription in the list's apartment and fetches only the
                // fields that the checks and the offset k need. It goes ahead only for a
                // prescription with no DateCancel and at least one execution date. The user then
                // fills an APPOINTMENT_PROLONGATION whose Amount is the number of dates to add.
                Entities.DESTINATION dest = (Entities.DESTINATION)ListOfDestination.Apartment.GetInstance("AKUZ.DESTINATION", ID);
                dest.FetchAttributes = new PathsCollection();
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.siaDateCancel));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sichPeriodicity));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.siaFrequency));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sipListOfDestination));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sichDaysOfWeek));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sicDestinationExecutionDates,Entities.DESTINATION_EXECUTION_DATE.siaDateExecution));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sipAppointmentsFrequencyDictionary, Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sipAppointmentsFrequencyDictionary, Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
                dest.Fetch(false);
                if (dest.DateCancel.IsNull && dest.DestinationExecutionDates.Count > 0)
                {
                    // The prolongation is added to the prescription before its form opens, with
                    // post, user and current time already filled in. The form's result replaces
                    // ap, and a null result skips the extension.
                    Entities.APPOINTMENT_PROLONGATION ap = (Entities.APPOINTMENT_PROLONGATION)dest.AppointmentProlongations.AddNewChild();
                    ap.Post = Entities.LocalConfiguration.CurrentPost;
                    ap.Users = Entities.LocalConfiguration.CurrentUser;
                    ap.DateAdd.Value = Entities.LocalConfiguration.GetDateTime();
                    ap = PriteTra.Processes.UI.OpenFormProcess.Run(ap, true, null, this, null) as Entities.APPOINTMENT_PROLONGATION;
                    if (ap != null)
                    {
                        // After the descending sort, ded is the latest execution date, and the
                        // offset k below is counted from it.
                        dest.DestinationExecutionDates.Sort(new LexemList(new Path(Entities.DESTINATION_EXECUTION_DATE.siaDateExecution)), new bool[] { true });
                        Entities.DESTINATION_EXECUTION_DATE ded = (Entities.DESTINATION_EXECUTION_DATE)dest.DestinationExecutionDates[0];
                        int k = 0;
                        // Offset in days from the latest date for the first new date.
                        // Periodicity 0 gives 1, 1 gives 7, 2 gives 10 and 3 gives 2. For 4, k is
                        // the number of days to the next day after the latest date whose bit is
                        // set in DaysOfWeek.
                        if (!dest.Periodicity.IsNull)
                        {
                            // Here Periodicity, when set, is used before the frequency dictionary,
                            // whereas GenerateDays checks the dictionary first. A Periodicity or
                            // IntervalType value without a case leaves k at 0, so the first new
                            // date then falls on the latest existing date.
                            switch (dest.Periodicity.Value)
                            {
                                //1…7 день
                                case 1:
                                    k = 7;
                                    break;
                                //1, 3 … 7 день
                                case 2:
                                    k = 10;
                                    break;
                                case 3:
                                    k = 2;
                                    break;
                                //1 день
                                case 0:
                                    k = 1;
                                    break;
                                //каждый день или заданные дни недели
                                case 4:
                                    int l = 0;
                                    do
                                    {
                                        k++;
                                        // l is the GetDayOfWeak value for the candidate day
                                        // (latest date plus k). The loop stops at the first
                                        // candidate whose value shares a bit with DaysOfWeek, so k
                                        // is at least 1.
                                        l = Entities.DESTINATION.GetDayOfWeak(ded.DateExecution.Date.AddDays(k));
                                    } while ((dest.DaysOfWeek.Value & l) == 0);
                                    break;
                            }
                        }
                        else if(dest.AppointmentsFrequencyDictionary != null)
                        {
                            switch (dest.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                //Дни
                                case 0:
                                    // ++k raises k to 1 before the multiply, so k ends equal to
                                    // Interval. With Interval 3, the first new date is three days
                                    // after the latest.
                                    k = ++k * dest.AppointmentsFrequencyDictionary.Interval.Value;
                                    break;
                                //Недели
                                case 1:
                                    // Weeks give (0 + 7) × Interval; with Interval 2, k is 14 and
                                    // the first new date is two weeks after the latest.
                                    k = (k + 7) * dest.AppointmentsFrequencyDictionary.Interval.Value;
                                    break;
                                //День недели
                                case 2:
                                    int l = 0;
                                    do
                                    {
                                        k++;
                                        l = Entities.DESTINATION.GetDayOfWeak(ded.DateExecution.Date.AddDays(k));
                                    } while ((dest.DaysOfWeek.Value & l) == 0);
                                    break;
                            }
                        }
                        
                        // New dates are generated from the latest date plus k, Amount dates in
                        // all, using the same step rules as the first scheduling.
                        GenerateDays(dest, ded.DateExecution.Date.AddDays(k), ap.Amount.Value); 
                        // The prescription is saved on its own with dest.Save rather than through
                        // the form's Save; the form then refreshes and re-renders.
                        dest.Save();
                        DoRefresh();
                        GetListOfDestinationHtml();
                        MessageBox.Show("Продление", "Назначение продлено", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Назначение закрыто или не началось!", "Продление назначения", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if ((string)clickElement[2] == "Delete")
            {
                Guid ID = new Guid((string)clickElement[3]);
                // Delete acts only on a prescription with no DateCancel; a cancelled one gets no
                // prompt at all. With no execution dates, the prescription is deleted after a Yes.
                // Otherwise the user is asked to cancel it, and the "DestinationCancel" form edits
                // it before it is saved.
                Entities.DESTINATION dest = (Entities.DESTINATION)PriteTra.Common.BaseObject.GetInstance("AKUZ.DESTINATION", ID);
				dest.FetchAttributes = new PathsCollection();
				dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sicDestinationExecutionDates));
				dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sipListOfDestination));

				dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sicDestinationComponentss,Entities.DESTINATION_COMPONENTS.sipCMnn));
				dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sicDestinationComponentss,Entities.DESTINATION_COMPONENTS.sipProcedurer));
				
				dest.FetchAttributes.Add(new Path(Entities.DESTINATION.siaDateCancel));
                dest.FetchAttributes.Add(new Path(Entities.DESTINATION.sipAppointmentsFrequencyDictionary));
                dest.Fetch(true);
                if (dest.DateCancel.IsNull)
                {
                    if (dest.DestinationExecutionDates.Count == 0)
                    {
                        if (MessageBox.Show("Удалить назначение?", "Запрос на удаление", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dest.Delete();
                            DoRefresh();
                            GetListOfDestinationHtml();
                        }
                    }
                    else if (MessageBox.Show("Отменить назначение?", "Запрос на отмену", MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A null result from the cancel form skips the save and the refresh.
                        dest = PriteTra.Processes.UI.OpenFormProcess.Run(dest, true, "DestinationCancel", this, null) as Entities.DESTINATION;
                        if (dest != null)
                        {
                            dest.Save();
                            DoRefresh();
                            GetListOfDestinationHtml();
                        }
                    }
                }
            }
            else if ((string)clickElement[2] == "OpenContextMenu")
            {
                // The menu is shown against panel at the mouse position given in the browser's
                // client coordinates. The browser fills panel from 0,0, so the two coordinate
                // systems match.
                Point elementLocation = new Point(e.ClientMousePosition.X, e.ClientMousePosition.Y);
                tabmenu.Show(panel, elementLocation);
            }
            // ReturnValue false cancels the link's default action on every branch, so the browser
            // stays on the written page.
            e.ReturnValue = false;
        }

        /// <summary>
        /// Opens the edit form on a clone of the prescription. Once the prescription has any
        /// execution dates the form gets the "ReadOnly" mode string, otherwise an empty one. A null
        /// result skips the refresh.
        /// </summary>
        private void CorrectDestination(Entities.DESTINATION destination)
        {
            string correctType = String.Empty;
            destination.FetchAttributes = new PathsCollection();
            destination.FetchAttributes.Add(new Path(Entities.DESTINATION.sicDestinationExecutionDates));
            // Only the execution dates are fetched, since their count is all this method checks.
            destination.Fetch(false);
            if (destination.DestinationExecutionDates.Count != 0)
            {
                correctType = "ReadOnly";
            }
            destination = PriteTra.Processes.UI.OpenFormProcess.Run(destination.Clone(), true, correctType) as Entities.DESTINATION;
            if (destination != null)
            {
                DoRefresh();
                GetListOfDestinationHtml();
            }
        }

        /// <summary>
        /// Writes HTML into the browser, shows it and wires each of its links to Document_Click.
        /// </summary>
        private void SetBrowserText(string s)
        {
            // The control needs a document before OpenNew and Write. Messages are pumped until
            // the blank page has loaded, and only on the first call.
            webBrowser.AllowNavigation = true;
            if (webBrowser.Document == null)
            {
                webBrowser.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                }
                while (webBrowser.IsBusy || webBrowser.Document == null);
            }
            // OpenNew(true) starts a fresh document that replaces the current one in the browser's
            // history, so repeated renders do not add back-history entries.
            webBrowser.Document.OpenNew(true);
            webBrowser.Document.Write(s);
            webBrowser.Visible = true;
            // Links are read after Write, so the click handlers attach to the elements of the page
            // just written; each render wires them again.
            foreach (HtmlElement element in webBrowser.Document.Links)
            {
                element.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        /// <summary>
        /// Adds one diet prescription. The user picks an APPOINTMENT_DIET_DICTIONARY entry, and
        /// DietDestinationCorrectForm, seeded with the event date, supplies DateAdd, EatNumber and
        /// DayNumber. The prescription is built on a clone with the same defaults as a diet link in
        /// DestinationGlassButton_Click, then merged, saved and re-rendered.
        /// </summary>
        private void DietAddButton_Click(object sender, EventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.APPOINTMENT_DIET_DICTIONARY";
            parameters.Context = null;
            parameters.FetchAttributes = null;
            parameters.MultiSelect = false;
            parameters.SaveListState = false;
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(Entities.APPOINTMENT_DIET_DICTIONARY.siaName));
            paths.Add(new Path(Entities.APPOINTMENT_DIET_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.APPOINTMENT_DIET_DICTIONARY.siaClassificationName));
            parameters.FetchAttributes = paths;
            Entities.APPOINTMENT_DIET_DICTIONARY apdd = (Entities.APPOINTMENT_DIET_DICTIONARY)PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters);
            if (apdd != null)
            {
                DietDestinationCorrectForm ddcf = new DietDestinationCorrectForm(apdd, ListOfDestination.AmbulanceEvent.EventDate.Value);
                if (ddcf.ShowDialog(this) == DialogResult.OK)
                {
                    Entities.LIST_OF_DESTINATION lod = (Entities.LIST_OF_DESTINATION)ListOfDestination.Clone();
                    Entities.DESTINATION dest = (Entities.DESTINATION)lod.Destinations.AddNewChild();
                    if (me != null)
                        dest.MedicalExamination = me.GetTheSame<Entities.MEDICAL_EXAMINATION>(dest.Apartment);
                    dest.Name.Value = apdd.Name.Value;
                    dest.Descr.Value = apdd.Description.Value;
                    dest.DataAdd.Value = ddcf.DateAdd;
                    dest.AppointmentGuid.Value = apdd.AppointmentDietDictionaryID.Value;
                    dest.PostAdd = Entities.LocalConfiguration.CurrentPost;
                    dest.ListOfDestination = lod;
                    dest.Frequency.Value = ddcf.EatNumber;
                    dest.NumberMake.Value = ddcf.DayNumber;
                    dest.IntakeRegime.Value = 1;
                    dest.Periodicity.Value = 0;
                    ListOfDestination.MergeFrom(lod, MergeOverwriteMode.Overwrite, null);
                    Save();
                    DoRefresh();
                    GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Adds one prescription from the appointment catalogue, filtered by post and division as
        /// templates are. Unlike the template and diet paths, the date dialog starts at today's
        /// date from LocalConfiguration rather than at the event date.
        /// </summary>
        private void AppointmentButton_Click(object sender, EventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.APPOINTMENT_DICTIONARY";
            parameters.Context = null;
            parameters.AutoSelectNewObject = true;
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaAppointmentName));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.siaDosa));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments,
                      Entities.APPOINTMENT_DIR_LINK_MEDICAMENT.sipDoseView,
                      PHARM.Entities.DOSE_VIEW.siaName));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures,
                      Entities.APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaAppointmentName));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaDescription));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaFrequency));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaNumberMake));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sipEhrRusVls373));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichIntakeRegime));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichPeriodicity));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichAppointmentType));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichReceptionPeriod));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichMotorActivity));
            paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.siaSchemeReception));
			paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sichDaysOfWeek));
                        paths.Add(new Path(Entities.APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));
            parameters.FetchAttributes = paths;
            Criteria pLexem = new Criteria();
            pLexem.Add(new Criterion(new Path(Entities.APPOINTMENT_DICTIONARY.sipPostAdd), new BaseObjectOperand(Entities.LocalConfiguration.CurrentPost)));
            parameters.PreferedFilterLexem = pLexem;
            Criteria hLexem = new Criteria();
            hLexem.Add(new Criterion(new Path(Entities.APPOINTMENT_DICTIONARY.siaDateExclude), new ConstOperand(null)));
            hLexem.Add(new Criterion(new Path(Entities.APPOINTMENT_DICTIONARY.sipDivision), new BaseObjectOperand(((Entities.RESOURCE)Entities.LocalConfiguration.CurrentPost).Division)));
            parameters.HiddenFilterLexem = hLexem;
            parameters.MultiSelect = false;
            parameters.SaveListState = false;
            Entities.APPOINTMENT_DICTIONARY ad = (Entities.APPOINTMENT_DICTIONARY)PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters);
			if(ad != null)
			{
				DateAddForm daf = new DateAddForm(Entities.LocalConfiguration.GetDateTime().Date);
				if(daf.ShowDialog(this) == DialogResult.OK)
                {
                    Entities.LIST_OF_DESTINATION lod = (Entities.LIST_OF_DESTINATION)ListOfDestination.Clone();
                    Entities.DESTINATION dest = (Entities.DESTINATION)lod.Destinations.AddNewChild();
                    if (me != null)
                        dest.MedicalExamination = me.GetTheSame<Entities.MEDICAL_EXAMINATION>(dest.Apartment);
                    dest.DataAdd.Value = daf.DateAdd;
                    dest.Name.Value = ad.AppointmentName.Value;
                    if (!ad.Description.IsNull)
                        dest.Descr.Value = ad.Description.Value;
                    dest.NumberMake.Value = ad.NumberMake.Value;
					// SchemeReception is copied only if the catalogue entry holds a value.
					if(!ad.SchemeReception.IsNull)
                        dest.SchemeReception.Value = ad.SchemeReception.Value;
					if(ad.EhrRusVls373 != null)
					    dest.EhrRusVls373 = ad.EhrRusVls373;
					dest.DaysOfWeek.Value = ad.DaysOfWeek.Value;
					// Without a frequency dictionary, Frequency and Periodicity are copied
					// independently, each when set; the template path needs both set.
					if (ad.AppointmentsFrequencyDictionary != null)
					{
						dest.AppointmentsFrequencyDictionary = ad.AppointmentsFrequencyDictionary.GetTheSame<Entities.APPOINTMENTS_FREQUENCY_DICTIONARY>(dest.Apartment);
					}
					else
					{
						if(!ad.Frequency.IsNull)
							dest.Frequency.Value = ad.Frequency.Value;
						if (!ad.Periodicity.IsNull)
							dest.Periodicity.Value = ad.Periodicity.Value;
					}
                    dest.AppointmentGuid.Value = ad.AppointmentDictionaryID.Value;
                    dest.PostAdd = Entities.LocalConfiguration.CurrentPost;
                    dest.ListOfDestination = lod;
                    dest.IntakeRegime.Value = ad.IntakeRegime.Value;
                    if (!ad.ReceptionPeriod.IsNull)
                        dest.ReceptionPeriod.Value = ad.ReceptionPeriod.Value;
                    if (!ad.MotorActivity.IsNull)
                        dest.MotorActivity.Value = ad.MotorActivity.Value;

					// Components are built as in the template path, and also take Dosa and
					// DoseView when the catalogue link has them.
					foreach (BaseObject bo in ad.AppointmentDirLinkMedicaments)
					{
						#region AppointmentDirLinkMedicament
                		Entities.APPOINTMENT_DIR_LINK_MEDICAMENT adlm = (Entities.APPOINTMENT_DIR_LINK_MEDICAMENT)bo;
                		#endregion
                        Entities.DESTINATION_COMPONENTS dc = (Entities.DESTINATION_COMPONENTS)dest.DestinationComponentss.AddNewChild();
                   		dc.Dose.Value = adlm.Dose.Value;
                        dc.CTrn = adlm.CTrn;
						dc.CMnn = adlm.CMnn;
                        if (!adlm.Dosa.IsNull)
                            dc.Dosa.Value = adlm.Dosa.Value;
                        if(adlm.DoseView != null)
                            dc.DoseView = adlm.DoseView;
						dc.Destination = dest;
                	}
                	foreach (BaseObject bo in ad.AppointmentDirLinkProcedures)
                	{
                		#region AppointmentDirLinkProcedure
                		Entities.APPOINTMENT_DIR_LINK_PROCEDURE adlp = (Entities.APPOINTMENT_DIR_LINK_PROCEDURE)bo;
                		#endregion
                        Entities.DESTINATION_COMPONENTS dc = (Entities.DESTINATION_COMPONENTS)dest.DestinationComponentss.AddNewChild();
						dc.Procedurer = adlp.Procedurer;
						dc.Destination = dest;
					}

					// Same merge, save, refresh and re-render sequence as the other add paths.
					ListOfDestination.MergeFrom(lod, MergeOverwriteMode.Overwrite, null);
					Save();
					DoRefresh();
					GetListOfDestinationHtml();
				}
			}
        }

		/// <summary>
		/// Splits the day (1440 minutes) into Frequency slots whose starts fall on whole hours, as
		/// offsets from dateAdd. A Frequency of zero or less adds no slots, since it is used as a divisor.
		/// Example for 3: before = (1440 - 180) / 3 = 420, already a whole hour, so the slots are
		/// 0–420, 480–900 and 960–1380.
		/// </summary>
		private void GenerateLeftLegsTimeListOfDestination(Entities.DESTINATION_EXECUTION_DATE ded, int Frequency, DateTime dateAdd)
		{
			int restMinutes = 24 * 60;
			int time = Frequency;
			if (time <= 0) return;
			int useTime = 60;
			// before is the slot length: an hour per slot is set aside, the rest of the day is
			// shared out and then rounded down to a whole hour. For 5 slots, (1440 − 300) / 5 =
			// 228, rounded down to 180.
			int before = (restMinutes - useTime * time) / time;
			while ((before % 60) != 0)
			{
				before--;
			}
			// useTime is the gap: the minutes left after all slots, shared out per slot. For 5
			// slots, (1440 − 900) / 5 = 108.
			useTime = (restMinutes - before * time) / time;

			List<Interval> intervalLis = new List<Interval>(time);
			int t = 0;
			// Each slot starts after the previous slot plus the gap, pulled back to a whole hour.
			// For 5 slots this gives 0–180; then t = 288 falls back to 240, giving 240–420; then
			// 480–660, 720–900 and 960–1140.
			for (int i = 0; i < time; i++)
			{
				intervalLis.Add(new Interval(t, t + before));
				t += (before + useTime);
				while ((t % 60) != 0)
				{
					t--;
				}
			}

			// bMinus1 counts the whole hours left after the last slot, and the loop moves the
			// later slots right by 60, 120 and so on minutes to spread them. For 5 slots, (1440 −
			// 1140) / 60 = 5, so slots 1 to 4 move, giving 0–180, 300–480, 600–780, 900–1080 and
			// 1200–1380. For 2 slots, 0–660 and 720–1380 leave one hour and the loop does not run.
			int bMinus1 = ((restMinutes - intervalLis[intervalLis.Count - 1].End) / 60);
			int d = 1;
			for (int i = time - bMinus1 + 1; i < time; i++)
			{
				intervalLis[i].Begin += (60 * d);
				intervalLis[i].End += (60 * d);
                d++;
			}
            
			int destNum = 0;
			// Each slot becomes a DESTINATION_EXECUTION_TIME under the date, with ExecutionType 0
			// and DestinationNumber counting from 1. The times are minutes added to dateAdd, which
			// every caller passes as the date's own DateExecution value.
			foreach (Interval interval in intervalLis)
			{
				Entities.DESTINATION_EXECUTION_TIME det =
					(Entities.DESTINATION_EXECUTION_TIME) ded.AppointmentExecutionTimes.AddNewChild();
				det.AppointmentExecutionDate = ded;
				det.ExecutionType.Value = 0;
                det.TimeBegin.Value = dateAdd.AddMinutes(interval.Begin);
                det.TimeEnd.Value = dateAdd.AddMinutes(interval.End);
                destNum++;
                det.DestinationNumber.Value = destNum;
			}
		}

        /// <summary>
        /// Builds a pharmacy requirement for the bound list. It adds a FARMACY_DOCUMENT to the
        /// event and opens it in a form; a null result returns null before any dates are generated
        /// or saved. It then generates dates and slots for prescriptions with none and NumberType
        /// 0, links prescriptions that have components, saves and refreshes. The callers print the
        /// document it returns.
        /// </summary>
        private Entities.FARMACY_DOCUMENT GenerateLeftLegsDateListOfDestination()
		{
			Entities.LIST_OF_DESTINATION lod = ListOfDestination;

			Entities.FARMACY_DOCUMENT farmacyDocument =
				(Entities.FARMACY_DOCUMENT) ListOfDestination.AmbulanceEvent.FarmacyDocuments.AddNewChild();
			farmacyDocument.AmbulanceEvent = ListOfDestination.AmbulanceEvent;
			farmacyDocument = PriteTra.Processes.UI.OpenFormProcess.Run(farmacyDocument, true, "OpenForm", this,
				new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent, Entities.AMBULANCE_EVENT.sicFarmacyDocuments)) as Entities.FARMACY_DOCUMENT;
			if (farmacyDocument == null) return null;

			foreach (Entities.DESTINATION dest in lod.Destinations)
			{
				// Dates are added to the list's DestinationExecutionDates with Destination set,
				// not to the prescription's collection as in GenerateDays. The first date is
				// DataAdd's date, and daysAdd grows after each one. Example: Periodicity 3,
				// NumberMake 3 and DataAdd on the 10th give the 10th, 12th and 14th.
				if (dest.DestinationExecutionDates.Count == 0 && dest.NumberType.Value == 0)
				{
                    int daysAdd = 0;
                    for (int i = 0; i < dest.NumberMake.Value; i++)
					{
						#region Формирование ListOfDestinationExecution
						Entities.DESTINATION_EXECUTION_DATE ded =
							(Entities.DESTINATION_EXECUTION_DATE)lod.DestinationExecutionDates.AddNewChild();
						ded.ListOfDestination = lod;
                        ded.Destination = dest;
						ded.DateExecution.Value = dest.DataAdd.Date.AddDays(daysAdd);

                        // Only the days and weeks interval types and Periodicity 0 to 3 advance
                        // the date and create slots. Any other value, Periodicity 4 included, puts
                        // every date on the same day with no time slots, and DaysOfWeek is not
                        // consulted here.
                        if (dest.AppointmentsFrequencyDictionary != null)
                        {
                            switch (dest.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                //Дни
                                case 0:
                                    {
                                        daysAdd = ++daysAdd;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.AppointmentsFrequencyDictionary.Amount.Value, ded.DateExecution.Value);
                                    } break;
                                //Недели
                                case 1:
                                    {
                                        daysAdd = daysAdd + 7;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.AppointmentsFrequencyDictionary.Amount.Value, ded.DateExecution.Value);
                                    } break;
                            }
                        }
                        else if (!dest.Periodicity.IsNull)
                        {
                            switch (dest.Periodicity.Value)
                            {
                                //Каждый день (24 ч)
                                case 0:
                                    {
                                        daysAdd = ++daysAdd;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    } break;
                                //Через день (48 ч)
                                case 1:
                                    {
                                        daysAdd = daysAdd + 7;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    } break;
                                //Через два дня (72 ч)
                                case 2:
                                    {
                                        daysAdd = daysAdd + 10;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    } break;
                                //Каждый день с перерывом (Например, 6 часов утра и вечера)
                                case 3:
                                    {
                                        daysAdd = daysAdd + 2;
                                        GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    } break;
                            }
                        }
                        #endregion
					}
				}
				// Linking covers only prescriptions that have components. With OnlyNewDestination
				// set, a prescription is linked only when its first execution date IsNew;
				// otherwise every such prescription is linked, whatever its dates.
				if (dest.DestinationComponentss.Count > 0)
				{
					if (OnlyNewDestination)
					{
						if (dest.DestinationExecutionDates.Count > 0)
						{
							if (dest.DestinationExecutionDates[0].IsNew)
							{
								Entities.FARMACY_DOC_LINK_DESTINATION farmacyDocLinkDesttination =
									(Entities.FARMACY_DOC_LINK_DESTINATION) farmacyDocument.FarmacyDocLinkDestinations.AddNewChild();
								farmacyDocLinkDesttination.FarmacyDocument = farmacyDocument;
								farmacyDocLinkDesttination.Destination = dest;
							}
						}
					}
					else
					{
						Entities.FARMACY_DOC_LINK_DESTINATION farmacyDocLinkDesttination =
							(Entities.FARMACY_DOC_LINK_DESTINATION) farmacyDocument.FarmacyDocLinkDestinations.AddNewChild();
						farmacyDocLinkDesttination.FarmacyDocument = farmacyDocument;
						farmacyDocLinkDesttination.Destination = dest;
					}
				}
			}
			// The form is saved and refreshed before the document is returned, and so before any
			// printing starts.
			Save();
			DoRefresh();
			return farmacyDocument;
		}

		/// <summary>
		/// Prints through Utils.Print with the named template, passing the object that GetTheSame
		/// returns for a null apartment rather than bo itself.
		/// </summary>
		private void PrintShablon(BaseObject bo, string template)
		{
			BaseObject farmacyDocument1 = bo.GetTheSame<BaseObject>(null);
			Utils.Print(farmacyDocument1, template, true, true, false, false);
	   }

		/// <summary>
		/// Prints the requirement for new prescriptions only. If every prescription already has
		/// execution dates, it shows an error and returns before any document is created. Otherwise
		/// it builds the document and prints "requirementNew" under a wait cursor, which finally
		/// restores even when printing throws, then re-renders.
		/// </summary>
		private void PrintbillNew_Click(object sender, EventArgs e)
		{
			OnlyNewDestination = true;
			Entities.LIST_OF_DESTINATION lod = ListOfDestination;
			bool isNewDestination = false;
			foreach (Entities.DESTINATION dest in lod.Destinations)
			{
				if (dest.DestinationExecutionDates.Count == 0)
				{
					isNewDestination = true;
					break;
				}
			}
			if (!isNewDestination)
			{
				MessageBox.Show("Новых назначений нет", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			Entities.FARMACY_DOCUMENT farmacyDocument = GenerateLeftLegsDateListOfDestination();
            if (farmacyDocument != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    PrintShablon(farmacyDocument, "requirementNew");
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                GetListOfDestinationHtml();
            }
		}

		private void PrintbillAll_Click(object sender, EventArgs e)
		{
			// Works like PrintbillNew_Click with the "requirementAll" template, but with no check
			// for new prescriptions and with OnlyNewDestination false, so every prescription with
			// components is linked.
			OnlyNewDestination = false;
			Entities.FARMACY_DOCUMENT farmacyDocument = GenerateLeftLegsDateListOfDestination();
            if (farmacyDocument != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    PrintShablon(farmacyDocument, "requirementAll");
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                GetListOfDestinationHtml();
            }
		}

        /// <summary>
        /// Expands each prescription that has no execution dates, NumberType 0 and a NumberMake
        /// into NumberMake dates starting at its DataAdd date. It then saves once for the whole
        /// list and re-renders; prescriptions that already have dates are left as they are.
        /// </summary>
        private void SaveListOfDestination(object sender, EventArgs e)
        {
            foreach (Entities.DESTINATION dest in ListOfDestination.Destinations)
            {
                if (dest.DestinationExecutionDates.Count == 0 && dest.NumberType.Value == 0 && !(dest.NumberMake.IsNull))
                {
                    GenerateDays(dest, dest.DataAdd.Date, dest.NumberMake.Value);
                }
            }
            Save();
            DoRefresh();
            GetListOfDestinationHtml();
        }

        /// <summary>
        /// Adds count execution dates to dest, starting at startDay, each with time slots when a
        /// slot count is known. days is the running offset from startDay: each date is startDay +
        /// days, moved to an allowed weekday when the branch below says so, and days then grows by
        /// the schedule's step. Called from SaveListOfDestination and from the Extend action.
        /// </summary>
        private void GenerateDays(Entities.DESTINATION dest, DateTime startDay, int count)
        {
            int days = 0;
            for (int i = 0; i < count; i++)
            {
                #region Формирование ListOfDestinationExecution
                Entities.DESTINATION_EXECUTION_DATE ded =
                    (Entities.DESTINATION_EXECUTION_DATE)dest.DestinationExecutionDates.AddNewChild();
                ded.ListOfDestination = ListOfDestination;
                DateTime execDate = startDay.Date.AddDays(days);
                // In the AppointmentDirectory mode, or with no Periodicity, or with Periodicity 4,
                // the date moves forward a day at a time until its GetDayOfWeak value is in the
                // DaysOfWeek mask. A DaysOfWeek of 0 ends the loop at once and keeps the date.
                // Outside that mode, Periodicity 0 to 3 keep the date as computed.
                if (PharmacologistClientModule.AppointmentDirectory)
                {
                    if ((dest.DaysOfWeek.Value & Entities.DESTINATION.GetDayOfWeak(execDate)) == 0)
                    {
                        while (dest.DaysOfWeek.Value != 0 && (dest.DaysOfWeek.Value & Entities.DESTINATION.GetDayOfWeak(execDate)) == 0)
                        {
                            execDate = execDate.AddDays(1);
                        }
                    }
                    ded.DateExecution.Value = execDate;
                }
                else if (!dest.Periodicity.IsNull && dest.Periodicity.Value != 4)
                {
                    ded.DateExecution.Value = execDate;
                }
                else
                {
                    if ((dest.DaysOfWeek.Value & Entities.DESTINATION.GetDayOfWeak(execDate)) == 0)
                    {
                        while (dest.DaysOfWeek.Value != 0 && (dest.DaysOfWeek.Value & Entities.DESTINATION.GetDayOfWeak(execDate)) == 0)
                        {
                            execDate = execDate.AddDays(1);
                        }
                    }
                    ded.DateExecution.Value = execDate;
                }

                // The step comes from the frequency dictionary when there is one, else from
                // Periodicity. Examples from the 10th with count 3: days with Interval 2 gives the
                // 10th, 12th and 14th; weeks with Interval 1 gives the 10th, 17th and 24th;
                // Periodicity 2 gives the 10th, 20th and 30th. With neither, days stays 0 and
                // every date falls on one day.
                if (dest.AppointmentsFrequencyDictionary != null)
                {
                    switch (dest.AppointmentsFrequencyDictionary.IntervalType.Value)
                    {
                        //Дни
                        case 0:
                            days = days + dest.AppointmentsFrequencyDictionary.Interval.Value;
                            break;
                        //Недели
                        case 1:
                            days = days + 7 * dest.AppointmentsFrequencyDictionary.Interval.Value;
                            break;
                        //День недели
                        case 2:
                            // For day-of-week steps, d counts the days from the date just placed
                            // to the next day whose GetDayOfWeak value is in DaysOfWeek, and that
                            // count is added to days.
                            int d = 0;
                            int day = 0;
                            do
                            {
                                d++;
                                day = Entities.DESTINATION.GetDayOfWeak(execDate.AddDays(d));
                            } while ((dest.DaysOfWeek.Value & day) == 0);
                            days += d;
                            break;
                    }
                }
                else if (!dest.Periodicity.IsNull)
                {
                    switch (dest.Periodicity.Value)
                    {
                        //Каждый день (24 ч)
                        case 0:
                            days = ++days;
                            break;
                        //Через день (48 ч)
                        case 1:
                            days = days + 7;
                            break;
                        //Через два дня (72 ч)
                        case 2:
                            days = days + 10;
                            break;
                        //Каждый день с перерывом (Например, 6 часов утра и вечера)
                        case 3:
                            days = days + 2;
                            break;
                        //Каждый день или заданные дни недели (48 ч)
                        case 4:
                            int d = 0;
                            int day = 0;
                            do
                            {
                                d++;
                                day = Entities.DESTINATION.GetDayOfWeak(execDate.AddDays(d));
                            } while ((dest.DaysOfWeek.Value & day) == 0);
                            days += d;
                            break;
                    }
                }
                //генерация временных интервалов
                if (PharmacologistClientModule.AppointmentDirectory && dest.AppointmentsFrequencyDictionary != null)
                {
                    GenerateLeftLegsTimeListOfDestination(ded, dest.AppointmentsFrequencyDictionary.Amount.Value, ded.DateExecution.Value);
                }
                else if (!dest.Frequency.IsNull)
                {
                    GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                }
                #endregion
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the event's medicaments in the "EventMed" form on a clone of the event.
        /// MedicamentsButton_Click does the same from the toolbar button.
        /// </summary>
        private void MedEvent_Click(object sender, EventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run(ListOfDestination.AmbulanceEvent.Clone(), true, "EventMed", this,
                                                  new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent));
        }

        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run(ListOfDestination.AmbulanceEvent.Clone(), true, "EventMed", this,
                                                  new Path(Entities.LIST_OF_DESTINATION.sipAmbulanceEvent));
        }

        /// <summary>
        /// Context menu built in the constructor, attached to panel and also shown from
        /// Document_Click.
        /// </summary>
        private ContextMenuStrip tabmenu;
        #region Освобождение ресурсов

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container when disposing, then lets the base form release the
			// rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion

        #region Код конструктора формы

        /// <summary>
        /// Designer container. InitializeComponent does not create it, so it may stay null, which
        /// the null check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows the rendered report. SetBrowserText makes it visible, and GetListOfDestinationHtml
        /// hides it when the report text is empty.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox DivisionTextBox;
        private System.Windows.Forms.Panel panel;
        /// <summary>
        /// Large "no prescriptions" label in panel, under the browser; GetListOfDestinationHtml
        /// shows it when the report is empty.
        /// </summary>
        private System.Windows.Forms.Label labelNoDestination;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox HospitalisationDateTextBox;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        /// <summary>
        /// Enabled in RefreshData only when TreatmentHelperClientModule is loaded; its click
        /// handler is wired in InitializeComponent, while the menu items are wired in the
        /// constructor.
        /// </summary>
        private PriteTra.UI.GlassButton MedicamentsButton;

        /// <summary>
        /// Designer layout: a header of disabled, ForceReadOnly text boxes with their labels sits
        /// above a group box whose panel holds the browser and the empty-report label, with
        /// MedicamentsButton at the top right. The form itself is ForceReadOnly and has a minimum
        /// size of 755 × 605.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel = new System.Windows.Forms.Panel();
            this.labelNoDestination = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HospitalisationDateTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicamentsButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel);
            this.groupBox1.Location = new System.Drawing.Point(3, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 514);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelNoDestination);
            this.panel.Controls.Add(this.webBrowser);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(3, 16);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(738, 495);
            this.panel.TabIndex = 10;
            // 
            // labelNoDestination
            // 
            this.labelNoDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNoDestination.AutoSize = true;
            this.labelNoDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelNoDestination.Location = new System.Drawing.Point(171, 207);
            this.labelNoDestination.Name = "labelNoDestination";
            this.labelNoDestination.Size = new System.Drawing.Size(401, 55);
            this.labelNoDestination.TabIndex = 10;
            this.labelNoDestination.Text = "Назначений нет";
            this.labelNoDestination.Visible = false;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(738, 495);
            this.webBrowser.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Номер истории болезни";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Ф.И.О. пациента";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Дата рождения";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Текущее нахождение";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Enabled = false;
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(340, 6);
            this.FIOTextBox.Multiline = true;
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(403, 20);
            this.FIOTextBox.TabIndex = 1;
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Enabled = false;
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(141, 32);
            this.BirthdayTextBox.Multiline = true;
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(159, 20);
            this.BirthdayTextBox.TabIndex = 2;
            // 
            // DivisionTextBox
            // 
            this.DivisionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionTextBox.Enabled = false;
            this.DivisionTextBox.ForceReadOnly = true;
            this.DivisionTextBox.Location = new System.Drawing.Point(141, 62);
            this.DivisionTextBox.Multiline = true;
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.Size = new System.Drawing.Size(481, 20);
            this.DivisionTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(339, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Дата госпитализации";
            // 
            // HospitalisationDateTextBox
            // 
            this.HospitalisationDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HospitalisationDateTextBox.Enabled = false;
            this.HospitalisationDateTextBox.ForceReadOnly = true;
            this.HospitalisationDateTextBox.Location = new System.Drawing.Point(463, 32);
            this.HospitalisationDateTextBox.Multiline = true;
            this.HospitalisationDateTextBox.Name = "HospitalisationDateTextBox";
            this.HospitalisationDateTextBox.Size = new System.Drawing.Size(159, 20);
            this.HospitalisationDateTextBox.TabIndex = 3;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Enabled = false;
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(141, 6);
            this.NumberTextBox.Multiline = true;
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.ReadOnly = true;
            this.NumberTextBox.Size = new System.Drawing.Size(94, 20);
            this.NumberTextBox.TabIndex = 0;
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentsButton.BackColor = System.Drawing.Color.Transparent;
            this.MedicamentsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MedicamentsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MedicamentsButton.ForeColor = System.Drawing.Color.Black;
            this.MedicamentsButton.GlowColor = System.Drawing.Color.Teal;
            this.MedicamentsButton.Image = global::AKUZ.Client.Properties.Resources.AddMedicaments;
            this.MedicamentsButton.Location = new System.Drawing.Point(712, 59);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new System.Drawing.Size(32, 29);
            this.MedicamentsButton.TabIndex = 9;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // HospitalListDestCorrectFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicamentsButton);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.DivisionTextBox);
            this.Controls.Add(this.HospitalisationDateTextBox);
            this.Controls.Add(this.BirthdayTextBox);
            this.Controls.Add(this.FIOTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.ForceReadOnly = true;
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(755, 605);
            this.Name = "HospitalListDestCorrectFormNew";
            this.Size = new System.Drawing.Size(755, 605);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// A time slot in minutes from the start of the execution date. Begin and End are settable
        /// because GenerateLeftLegsTimeListOfDestination moves the later slots after building them.
        /// </summary>
        private class Interval
        {
            public Interval(int b, int e)
            {
                Begin = b;
                End = e;
            }

            public int Begin { get; set; }
            public int End { get; set; }
        }
    }
}
