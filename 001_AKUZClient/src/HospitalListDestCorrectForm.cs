/*
 * Lets a user correct a hospital patient's list of prescriptions (destinations). The user finds a
 * medical-card registration by number and year, and the form binds to that registration's
 * LIST_OF_DESTINATION. It then renders the list as HTML through a report template that the
 * constructor loads. Links in the rendered page call back into Document_Click, which edits,
 * extends, cancels, deletes or schedules a single destination. A context menu adds destinations
 * from templates, from the appointment dictionary or as diets, generates execution dates and
 * prints pharmacy requirements. Each change follows the same order: change the data, Save,
 * DoRefresh, then GetListOfDestinationHtml to redraw the page. GenerateDays and
 * GenerateLeftLegsTimeListOfDestination build execution dates and the hourly time slots inside
 * each date.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Client.DataForms.Doctor.Appointments;
    using AKUZ.Client.DataForms.MedicalCardRegistration;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Bases;
    using PriteTra.Common.Collections;
    using PriteTra.Common.UI;
    using PriteTra.Container.UI;
    using PriteTra.Data.Access.Sql;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.Report;
    using PriteTra.UI;
    using PriteTra.UI.BrightIdeaSoftware;
    using PriteTra.UI.Collections;
    using PriteTra.UI.Common;
    using PriteTra.UI.Tabs;
    using PriteTra.Utils;
    using PHARM.Entities;
    using STOR.Entities;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using VCLib.SDProcessing;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    using POST = AKUZ.Entities.POST;

    /// <summary>
    /// Класс карточки на корректировку списка назначений.
    /// </summary>
    public class HospitalListDestCorrectForm : AKUZDataForm
    {
        /// <summary>
        /// Context menu built in the constructor and attached to the panel. Document_Click also
        /// shows it at the mouse position when a page link carries the OpenContextMenu action, so
        /// both routes offer the same add, schedule and print commands.
        /// </summary>
        private ContextMenuStrip tabmenu;
        /// <summary>
        /// Set by the two print handlers just before GenerateLeftLegsDateListOfDestination runs.
        /// When true, only destinations whose first execution date is still new are linked to the
        /// pharmacy document. When false, every destination with components is linked.
        /// </summary>
        private bool OnlyNewDestination;
        /// <summary>
        /// Путь к файлу с отчетом.
        /// </summary>
        private readonly PathsCollection ReportPC;

        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Shows the HTML produced from the report template. SetBrowserText fills it, and
        /// GetListOfDestinationHtml hides it when the report text comes out empty.
        /// </summary>
        private WebBrowser webBrowser;
        private Label label1;
        /// <summary>
        /// Search input: a medical card number, optionally followed by a slash and a child number.
        /// RefreshData fills it once from the bound list, and Enter in it runs the search.
        /// </summary>
        private TextBox SearchtextBox;
        /// <summary>
        /// Holds years from 2012 to the current year; the chosen year limits the event date range
        /// of the search.
        /// </summary>
        private ComboBox YearcomboBox;
        private GlassButton SearchButton;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// The four DbcTextBox fields are read-only and bound in CustomInitControls through paths
        /// that start at the list's ambulance event.
        /// </summary>
        private DbcTextBox FIOTextBox;
        private DbcTextBox BirthdayTextBox;
        private DbcTextBox DivisionTextBox;
        private Panel panel;
        /// <summary>
        /// Large label shown in place of the browser when the report text is empty.
        /// </summary>
        private Label labelNoDestination;
        private Label label5;
        private DbcTextBox HospitalisationDateTextBox;
        /// <summary>
        /// Enabled only while TreatmentHelperClientModule reports that it is loaded; RefreshData
        /// checks this on every refresh.
        /// </summary>
        private GlassButton MedicamentsButton;

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="schemaComponent">Компонент схемы.</param>
        public HospitalListDestCorrectForm(VCLib.ISchemaComponent schemaComponent)
        {
            // InitializeComponent runs first because the menu below is attached to this.panel,
            // which exists only after the designer code has created it.
            this.InitializeComponent();
            // Assigned before the report parsing below, which looks up the schema component of
            // this form to get a provider.
            this.SchemaComponent = schemaComponent;

            // Each menu item's Click is wired to the same handler the matching command would use
            // elsewhere in this form.
            this.tabmenu = new ContextMenuStrip();
            this.tabmenu.Items.Add("Добавить назначение по шаблону").Click += this.DestinationGlassButton_Click;
            this.tabmenu.Items.Add("Добавить назначение из справочника").Click
                += this.AppointmentButton_Click;
            this.tabmenu.Items.Add("Добавить диету").Click += this.DietAddButton_Click;
            // This command runs SaveListOfDestination, which generates execution dates for
            // duration-type destinations that have none and then saves.
            this.tabmenu.Items.Add("НАЗНАЧИТЬ ВЫПОЛНЕНИЕ").Click += this.SaveListOfDestination;
            // In a ContextMenuStrip, adding the text "-" creates a separator rather than a
            // clickable item.
            this.tabmenu.Items.Add("-");
            // Both print items end in GenerateLeftLegsDateListOfDestination. They differ only in
            // the OnlyNewDestination flag they set and the template they print.
            this.tabmenu.Items.Add("Печать требования (новые назначения)").Click += this.PrintbillNew_Click;
            this.tabmenu.Items.Add("Печать требования (весь лист)").Click += this.PrintbillAll_Click;
            this.panel.ContextMenuStrip = this.tabmenu;

            //Загрузка отчета.
            string filePath = null;
            // Only the first configuration entry returned for "GlobalDestination" is used, because
            // the break leaves the loop after it. If no entry comes back, filePath stays null.
            foreach (REPORTS_CONFIG rc in GetTemplateConfigProcess.Run("GlobalDestination"))
            {
                filePath = FileReaderHandler.GetDefaultReportFilePath();
                // The template path is resolved relative to the folder of the default report file.
                // For example, a default file "dir/default" and a TemplatePath of "sub/list.html"
                // give "dir/sub/list.html".
                filePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), rc.TemplatePath.Value);
                break;
            }

            // The template bytes are wrapped as HTML-format ReportData and parsed against the
            // LIST_OF_DESTINATION description. ParseFile returns in rpc the attribute paths that
            // the template reads.
            byte[] file = System.IO.File.ReadAllBytes(filePath);
            Type format = typeof(VCLib.Reporting.HtmlFormat);
            ReportData reportData = new ReportData(file, System.IO.Path.GetFileName(filePath), format);
            PathsCollection rpc;
            ReportSaveHandler.ParseFile(
                BaseObject.GetObjectDescription("AKUZ.LIST_OF_DESTINATION"),
                reportData,
                format,
                PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider,
                out rpc);
            // The parsed paths are kept only when parsing produced them. GetRequiredAttributes
            // then adds ReportPC, so the list's required attributes also cover the values the
            // report needs.
            if (rpc != null)
            {
                this.ReportPC = new PathsCollection();
                this.ReportPC.Add(rpc);
            }

        }
        /// <summary>
        /// Текст поиска.
        /// </summary>
        private string searchText = string.Empty;

        /// <summary>
        /// Первое обновление.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Перечень назначений.
        /// </summary>
        private LIST_OF_DESTINATION ListOfDestination
        {
            get
            {
                // Casts whatever object the form is bound to; it is null while nothing is bound,
                // and an object of another type makes the cast throw.
                return (LIST_OF_DESTINATION)this.DataObjectAtPath;
            }
        }

        #region переопределенные методы AKUZDataForm
        /// <summary>
        /// Ручная инициализация контектолов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each path casts the ambulance event to AKUZ.EMERGENCY_EVENT with StepAs before it
            // reaches the patient, the card registration or the division. Connect then ties the
            // text box to the form's data binding.
            this.FIOTextBox.SetDataPath(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            this.Connect(FIOTextBox);

            this.BirthdayTextBox.SetDataPath(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            this.Connect(BirthdayTextBox);

            this.HospitalisationDateTextBox.SetDataPath(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaEventDate));
            this.Connect(HospitalisationDateTextBox);

            // The division shown is the current division of the registration's movement, not the
            // division the patient was admitted to.
            this.DivisionTextBox.SetDataPath(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipCurrentDivision, DIVISION.siaName));
            this.Connect(DivisionTextBox);

            // Years run from 2012 through the year of LocalConfiguration.GetDateTime(). For
            // example, a current year of 2015 gives the four items 2012, 2013, 2014 and 2015.
            int endYear = LocalConfiguration.GetDateTime().Year;
            for (int i = 2012; i <= endYear; i++)
            {
                this.YearcomboBox.Items.Add(i.ToString());
            }
            // Selects the item whose text equals the current year.
            foreach (var item in this.YearcomboBox.Items)
            {
                if (item.ToString() == endYear.ToString())
                {
                    this.YearcomboBox.SelectedItem = item;
                    break;
                }
            }
            // The last index is set afterwards. Because the fill is ascending, that item is also
            // the current year, so the current year ends up selected either way.
            this.YearcomboBox.SelectedIndex = this.YearcomboBox.Items.Count - 1;
        }

        /// <summary>
        /// Обновление данных на форме.
        /// </summary>
        public override void RefreshData()
        {
            // The medicaments button state is updated on every refresh, before the base refresh
            // runs.
            MedicamentsButton.Enabled = TreatmentHelperClientModule.IsLoaded();
            base.RefreshData();
            // The search text fill and the first render happen only once. Later refreshes keep
            // whatever the user typed and rely on each handler calling GetListOfDestinationHtml
            // itself.
            if (this.firstRefresh == true)
            {
                this.firstRefresh = false;
                if (this.ListOfDestination != null)
                {
                    EMERGENCY_EVENT ee = this.ListOfDestination.AmbulanceEvent as EMERGENCY_EVENT;
                    if (ee != null)
                    {
                        // Only the card number is written, with no "/child" suffix. Searching
                        // again with this text therefore takes the branch that filters by a fixed
                        // movement type.
                        this.SearchtextBox.Text = ee.MedicalcardRegistration.MedCardNumber.Value.ToString();
                    }
                    this.GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Получение списка обязательных атрибутов.
        /// </summary>
        /// <param name="context">Контекст обязательных атрибутов.</param>
        /// <returns>Список обязательных атрибутов.</returns>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extends the base paths with everything the HTML report and the click handlers read.
            // These include destinations, components with trade and MNN names, doses, procedures,
            // execution dates, pharmacy document links, the author's worker and speciality,
            // patient and registration fields, and frequency dictionary values.
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, Step.All));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCTrn, C_TRN.siaNameRus));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCTrn, C_TRN.siaNameEng));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameRus));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameEng));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.siaDose));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.siaDosa));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipDoseView));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipProcedurer, MEDICAL_SERVICE.siaName));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipDestination, DESTINATION.siaDateCancel));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipDestination, DESTINATION.sicDestinationComponentss));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationComponentss, Step.All));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicDestinationExecutionDates, Step.All));
            // Execution dates are requested both under each destination and directly on the list.
            // GenerateDays adds dates to a destination's collection, while
            // GenerateLeftLegsDateListOfDestination adds them to the list's collection.
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinationExecutionDates, Step.All));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicFarmacyDocLinkDestinations, FARMACY_DOC_LINK_DESTINATION.sipFarmacyDocument, FARMACY_DOCUMENT.siaDateCreate));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sicFarmacyDocLinkDestinations, FARMACY_DOC_LINK_DESTINATION.sipFarmacyDocument, FARMACY_DOCUMENT.siaDocNumber));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.siaDateCancel));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipPostAdd, POST.sipWorker, WORKER.siaFIO));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipPostAdd, RESOURCE.sipSpeciality));
            result.Add(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            result.Add(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
            result.Add(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
            result.Add(new Path(LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));

            // ReportPC is null when template parsing returned no paths; only the fixed paths above
            // are added then.
            if (this.ReportPC != null)
            {
                result.Add(this.ReportPC);
            }

            return result;
        }
        #endregion

        #region обработчики событий
        /// <summary>
        ///  Обработчик события "нажатие кнопки поиск".
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Событие</param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // With empty text or no selected year the click does nothing and shows no message.
            if (this.SearchtextBox.Text.Length != 0 && YearcomboBox.SelectedItem != null)
            {
                this.searchText = this.SearchtextBox.Text;

                int mcn = 0;
                int hn = 0;

                // Input is "number" or "number/child number". Empty parts are dropped, so "123/"
                // yields one part and "/" yields none, which returns silently.
                String[] array = this.searchText.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                if (array.Length == 0)
                {
                    return;
                }

                Criteria search = new Criteria();
                // Exactly two parts: for "123/2", the 2 becomes hn and the search requires a child
                // registration with child number 2. A non-numeric second part shows an input error
                // and stops.
                if (array.Length == 2)
                {
                    if (Int32.TryParse(array[1], out hn))
                    {
                        var childCondition = new Criteria();
                        childCondition.Add(new Criterion(CHILD_REGISTRATION.sichChildNumber, new ConstOperand(hn)));
                        search.Add(new CriterionChildExists() { Path = new Path(MEDICALCARD_REGISTRATION.sicChildRegistration), EntityName = "AKUZ.CHILD_REGISTRATION", Condition = childCondition });
                    }
                    else
                    {
                        MessageBox.Show("Ошибка ввода номера истории болезни.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // Any other part count, including a single number or "1/2/3", narrows the
                    // search to a fixed movement type object from VCLib.ENTITIES. Only the first
                    // part is used as the card number.
                    search.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019, null)));
                }

                // The first part must parse as an int; for example "12a" shows the input error and
                // stops.
                if (Int32.TryParse(array[0], out mcn))
                {
                    search.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(mcn)));
                }
                else
                {
                    MessageBox.Show("Ошибка ввода номера истории болезни.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // For the year text "2015", dt1 is 2015-01-01 and dt2 is 2015-12-31, and both
                // bounds are inclusive on the emergency event date. Substring(0, 4) relies on
                // every item being a four-digit year.
                DateTime dt1 = new DateTime(Convert.ToInt32(this.YearcomboBox.Text.Substring(0, 4)), 1, 1);
                DateTime dt2 = dt1.AddYears(1).AddDays(-1);
                search.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(dt1), CriterionOperator.GreaterOrEqual));
                search.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(dt2), CriterionOperator.LessOrEqual));
                // Matches are also limited to registrations whose division belongs to a branch of
                // the configured main LPU.
                search.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                Query query = new Query("AKUZ.MEDICALCARD_REGISTRATION", search);
                PathsCollection returnAttributes = new PathsCollection();
                // The return path reaches the list of destinations through the emergency event, so
                // each result carries the list reference that the branches below test and bind to.
                returnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent));
                query.ReturnAttributes = returnAttributes;

                QueryResult qr = query.Run();

                // Zero matches show an information message. One match is used directly. More than
                // one lets the user choose in a modal list.
                if (qr.Count == 0)
                {
                    MessageBox.Show("Не найдена история болезни с таким номером", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (qr.Count == 1)
                {
                    MEDICALCARD_REGISTRATION mr = (MEDICALCARD_REGISTRATION)qr[0];

                    // When the event has no list, the user is asked whether to create one; No
                    // returns without touching the form. Yes creates a new LIST_OF_DESTINATION in
                    // the registration's apartment, links it to the event in both directions, and
                    // saves the registration.
                    if (mr.EmergencyEvent.ListOfDestination == null)
                    {
                        if (MessageBox.Show("У истории болезни отсутствует лист назначений. Создать лист назначений?", "Информация", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            return;

                        mr.EmergencyEvent.ListOfDestination = (LIST_OF_DESTINATION)mr.Apartment.GetInstance("AKUZ.LIST_OF_DESTINATION", true);
                        mr.EmergencyEvent.ListOfDestination.AmbulanceEvent = mr.EmergencyEvent;
                        mr.Save();
                    }

                    // Binding order: set DataObject, DoRefresh to reload the bound controls, then
                    // render the report for the new list.
                    this.DataObject = mr.EmergencyEvent.ListOfDestination;
                    this.DoRefresh();
                    this.GetListOfDestinationHtml();
                    return;
                }
                else
                {
                    // The hidden filter reuses the search criteria, so the picker shows only the
                    // matches found above. MultiSelect is off, so it returns one registration or
                    // null.
                    var p = new StandardListFormParameters();
                    p.Entity = "AKUZ.MEDICALCARD_REGISTRATION";
                    p.HiddenFilterLexem = search;
                    p.MultiSelect = false;
                    PathsCollection fetchAttributes = new PathsCollection();
                    fetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent));
                    p.FetchAttributes = fetchAttributes;

                    MEDICALCARD_REGISTRATION mrc = OpenListProcess.OpenListModal(p) as MEDICALCARD_REGISTRATION;

                    // Closing the picker without a choice leaves the form unchanged.
                    if (mrc != null)
                    {
                        if (mrc.EmergencyEvent.ListOfDestination == null)
                        {
                            if (MessageBox.Show("У истории болезни отсутствует лист назначений. Создать лист назначений?", "Информация", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                return;

                            // Creates and links the list in the same way as the single-match
                            // branch.
                            mrc.EmergencyEvent.ListOfDestination = (LIST_OF_DESTINATION)mrc.Apartment.GetInstance("AKUZ.LIST_OF_DESTINATION", true);
                            mrc.EmergencyEvent.ListOfDestination.AmbulanceEvent = mrc.EmergencyEvent;
                            mrc.Save();
                        }

                        this.DataObject = mrc.EmergencyEvent.ListOfDestination;
                        this.DoRefresh();
                        this.GetListOfDestinationHtml();
                    }
                }
            }
        }

        #region 
        /// <summary>
        /// Получение значения хтмл страницы.
        /// </summary>
        private void GetListOfDestinationHtml()
        {
            // Renders the currently bound list through the "GlobalDestination" template and
            // switches between the browser and the label.
            var listOfDestination = this.ListOfDestination;
            string s = this.GetReportText(listOfDestination, "GlobalDestination");
            // An empty report shows the "no prescriptions" label and hides the browser with the
            // last page.
            if (s.Length == 0)
            {
                this.labelNoDestination.Enabled = true;
                this.labelNoDestination.Visible = true;
                this.webBrowser.Visible = false;
            }
            else
            {
                this.labelNoDestination.Enabled = false;
                this.labelNoDestination.Visible = false;
                // SetBrowserText also makes the browser visible again after an earlier empty
                // report hid it.
                this.SetBrowserText(s);
            }
        }

        /// <summary>
        /// Вывод текста отчета.
        /// </summary>
        /// <param name="obj">Объект сформированного отчета.</param>
        /// <param name="templateName">Шаблон отчета.</param>
        /// <returns>Текст отчета</returns>
        private string GetReportText(object obj, string templateName)
        {
            // The report result is cast to a list of ReportResult. Only the first entry is used,
            // and it is decoded with that entry's own Encoding.
            var results = (List<VCLib.Common.Collections.ReportResult>)Utils.GenerateReport(obj, templateName);
            var result = results[0];
            return result.Encoding.GetString(result.Content);
        }

        #endregion

        /// <summary>
        /// Обработчик события "нажатие кнопки Список назначений по шаблону".
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Событие</param>
        private void DestinationGlassButton_Click(object sender, EventArgs e)
        {
            // Opens a modal picker of standard appointment templates and turns the chosen
            // template's links into new destinations on this list.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.STANDART_APPOINTMENT_DICTIONARY";
            p.Context = null;
            p.FetchAttributes = null;

            // Fetch paths cover both link kinds through StepAs. Diet links bring the diet name,
            // description, day number and meal number. Component links bring the dictionary
            // appointment's schedule fields, medicaments and procedures, which the loop below
            // copies.
            PathsCollection tempPC = new PathsCollection();
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.siaAppointmentName));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.siaDescription));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.sipAppointmentDietDictionary, APPOINTMENT_DIET_DICTIONARY.siaName));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.sipAppointmentDietDictionary, APPOINTMENT_DIET_DICTIONARY.siaDescription));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.siaDayNumber));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.siaEatNumber));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.siaAppointmentName));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichMotorActivity));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichReceptionPeriod));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.siaDescription));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.siaFrequency));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.siaNumberMake));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sipEhrRusVls373));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichIntakeRegime));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichPeriodicity));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichDaysOfWeek));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sichAppointmentType));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn, C_TRN.siaNameEng));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn, C_TRN.siaNameRus));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn, C_MNN.siaNameEng));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn, C_MNN.siaNameRus));
            tempPC.Add(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks, new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures, APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer));
            p.FetchAttributes = tempPC;

            // Templates authored by the current post are preferred. The hidden filter shows only
            // templates with no DateExclude that belong to the current post's division.
            var r = new Criteria();
            r.Add(new Criterion(new Path(STANDART_APPOINTMENT_DICTIONARY.sipPostAdd), new BaseObjectOperand(LocalConfiguration.CurrentPost, null)));
            p.PreferedFilterLexem = r;

            var c = new Criteria();
            c.Add(new Criterion(new Path(STANDART_APPOINTMENT_DICTIONARY.siaDateExclude), new ConstOperand((ConstOperand)null)));
            c.Add(new Criterion(new Path(STANDART_APPOINTMENT_DICTIONARY.sipDivision), new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division, null)));

            p.HiddenFilterLexem = c;
            p.MultiSelect = false;
            p.SaveListState = false;

            var result = (STANDART_APPOINTMENT_DICTIONARY)OpenListProcess.OpenListModal(p);
            if (result != null)
            {
                // The date dialog starts at the event date of the list's ambulance event. Its
                // DateAdd becomes the DataAdd of every destination created below.
                DateAddForm form =
                    new DateAddForm(((EVENT_BASE)this.ListOfDestination.AmbulanceEvent).EventDate.Value, new DateTime());

                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // New destinations are built on the object returned by Clone. The form's own
                    // list changes only through the MergeFrom call after all links are processed.
                    LIST_OF_DESTINATION tempListOfDest = (LIST_OF_DESTINATION)this.ListOfDestination.Clone();


                    // The link type is chosen by the entity description name. Links of any other
                    // type add no destination.
                    foreach (STANDART_LINK item in result.StandartLinks)
                    {
                        DESTINATION Dest;

                        switch (item.Description.Name)
                        {
                            case "AKUZ.STANDART_LINK_DIET":
                                // A diet link copies the diet's name, description and identifier.
                                // EatNumber goes to Frequency and DayNumber to NumberMake, with
                                // the fixed values IntakeRegime 1 and Periodicity 0, and the
                                // current post as author.
                                Dest = (DESTINATION)tempListOfDest.Destinations.AddNewChild();
                                var diet = ((STANDART_LINK_DIET)item);
                                Dest.Name.Value = diet.AppointmentDietDictionary.Name.Value;
                                Dest.Descr.Value = diet.AppointmentDietDictionary.Description.Value;
                                Dest.DataAdd.Value = form.DateAdd;
                                Dest.AppointmentGuid.Value = diet.AppointmentDietDictionary.AppointmentDietDictionaryID.Value;
                                Dest.PostAdd = LocalConfiguration.CurrentPost;
                                Dest.ListOfDestination = tempListOfDest;
                                Dest.IntakeRegime.Value = 1;
                                Dest.Frequency.Value = diet.EatNumber.Value;
                                Dest.NumberMake.Value = diet.DayNumber.Value;
                                Dest.Periodicity.Value = 0;
                                break;
                            case "AKUZ.STANDART_LINK_COMPONENT":
                                Dest = (DESTINATION)tempListOfDest.Destinations.AddNewChild();
                                var sc = (STANDART_LINK_COMPONENT)item;

                                Dest.DataAdd.Value = form.DateAdd;
                                Dest.Name.Value = sc.AppointmentDictionary.AppointmentName.Value;
                                Dest.Descr.Value = sc.AppointmentDictionary.Description.Value;
                                Dest.NumberMake.Value = sc.AppointmentDictionary.NumberMake.Value;
                                if (sc.AppointmentDictionary.EhrRusVls373 != null)
                                {
                                    Dest.EhrRusVls373 = sc.AppointmentDictionary.EhrRusVls373;
                                }
                                // A frequency dictionary entry, brought into the destination's
                                // apartment with GetTheSame, takes priority. Otherwise Frequency
                                // and Periodicity are copied only when both are set on the
                                // dictionary appointment.
                                if (sc.AppointmentDictionary.AppointmentsFrequencyDictionary != null)
                                {
                                    Dest.AppointmentsFrequencyDictionary = sc.AppointmentDictionary.AppointmentsFrequencyDictionary.GetTheSame(Dest.Apartment);
                                }
                                else if (!sc.AppointmentDictionary.Frequency.IsNull && !sc.AppointmentDictionary.Periodicity.IsNull)
                                {
                                    Dest.Frequency.Value = sc.AppointmentDictionary.Frequency.Value;
                                    Dest.Periodicity.Value = sc.AppointmentDictionary.Periodicity.Value;
                                }
                                Dest.AppointmentGuid.Value = sc.AppointmentDictionary.AppointmentDictionaryID.Value;
                                Dest.PostAdd = LocalConfiguration.CurrentPost;
                                Dest.ListOfDestination = tempListOfDest;
                                Dest.IntakeRegime.Value = sc.AppointmentDictionary.IntakeRegime.Value;
                                Dest.DaysOfWeek.Value = sc.AppointmentDictionary.DaysOfWeek.Value;
                                if (!sc.AppointmentDictionary.ReceptionPeriod.IsNull)
                                {
                                    Dest.ReceptionPeriod.Value = sc.AppointmentDictionary.ReceptionPeriod.Value;
                                }
                                if (!sc.AppointmentDictionary.MotorActivity.IsNull)
                                {
                                    Dest.MotorActivity.Value = sc.AppointmentDictionary.MotorActivity.Value;
                                }

                                // Each linked medicament becomes a component with its dose, trade
                                // name and MNN. Each linked procedure becomes a component holding
                                // only Procedurer.
                                foreach (var dict in sc.AppointmentDictionary.AppointmentDirLinkMedicaments)
                                {
                                    var medication = (APPOINTMENT_DIR_LINK_MEDICAMENT)dict;
                                    var destComps = (DESTINATION_COMPONENTS)Dest.DestinationComponentss.AddNewChild();

                                    destComps.Dose.Value = medication.Dose.Value;
                                    destComps.CTrn = medication.CTrn;
                                    destComps.CMnn = medication.CMnn;
                                    destComps.Destination = Dest;
                                }

                                foreach (var dict in sc.AppointmentDictionary.AppointmentDirLinkProcedures)
                                {
                                    var procedure = (APPOINTMENT_DIR_LINK_PROCEDURE)dict;
                                    var destComps = (DESTINATION_COMPONENTS)Dest.DestinationComponentss.AddNewChild();

                                    destComps.Procedurer = procedure.Procedurer;
                                    destComps.Destination = Dest;
                                }
                                break;

                        }
                    }

                    // Merges in overwrite mode, then saves, reloads and redraws; the other add
                    // handlers close with the same sequence.
                    this.ListOfDestination.MergeFrom(tempListOfDest, MergeOverwriteMode.Overwrite, null);

                    this.Save();
                    this.DoRefresh();
                    this.GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Обработка нажатия на текст отчета.
        /// </summary>
        /// <param name="sender">объект с событием.</param>
        /// <param name="e">html событие.</param>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // Splits the clicked link's outer HTML on &, =, ;, | and double quotes, dropping empty
            // parts. The third token is the action name, and for Edit, Extend, Delete and Appoint
            // the fourth token is parsed as the destination Guid.
            string[] values = ((HtmlElement)sender).OuterHtml.Split(new string[] { "&", "=", ";", "|", "\"" }, StringSplitOptions.RemoveEmptyEntries);
            if (values[2] == "SkladStatus")
            {
                StandardListFormParameters p = new StandardListFormParameters();
                // The caption names the current post's division.
                p.Caption = String.Format("Остатки отделения {0}", ((RESOURCE)LocalConfiguration.CurrentPost).Division.Name.Value);
                p.Entity = "STOR.REMAINS";
                var TempCriteria = new Criteria();
                // The hidden filter requires the storage issue place to be either the main LPU's
                // issue place or the current division's issue place, and the amount to be above
                // zero. The preferred filter narrows the list to the division alone.
                var ST = new Criteria(ConditionType.Or);
                ST.Add(new Criterion(new Path(REMAINS.sipStorage, STORAGE.sipIssuePlace, new StepAs("AKUZ.LPU_ISSUE_PLACE"), LPU_ISSUE_PLACE.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                ST.Add(new Criterion(new Path(REMAINS.sipStorage, STORAGE.sipIssuePlace, new StepAs("AKUZ.DIVISION_ISSUE_PLACE"), DIVISION_ISSUE_PLACE.sipDivision),
                    new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division, null)));
                TempCriteria.Add(ST);
                TempCriteria.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));

                p.HiddenFilterLexem = TempCriteria;

                var tempCriteria1 = new Criteria();
                tempCriteria1.Add(new Criterion(
                    new Path(REMAINS.sipStorage, STORAGE.sipIssuePlace, new StepAs("AKUZ.DIVISION_ISSUE_PLACE"), DIVISION_ISSUE_PLACE.sipDivision),
                    new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division, null)));
                p.PreferedFilterLexem = tempCriteria1;
                p.SaveListState = false;

                OpenListProcess.Run(p, true);
                p.StyleType = "COLOR_TYPE";
            }
            else if (values[2] == "Edit")
            {
                // Edit loads the destination through BaseObject.GetInstance rather than through
                // the list's apartment, as Extend and Appoint do.
                Guid gid = new Guid(values[3]);
                DESTINATION destination = (DESTINATION)BaseObject.GetInstance("AKUZ.DESTINATION", gid);
                this.CorrectDestination(destination);
            }
            else if (values[2] == "Extend")
            {
                Guid gid = new Guid(values[3]);
                // Extend loads the destination in the list's apartment and fetches the cancel
                // date, periodicity, frequency, weekdays, execution dates and frequency dictionary
                // fields needed below.
                DESTINATION destination = (DESTINATION)this.ListOfDestination.Apartment.GetInstance("AKUZ.DESTINATION", gid);
                destination.FetchAttributes = new PathsCollection();
                destination.FetchAttributes.Add(DESTINATION.siaDateCancel);
                destination.FetchAttributes.Add(DESTINATION.sichPeriodicity);
                destination.FetchAttributes.Add(DESTINATION.siaFrequency);
                destination.FetchAttributes.Add(DESTINATION.sipListOfDestination);
                destination.FetchAttributes.Add(DESTINATION.sichDaysOfWeek);
                destination.FetchAttributes.Add(new Path(DESTINATION.sicDestinationExecutionDates, DESTINATION_EXECUTION_DATE.siaDateExecution));
                destination.FetchAttributes.Add(new Path(DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
                destination.FetchAttributes.Add(new Path(DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
                destination.Fetch();
                // Only destinations without a cancel date that already have execution dates can be
                // extended; for any other destination the click does nothing.
                if (destination.DateCancel.IsNull && destination.DestinationExecutionDates.Count > 0)
                {
                    // A new prolongation child gets the current post, user and time and is edited
                    // in a modal form. A null result leaves the dates and the destination unsaved.
                    var prolongation = (APPOINTMENT_PROLONGATION)destination.AppointmentProlongations.AddNewChild();
                    prolongation.Post = LocalConfiguration.CurrentPost;
                    prolongation.Users = LocalConfiguration.CurrentUser;
                    prolongation.DateAdd.Value = LocalConfiguration.GetDateTime();

                    prolongation = OpenFormProcess.Run(prolongation, true, null, this) as APPOINTMENT_PROLONGATION;
                    if (prolongation != null)
                    {
                        // Execution dates are sorted by DateExecution with the flag true. The
                        // entry at index 0 after sorting is the base date from which the
                        // continuation is counted.
                        destination.DestinationExecutionDates.Sort(
                            new LexemList(new Path(DESTINATION_EXECUTION_DATE.siaDateExecution)),
                            new bool[] { true });

                        DESTINATION_EXECUTION_DATE dedate = (DESTINATION_EXECUTION_DATE)destination.DestinationExecutionDates[0];
                        int count = 0;

                        // count is the number of days after the base date where the new dates
                        // begin. Weekly gives 7, Rotational 10, Each2Day 2 and Everyday 1.
                        // DayOfWeek steps forward one day at a time until GetDayOfWeak of that day
                        // shares a bit with the DaysOfWeek mask.
                        if (!destination.Periodicity.IsNull)
                        {
                            switch (destination.Periodicity.Value)
                            {
                                case (int)PeriodicityType.Weekly:
                                    count = 7;
                                    break;
                                case (int)PeriodicityType.Rotational:
                                    count = 10;
                                    break;
                                case (int)PeriodicityType.Each2Day:
                                    count = 2;
                                    break;
                                case (int)PeriodicityType.Everyday:
                                    count = 1;
                                    break;
                                case (int)PeriodicityType.DayOfWeek:
                                    int curDay = 0;
                                    do
                                    {
                                        ++count;
                                        curDay = DESTINATION.GetDayOfWeak(dedate.DateExecution.Date.AddDays(count));
                                    }
                                    while ((destination.DaysOfWeek.Value & curDay) == 0);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (destination.AppointmentsFrequencyDictionary != null)
                        {
                            // Periodicity is checked first here, so the frequency dictionary is
                            // used only when Periodicity is null. Day gives Interval days
                            // (Interval 2 starts 2 days later), Week gives 7 × Interval (Interval
                            // 2 gives 14), and Month walks the weekday mask like DayOfWeek.
                            switch (destination.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                case (int)AppointmentFrequencyType.Day:
                                    count = (count + 1) * destination.AppointmentsFrequencyDictionary.Interval.Value;
                                    break;
                                case (int)AppointmentFrequencyType.Week:
                                    count = (count + 7) * destination.AppointmentsFrequencyDictionary.Interval.Value;
                                    break;
                                case (int)AppointmentFrequencyType.Month:
                                    int curDay = 0;
                                    do
                                    {
                                        ++count;
                                        curDay = DESTINATION.GetDayOfWeak(dedate.DateExecution.Date.AddDays(count));
                                    }
                                    while ((destination.DaysOfWeek.Value & curDay) == 0);
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Adds prolongation.Amount new dates through GenerateDays, starting at
                        // base plus count, each with its own time slots. Only the destination is
                        // saved before the page is reloaded and redrawn.
                        this.GenerateDays(
                            destination,
                            dedate.DateExecution.Date.AddDays(count),
                            prolongation.Amount.Value);

                        destination.Save();
                        this.DoRefresh();
                        this.GetListOfDestinationHtml();
                        MessageBox.Show("Продление", "Назначение продлено", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else if (values[2] == "Delete")
            {
                Guid gid = new Guid(values[3]);
                // Delete fetches execution dates, components, cancel date and frequency dictionary
                // with Fetch(true) before deciding.
                DESTINATION destination = (DESTINATION)BaseObject.GetInstance("AKUZ.DESTINATION", gid);
                destination.FetchAttributes = new PathsCollection();
                destination.FetchAttributes.Add(DESTINATION.sicDestinationExecutionDates);
                destination.FetchAttributes.Add(DESTINATION.sipListOfDestination);
                destination.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn));
                destination.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipProcedurer));
                destination.FetchAttributes.Add(DESTINATION.siaDateCancel);
                destination.FetchAttributes.Add(DESTINATION.sipAppointmentsFrequencyDictionary);
                destination.Fetch(true);

                // Already cancelled destinations ignore the click. Without execution dates a
                // confirmed click deletes the destination. With execution dates a confirmed click
                // opens it in "DestinationCancel" mode instead, and it is saved only when that
                // form returns it.
                if (destination.DateCancel.IsNull)
                {
                    if (destination.DestinationExecutionDates.Count == 0)
                    {
                        if (MessageBox.Show("Удалить назначение?", "Запрос на удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            destination.Delete();
                            this.DoRefresh();
                            this.GetListOfDestinationHtml();
                        }
                    }
                    else if (MessageBox.Show("Отменить назначение?", "Запрос на отмену", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        destination = OpenFormProcess.Run(destination, true, "DestinationCancel", this) as DESTINATION;
                        if (destination != null)
                        {
                            destination.Save();
                            this.DoRefresh();
                            this.GetListOfDestinationHtml();
                        }
                    }
                }
            }
            else if (values[2] == "Appoint")
            {
                Guid gid = new Guid(values[3]);
                // Appoint loads the destination in the list's apartment with the date, count,
                // number type, periodicity and weekday fields that GenerateDays reads.
                DESTINATION destination = (DESTINATION)this.ListOfDestination.Apartment.GetInstance("AKUZ.DESTINATION", gid);
                destination.FetchAttributes = new PathsCollection();
                destination.FetchAttributes.Add(DESTINATION.siaDataAdd);
                destination.FetchAttributes.Add(DESTINATION.siaNumberMake);
                destination.FetchAttributes.Add(DESTINATION.sichNumberType);
                destination.FetchAttributes.Add(DESTINATION.sichPeriodicity);
                destination.FetchAttributes.Add(DESTINATION.sichDaysOfWeek);
                destination.Fetch();

                // Only duration-type destinations are scheduled, getting NumberMake dates from the
                // DataAdd date onward. The whole form is saved afterwards; other number types do
                // nothing.
                if (destination.NumberType.Value == (int)NumberType.Duration)
                {
                    this.GenerateDays(
                        destination,
                        destination.DataAdd.Date,
                        destination.NumberMake.Value);

                    this.Save();
                    this.DoRefresh();
                    this.GetListOfDestinationHtml();
                }
            }
            else if (values[2] == "OpenContextMenu")
            {
                // The menu opens at the mouse position reported by the HTML event, relative to the
                // panel.
                Point ScreenPosition = new Point(e.ClientMousePosition.X, e.ClientMousePosition.Y);
                this.tabmenu.Show(this.panel, ScreenPosition);
            }

            // Setting ReturnValue to false cancels the link's default navigation, so the rendered
            // page stays loaded. This applies to every action, including unrecognised ones.
            e.ReturnValue = false;
        }

        /// <summary>
        /// Запрос на корректировку назначения.
        /// </summary>
        /// <param name="destination">Назнначение.</param>
        private void CorrectDestination(DESTINATION destination)
        {
            // An empty mode lets the user edit the destination. Any existing execution date
            // switches the form to "ReadOnly".
            string mode = string.Empty;
            destination.FetchAttributes = new PathsCollection();
            destination.FetchAttributes.Add(DESTINATION.sicDestinationExecutionDates);
            destination.FetchAttributes.Add(DESTINATION.sichReceptionPeriod);
            destination.FetchAttributes.Add(DESTINATION.sichDaysOfWeek);
            destination.Fetch();

            if (destination.DestinationExecutionDates.Count != 0)
            {
                mode = "ReadOnly";
            }

            // The edit form receives destination.Clone(). Nothing is saved here; a non-null result
            // only triggers a reload and redraw.
            destination = OpenFormProcess.Run(destination.Clone(), true, mode, null) as DESTINATION;
            if (destination != null)
            {
                this.DoRefresh();
                this.GetListOfDestinationHtml();
            }
        }
        #endregion
        /// <summary>
        /// Вывод текста в окно с результатами.
        /// </summary>
        /// <param name="s">результаты.</param>
        private void SetBrowserText(string s)
        {
            // Before the first navigation the browser has no Document. It is sent to about:blank,
            // and messages are pumped with Application.DoEvents until it is no longer busy and a
            // Document exists; this loop blocks the handler that called it.
            this.webBrowser.AllowNavigation = true;
            if (this.webBrowser.Document == null)
            {
                this.webBrowser.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                } while (this.webBrowser.IsBusy || this.webBrowser.Document == null);
            }

            // OpenNew(true) starts a fresh document, and Write puts the whole report HTML into it.
            this.webBrowser.Document.OpenNew(true);
            this.webBrowser.Document.Write(s);

            // -- Установка видимости WebBrowser'а после загрузки HTML.
            this.webBrowser.Visible = true;

            // Handlers are attached only after writing, because the links exist only in the new
            // document. Every link click in the page is routed to Document_Click.
            foreach (var item in this.webBrowser.Document.Links)
            {
                ((HtmlElement)item).Click += new HtmlElementEventHandler(this.Document_Click);
            }
        }

        /// <summary>
        /// Обработчик события "нажатие кнопки Диета".
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Событие</param>
        private void DietAddButton_Click(object sender, EventArgs e)
        {
            // Opens a modal picker of diets, fetching name, description and classification, with
            // no filters.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.APPOINTMENT_DIET_DICTIONARY";
            p.Context = null;
            p.FetchAttributes = null;
            p.MultiSelect = false;
            p.SaveListState = false;

            PathsCollection tempPC = new PathsCollection();
            tempPC.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaName));
            tempPC.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaDescription));
            tempPC.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaClassificationName));
            p.FetchAttributes = tempPC;

            var result = (APPOINTMENT_DIET_DICTIONARY)OpenListProcess.OpenListModal(p);
            if (result != null)
            {
                // The diet dialog is prefilled with the chosen diet and the event date, and it
                // supplies DateAdd, EatNumber and DayNumber.
                DietDestinationCorrectForm form =
                    new DietDestinationCorrectForm(result, ((EVENT_BASE)this.ListOfDestination.AmbulanceEvent).EventDate.Value);

                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LIST_OF_DESTINATION tempListOfDest = (LIST_OF_DESTINATION)this.ListOfDestination.Clone();

                    // Uses the same fixed IntakeRegime 1 and Periodicity 0 as diet links from
                    // templates.
                    DESTINATION Dest = (DESTINATION)tempListOfDest.Destinations.AddNewChild();
                    Dest.Name.Value = result.Name.Value;
                    Dest.Descr.Value = result.Description.Value;
                    Dest.DataAdd.Value = form.DateAdd;
                    Dest.AppointmentGuid.Value = result.AppointmentDietDictionaryID.Value;
                    Dest.PostAdd = LocalConfiguration.CurrentPost;
                    Dest.ListOfDestination = tempListOfDest;
                    Dest.Frequency.Value = form.EatNumber;
                    Dest.NumberMake.Value = form.DayNumber;
                    Dest.IntakeRegime.Value = 1;
                    Dest.Periodicity.Value = 0;

                    this.ListOfDestination.MergeFrom(tempListOfDest, MergeOverwriteMode.Overwrite, null);

                    this.Save();
                    this.DoRefresh();
                    this.GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Обработчик события "нажатие кнопки Назначение из справочника".
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Событие</param>
        private void AppointmentButton_Click(object sender, EventArgs e)
        {
            // Opens a modal picker of appointment dictionary entries. AutoSelectNewObject is set,
            // and the fetch paths include medicaments, procedures and all scheduling fields copied
            // below.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.APPOINTMENT_DICTIONARY";
            p.Context = null;
            p.AutoSelectNewObject = true;

            PathsCollection tempPC = new PathsCollection();
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaAppointmentName));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaDescription));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures));

            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.siaDose));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.siaDosa));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments, APPOINTMENT_DIR_LINK_MEDICAMENT.sipDoseView));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures, APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer));

            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichDaysOfWeek));

            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaAppointmentName));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaDescription));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaFrequency));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaNumberMake));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sipEhrRusVls373));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichIntakeRegime));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichPeriodicity));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichAppointmentType));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichReceptionPeriod));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sichMotorActivity));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.siaSchemeReception));
            tempPC.Add(new Path(APPOINTMENT_DICTIONARY.sipAppointmentsFrequencyDictionary));
            p.FetchAttributes = tempPC;

            // Uses the same filters as the template picker: entries by the current post are
            // preferred, and the hidden filter keeps non-excluded entries of the current post's
            // division.
            var tempCriteria = new Criteria();
            tempCriteria.Add(new Criterion(new Path(APPOINTMENT_DICTIONARY.sipPostAdd), new BaseObjectOperand(LocalConfiguration.CurrentPost, null)));
            p.PreferedFilterLexem = tempCriteria;

            var c = new Criteria();
            c.Add(new Criterion(new Path(APPOINTMENT_DICTIONARY.siaDateExclude), new ConstOperand((ConstOperand)null)));
            c.Add(new Criterion(new Path(APPOINTMENT_DICTIONARY.sipDivision), new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division, null)));

            p.HiddenFilterLexem = c;
            p.MultiSelect = false;
            p.SaveListState = false;

            var result = (APPOINTMENT_DICTIONARY)OpenListProcess.OpenListModal(p);
            if (result != null)
            {
                // Unlike the template path, the date dialog starts at the current date and time.
                // TimeAdd becomes the destination's TimeStart.
                DateTime dt = LocalConfiguration.GetDateTime();
                DateAddForm form =
                    new DateAddForm(dt.Date, dt);

                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LIST_OF_DESTINATION tempListOfDest = (LIST_OF_DESTINATION)this.ListOfDestination.Clone();

                    DESTINATION Dest = (DESTINATION)tempListOfDest.Destinations.AddNewChild();
                    Dest.DataAdd.Value = form.DateAdd;
                    Dest.TimeStart.Value = form.TimeAdd;
                    Dest.Name.Value = result.AppointmentName.Value;
                    if (!result.Description.IsNull)
                    {
                        Dest.Descr.Value = result.Description.Value;
                    }
                    // A frequency dictionary entry takes priority. Otherwise Frequency and
                    // Periodicity are each copied on their own when set, unlike the template
                    // branch, which requires both.
                    if (result.AppointmentsFrequencyDictionary != null)
                    {
                        Dest.AppointmentsFrequencyDictionary = result.AppointmentsFrequencyDictionary.GetTheSame(Dest.Apartment);
                    }
                    else
                    {
                        if (!result.Frequency.IsNull)
                        {
                            Dest.Frequency.Value = result.Frequency.Value;
                        }
                        if (!result.Periodicity.IsNull)
                        {
                            Dest.Periodicity.Value = result.Periodicity.Value;
                        }
                    }
                    Dest.NumberMake.Value = result.NumberMake.Value;
                    if (!result.SchemeReception.IsNull)
                    {
                        Dest.SchemeReception.Value = result.SchemeReception.Value;
                    }
                    if (result.EhrRusVls373 != null)
                    {
                        Dest.EhrRusVls373 = result.EhrRusVls373;
                    }
                    Dest.AppointmentGuid.Value = result.AppointmentDictionaryID.Value;
                    Dest.PostAdd = LocalConfiguration.CurrentPost;
                    Dest.ListOfDestination = tempListOfDest;
                    Dest.IntakeRegime.Value = result.IntakeRegime.Value;
                    Dest.DaysOfWeek.Value = result.DaysOfWeek.Value;
                    if (!result.ReceptionPeriod.IsNull)
                    {
                        Dest.ReceptionPeriod.Value = result.ReceptionPeriod.Value;
                    }
                    if (!result.MotorActivity.IsNull)
                    {
                        Dest.MotorActivity.Value = result.MotorActivity.Value;
                    }

                    // Medicament components also receive Dosa and DoseView when the dictionary
                    // link has them.
                    foreach (var item in result.AppointmentDirLinkMedicaments)
                    {
                        var medication = (APPOINTMENT_DIR_LINK_MEDICAMENT)item;
                        var destComps = (DESTINATION_COMPONENTS)Dest.DestinationComponentss.AddNewChild();

                        destComps.Dose.Value = medication.Dose.Value;
                        destComps.CTrn = medication.CTrn;
                        destComps.CMnn = medication.CMnn;
                        destComps.Destination = Dest;
                        if (!medication.Dosa.IsNull)
                        {
                            destComps.Dosa.Value = medication.Dosa.Value;
                        }
                        if (medication.DoseView != null)
                        {
                            destComps.DoseView = medication.DoseView;
                        }

                        destComps.Destination = Dest;
                    }

                    foreach (var item in result.AppointmentDirLinkProcedures)
                    {
                        var procedure = (APPOINTMENT_DIR_LINK_PROCEDURE)item;
                        var destComps = (DESTINATION_COMPONENTS)Dest.DestinationComponentss.AddNewChild();

                        destComps.Procedurer = procedure.Procedurer;
                        destComps.Destination = Dest;
                    }

                    this.ListOfDestination.MergeFrom(tempListOfDest, MergeOverwriteMode.Overwrite, null);

                    this.Save();
                    this.DoRefresh();
                    this.GetListOfDestinationHtml();
                }
            }
        }

        /// <summary>
        /// Интервал между временем приемов лекарств.
        /// </summary>
        private class Interval
        {
            /// <summary>
            /// Конструктор интервала.
            /// </summary>
            /// <param name="b">Начало.</param>
            /// <param name="e">Конец.</param>
            public Interval(int b, int e)
            {
                // Begin and End are minute offsets from the start of the execution day.
                this.Begin = b;
                this.End = e;
            }

            /// <summary>
            /// Начало интервала.
            /// </summary>
            public int Begin { get; set; }

            /// <summary>
            /// Конец интервала.
            /// </summary>
            public int End { get; set; }
        }

        /// <summary>
        /// Генерация времени выполнения назначения на день.
        /// </summary>
        /// <param name="ded">Дата выполнения назначения.</param>
        /// <param name="Frequency">Кратность.</param>
        /// <param name="dateAdd">Дата добавления назначения.</param>
        private void GenerateLeftLegsTimeListOfDestination(DESTINATION_EXECUTION_DATE ded, int Frequency, DateTime dateAdd)
        {
            // Splits the 1440 minutes of a day into Frequency slots whose length, time, is rounded
            // down to whole hours, with interval as the gap between them. For Frequency 3, time =
            // (1440 − 180) / 3 = 420, giving slots 0–420, 480–900 and 960–1380. Frequency must be
            // positive, since zero makes the integer division throw.
            int min = 1440;
            int growSys = Frequency;

            int interval = 60;
            int time = (min - interval * growSys) / growSys;
            while (time % 60 != 0)
            {
                --time;
            }
            // The gap is recomputed from the rounded slot length. For Frequency 5, time drops from
            // 228 to 180 and interval becomes (1440 − 900) / 5 = 108.
            interval = (min - time * growSys) / growSys;

            List<Interval> listInterval = new List<Interval>(growSys);

            // Each next begin is rounded down to a whole hour. For Frequency 5 the slots start at
            // 0, 240, 480, 720 and 960, each 180 minutes long, so the last one ends at 1140.
            int begin = 0;
            for (int i = 0; i < growSys; i++)
            {
                listInterval.Add(new Interval(begin, begin + time));
                begin += time + interval;
                while (begin % 60 != 0)
                {
                    --begin;
                }
            }

            // addBack counts the whole free hours after the last slot. Slots from index growSys −
            // addBack + 1 up to the last are shifted by 1, 2, 3… hours. For Frequency 5, addBack
            // is 5 and the result is 0–180, 300–480, 600–780, 900–1080 and 1200–1380; for
            // Frequency 3 nothing moves.
            int addBack = (min - listInterval[listInterval.Count - 1].End) / 60;
            int addHour = 1;
            for (int i = growSys - addBack + 1;
                i < growSys; i++)
            {
                listInterval[i].Begin += 60 * addHour;
                listInterval[i].End += 60 * addHour;
                ++addHour;
            }

            // Creates one execution time per slot, as dateAdd plus the slot offsets, numbered from
            // 1 in slot order.
            int c = 0;
            foreach (var item in listInterval)
            {
                DESTINATION_EXECUTION_TIME time1 = (DESTINATION_EXECUTION_TIME)ded.AppointmentExecutionTimes.AddNewChild();
                time1.AppointmentExecutionDate = ded;
                time1.ExecutionType.Value = DESTINATION_EXECUTION_TIME._ExecutionType._0;
                time1.TimeBegin.Value = dateAdd.AddMinutes(item.Begin);
                time1.TimeEnd.Value = dateAdd.AddMinutes(item.End);
                ++c;
                time1.DestinationNumber.Value = c;
            }
        }

        /// <summary>
        /// Генерация дат, заявок и требований на напи движение на отделении;
        /// </summary>
        /// <returns>Заявка.</returns>
        private FARMACY_DOCUMENT GenerateLeftLegsDateListOfDestination()
        {
            // Creates a pharmacy document for the list's event, generates missing execution dates,
            // links destinations to the document, and returns it for printing, or null when the
            // user cancels.
            LIST_OF_DESTINATION lod = this.ListOfDestination;

            //Генерация новейшей заявки на препараты;
            FARMACY_DOCUMENT fd = (FARMACY_DOCUMENT)this.ListOfDestination.AmbulanceEvent.FarmacyDocuments.AddNewChild();
            fd.AmbulanceEvent = this.ListOfDestination.AmbulanceEvent;
            // The document is added to the event's FarmacyDocuments and edited modally in
            // "OpenForm" mode. A null result returns at once, with no dates generated and no save.
            fd = OpenFormProcess.Run(fd, true, "OpenForm", this, new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicFarmacyDocuments)) as FARMACY_DOCUMENT;

            if (fd == null)
            {
                return null;
            }

            //Заполнение заявки на препараты значениями из назначений.
            foreach (var item in lod.Destinations)
            {
                var dest = (DESTINATION)item;

                // Only duration-type destinations without dates get NumberMake dates, and these go
                // into the list's DestinationExecutionDates. For example, Each2Day with NumberMake
                // 3 from 10 January gives the 10th, 12th and 14th. The dictionary's Day type steps
                // one day regardless of Interval, and Week steps seven.
                if (dest.DestinationExecutionDates.Count == 0 && dest.NumberType.Value == (int)NumberType.Duration)
                {
                    int count = 0;
                    for (int i = 0; i < dest.NumberMake.Value; i++)
                    {
                        DESTINATION_EXECUTION_DATE ded = (DESTINATION_EXECUTION_DATE)lod.DestinationExecutionDates.AddNewChild();
                        ded.ListOfDestination = lod;
                        ded.Destination = dest;
                        ded.DateExecution.Value = dest.DataAdd.Date.AddDays(count);

                        if (dest.AppointmentsFrequencyDictionary != null)
                        {
                            switch (dest.AppointmentsFrequencyDictionary.IntervalType.Value)
                            {
                                case (int)AppointmentFrequencyType.Day:
                                    count = (count + 1);
                                    // The dictionary branch sizes the time slots by Amount, while
                                    // the periodicity branch below uses Frequency. Unlisted types
                                    // leave count unchanged and create no slots.
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.AppointmentsFrequencyDictionary.Amount.Value, ded.DateExecution.Value);
                                    break;
                                case (int)AppointmentFrequencyType.Week:
                                    count = (count + 7);
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.AppointmentsFrequencyDictionary.Amount.Value, ded.DateExecution.Value);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (!dest.Periodicity.IsNull)
                        {
                            switch (dest.Periodicity.Value)
                            {
                                case (int)PeriodicityType.Everyday:
                                    count = (count + 1);
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    break;
                                case (int)PeriodicityType.Weekly:
                                    count = (count + 7);
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    break;
                                case (int)PeriodicityType.Rotational:
                                    count = (count + 10);
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    break;
                                case (int)PeriodicityType.Each2Day:
                                    count = (count + 2);
                                    this.GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // Only destinations that have components are linked to the pharmacy document.
                if (dest.DestinationComponentss.Count > 0)
                {
                    if (OnlyNewDestination)
                    {
                        // In new-only mode a destination is linked only when its first execution
                        // date has not been saved yet.
                        if (dest.DestinationExecutionDates.Count > 0 && dest.DestinationExecutionDates[0].IsNew == true)
                        {
                            FARMACY_DOC_LINK_DESTINATION fddest = (FARMACY_DOC_LINK_DESTINATION)fd.FarmacyDocLinkDestinations.AddNewChild();
                            fddest.FarmacyDocument = fd;
                            fddest.Destination = dest;
                        }
                    }
                    else
                    {
                        FARMACY_DOC_LINK_DESTINATION fddest = (FARMACY_DOC_LINK_DESTINATION)fd.FarmacyDocLinkDestinations.AddNewChild();
                        fddest.FarmacyDocument = fd;
                        fddest.Destination = dest;
                    }
                }
            }

            // The save writes the generated dates, the links and the document along with the form.
            // DoRefresh reloads the form before the document is returned for printing.
            this.Save();
            this.DoRefresh();
            return fd;
        }

        /// <summary>
        /// Вывод листа назначений;
        /// </summary>
        /// <param name="bo">Объект вывода.</param>
        /// <param name="template">Шаблон.</param>
        private void PrintShablon(BaseObject bo, string template)
        {
            // Prints the document obtained through GetTheSame<BaseObject>(null) with the named
            // template, passing the flags through unchanged.
            Utils.Print(bo.GetTheSame<BaseObject>(null), template, true, true, false, false);
        }

        /// <summary>
        /// Действие по нажатию новых назначений;
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Событие.</param>
        private void PrintbillNew_Click(object sender, EventArgs e)
        {
            OnlyNewDestination = true;
            var ld = this.ListOfDestination;
            bool isNew = false;
            // Here "new" means a destination without execution dates. If none exists, an error is
            // shown and no document is generated.
            foreach (DESTINATION item in ld.Destinations)
            {
                if (item.DestinationExecutionDates.Count == 0)
                {
                    isNew = true;
                    break;
                }
            }

            if (!isNew)
            {
                MessageBox.Show("Новых назначений нет", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var rt = this.GenerateLeftLegsDateListOfDestination();
            if (rt != null)
            {
                // The wait cursor is restored in finally even if printing throws; the page is
                // redrawn only after printing.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    this.PrintShablon(rt, "requirementNew");
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                this.GetListOfDestinationHtml();
            }
        }

        /// <summary>
        /// Действие по нажатию всех назначений;
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Событие.</param>
        private void PrintbillAll_Click(object sender, EventArgs e)
        {
            // The all-destinations print needs no pre-check and links every destination that has
            // components.
            OnlyNewDestination = false;
            var rt = this.GenerateLeftLegsDateListOfDestination();
            if (rt != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    this.PrintShablon(rt, "requirementAll");
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                this.GetListOfDestinationHtml();
            }
        }

        /// <summary>
        /// Сохранение листа назначений.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Событие.</param>
        private void SaveListOfDestination(object sender, EventArgs e)
        {
            // Runs from the "НАЗНАЧИТЬ ВЫПОЛНЕНИЕ" menu item. Each duration-type destination
            // without dates gets NumberMake dates from its DataAdd date, other destinations are
            // left untouched, and then the list is saved, reloaded and redrawn.
            foreach (var item in this.ListOfDestination.Destinations)
            {
                if (((DESTINATION)item).DestinationExecutionDates.Count == 0 &&
                    ((DESTINATION)item).NumberType.Value == (int)NumberType.Duration)
                {
                    this.GenerateDays(
                        (DESTINATION)item,
                        ((DESTINATION)item).DataAdd.Date,
                        ((DESTINATION)item).NumberMake.Value);
                }
            }

            this.Save();
            this.DoRefresh();
            this.GetListOfDestinationHtml();
        }

        /// <summary>
        /// Генерация дат выполнения назначений на дни.
        /// </summary>
        /// <param name="dest">Назначение.</param>
        /// <param name="startDay">День начала.</param>
        /// <param name="count">Количество дней.</param>
        private void GenerateDays(DESTINATION dest, DateTime startDay, int count)
        {
            // dd is the day offset from startDay of the next date. It is advanced after each date
            // is written, so the first date always uses offset 0.
            int dd = 0;

            //Для цикличного назначения.
            for (int i = 0; i < count; i++)
            {
                // Each date is added to the destination's own collection and tied to the form's
                // list.
                DESTINATION_EXECUTION_DATE ded = (DESTINATION_EXECUTION_DATE)dest.DestinationExecutionDates.AddNewChild();
                ded.ListOfDestination = this.ListOfDestination;
                var tempDate = startDay.Date.AddDays(dd);
                // For DayOfWeek, a date whose weekday is not in the mask moves forward one day at
                // a time until it matches.
                if (dest.Periodicity.Value == (int)PeriodicityType.DayOfWeek)
                {
                    if ((dest.DaysOfWeek.Value & DESTINATION.GetDayOfWeak(tempDate)) == 0)
                    {
                        do
                        {
                            tempDate = tempDate.AddDays(1);
                        }
                        while ((dest.DaysOfWeek.Value & DESTINATION.GetDayOfWeak(tempDate)) == 0);
                    }
                    ded.DateExecution.Value = tempDate;
                }
                else
                {
                    ded.DateExecution.Value = tempDate;
                }

                // The frequency dictionary is checked before Periodicity, which is the reverse of
                // the Extend action.
                if (dest.AppointmentsFrequencyDictionary != null)
                {
                    switch (dest.AppointmentsFrequencyDictionary.IntervalType.Value)
                    {
                        case (int)AppointmentFrequencyType.Day:
                            // The frequency dictionary takes precedence over Periodicity. For the
                            // Day type the offset steps by Interval days. With Interval 1 the
                            // dates are consecutive. With Interval 2 the offsets run 0, 2, 4, 6.
                            dd += dest.AppointmentsFrequencyDictionary.Interval.Value;
                            break;
                        case (int)AppointmentFrequencyType.Week:
                            // Week type with Interval 1 gives offsets 0, 7, 14, … Larger intervals
                            // step by 7 × Interval days, so Interval 2 gives 0, 14, 28.
                            dd += 7 * dest.AppointmentsFrequencyDictionary.Interval.Value;
                            break;
                        // Month steps from the current date to the next day whose GetDayOfWeak
                        // value shares a bit with the DaysOfWeek mask.
                        case (int)AppointmentFrequencyType.Month:
                            int addDay = 0;
                            int curDayW = 0;
                            do
                            {
                                ++addDay;
                                curDayW = DESTINATION.GetDayOfWeak(tempDate.AddDays(addDay));
                            }
                            while ((dest.DaysOfWeek.Value & curDayW) == 0);
                            dd += addDay;
                            break;
                        default:
                            break;
                    }
                }
                else if (!dest.Periodicity.IsNull)
                {
                    // With a start of 10 January and a count of 3: Everyday gives 10, 11, 12;
                    // Weekly gives 10, 17, 24; Rotational gives 10, 20, 30; Each2Day gives 10, 12,
                    // 14. Unlisted values leave dd at 0, so every date falls on the start day.
                    switch (dest.Periodicity.Value)
                    {
                        case (int)PeriodicityType.Everyday:
                            dd = (dd + 1);
                            break;
                        case (int)PeriodicityType.Weekly:
                            dd += 7;
                            break;
                        case (int)PeriodicityType.Rotational:
                            dd += 10;
                            break;
                        case (int)PeriodicityType.Each2Day:
                            dd += 2;
                            break;
                        // DayOfWeek walks forward from the date just written to the next weekday
                        // in the mask.
                        case (int)PeriodicityType.DayOfWeek:
                            int addDay = 0;
                            int curDayW = 0;
                            do
                            {
                                ++addDay;
                                curDayW = DESTINATION.GetDayOfWeak(tempDate.AddDays(addDay));
                            }
                            while ((dest.DaysOfWeek.Value & curDayW) == 0);
                            dd += addDay;
                            break;
                        default:
                            break;
                    }
                }

                // Each date gets time slots sized by dest.Frequency, offset from midnight, because
                // the date was taken from startDay.Date.
                this.GenerateLeftLegsTimeListOfDestination(ded, dest.Frequency.Value, ded.DateExecution.Value);
            }
        }

        /// <summary>
        /// Обработка нажатия на textBox "Номер истории болезни";
        /// </summary>
        /// <param name="sender"> объект с событием., отправитель;</param>
        /// <param name="e"> аргумент события, событие;</param>
        private void SearchtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.SearchButton_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Обработка события при нажатии на кнопку "Лекарства" на экземпляре формы "Корректировка листа назначений";
        /// </summary>
        /// <param name="sender"> объект с событием., отправитель;</param>
        /// <param name="e"> аргумент события, событие;</param>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            // Opens a clone of the list's ambulance event in "EventMed" mode, with this form as
            // owner. The result is ignored and the form is not refreshed.
            OpenFormProcess.Run(
                this.ListOfDestination.AmbulanceEvent.Clone(),
                true, "EventMed",
                this,
                new Path(MOVEMENT.sipEmergencyEvent));
        }

        /// <summary>
        /// Обработка события при загрузке контрола;
        /// </summary>
        /// <param name="sender"> объект с событием., отправитель;</param>
        /// <param name="e"> аргумент события, событие;</param>
        private void HospitalListDestCorrectForm_Load(object sender, EventArgs e)
        {
            // Focuses the search box when the form loads, so a card number can be typed straight
            // away.
            SearchtextBox.Select();
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing, then lets the base class dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация компонентов формы.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.panel = new Panel();
            this.labelNoDestination = new Label();
            this.webBrowser = new WebBrowser();
            this.label1 = new Label();
            this.SearchtextBox = new TextBox();
            this.YearcomboBox = new ComboBox();
            this.SearchButton = new GlassButton();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.FIOTextBox = new DbcTextBox();
            this.BirthdayTextBox = new DbcTextBox();
            this.DivisionTextBox = new DbcTextBox();
            this.label5 = new Label();
            this.HospitalisationDateTextBox = new DbcTextBox();
            this.MedicamentsButton = new GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel);
            this.groupBox1.Location = new Point(3, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(749, 488);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelNoDestination);
            this.panel.Controls.Add(this.webBrowser);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(3, 16);
            this.panel.Name = "panel";
            this.panel.Size = new Size(743, 469);
            this.panel.TabIndex = 10;
            // 
            // labelNoDestination
            // 
            this.labelNoDestination.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.labelNoDestination.AutoSize = true;
            this.labelNoDestination.Font = new Font("Microsoft Sans Serif", 36F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(204)));
            this.labelNoDestination.Location = new Point(171, 207);
            this.labelNoDestination.Name = "labelNoDestination";
            this.labelNoDestination.Size = new Size(401, 55);
            this.labelNoDestination.TabIndex = 10;
            this.labelNoDestination.Text = "Назначений нет";
            this.labelNoDestination.Visible = false;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 0);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(743, 469);
            this.webBrowser.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Номер истории болезни";
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Location = new Point(141, 10);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new Size(140, 20);
            this.SearchtextBox.TabIndex = 0;
            this.SearchtextBox.KeyDown += new KeyEventHandler(this.SearchtextBox_KeyDown);
            // 
            // YearcomboBox
            // 
            this.YearcomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YearcomboBox.FormattingEnabled = true;
            this.YearcomboBox.Location = new Point(283, 10);
            this.YearcomboBox.Name = "YearcomboBox";
            this.YearcomboBox.Size = new Size(121, 21);
            this.YearcomboBox.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.SearchButton.AnimateGlow = true;
            this.SearchButton.BackColor = Color.Transparent;
            this.SearchButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SearchButton.ForeColor = Color.Black;
            this.SearchButton.GlowColor = Color.Teal;
            this.SearchButton.ImageAlign = ContentAlignment.MiddleRight;
            this.SearchButton.Location = new Point(410, 9);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new Size(333, 22);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Поиск";
            this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Ф.И.О. пациента";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 66);
            this.label3.Name = "label3";
            this.label3.Size = new Size(86, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Дата рождения";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 91);
            this.label4.Name = "label4";
            this.label4.Size = new Size(116, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Текущее нахождение";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new Point(141, 36);
            this.FIOTextBox.Multiline = true;
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new Size(602, 20);
            this.FIOTextBox.TabIndex = 7;
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new Point(141, 62);
            this.BirthdayTextBox.Multiline = true;
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new Size(159, 20);
            this.BirthdayTextBox.TabIndex = 7;
            // 
            // DivisionTextBox
            // 
            this.DivisionTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.DivisionTextBox.ForceReadOnly = true;
            this.DivisionTextBox.Location = new Point(141, 88);
            this.DivisionTextBox.Multiline = true;
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.Size = new Size(448, 20);
            this.DivisionTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new Point(305, 65);
            this.label5.Name = "label5";
            this.label5.Size = new Size(118, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Дата госпитализации";
            // 
            // HospitalisationDateTextBox
            // 
            this.HospitalisationDateTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.HospitalisationDateTextBox.ForceReadOnly = true;
            this.HospitalisationDateTextBox.Location = new Point(430, 62);
            this.HospitalisationDateTextBox.Multiline = true;
            this.HospitalisationDateTextBox.Name = "HospitalisationDateTextBox";
            this.HospitalisationDateTextBox.Size = new Size(159, 20);
            this.HospitalisationDateTextBox.TabIndex = 7;
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.MedicamentsButton.BackColor = Color.Transparent;
            this.MedicamentsButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.MedicamentsButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MedicamentsButton.ForeColor = Color.Black;
            this.MedicamentsButton.GlowColor = Color.Teal;
            this.MedicamentsButton.Image = global::AKUZ.Client.Properties.Resources.AddMedicaments;
            this.MedicamentsButton.Location = new Point(712, 85);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new Size(32, 29);
            this.MedicamentsButton.TabIndex = 8;
            this.MedicamentsButton.Click += new EventHandler(this.MedicamentsButton_Click);
            // 
            // HospitalListDestCorrectForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MedicamentsButton);
            this.Controls.Add(this.DivisionTextBox);
            this.Controls.Add(this.HospitalisationDateTextBox);
            this.Controls.Add(this.BirthdayTextBox);
            this.Controls.Add(this.FIOTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.YearcomboBox);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.ForceReadOnly = true;
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new Size(755, 605);
            this.Name = "HospitalListDestCorrectForm";
            this.Size = new Size(755, 605);
            this.Load += new EventHandler(this.HospitalListDestCorrectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
