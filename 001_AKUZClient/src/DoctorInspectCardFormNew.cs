/*
 * Part of the doctor's examination card form: it declares the form's controls and state, builds
 * the visit context menu, and handles creating a vaccination registry record for the current
 * examination. GenerateMenu assembles the menu on each call from which client modules are loaded,
 * user privileges, LPU settings and one database query. It also reads
 * Medical_Examination.AmbulanceEvent, so the current examination must be set before the menu is
 * built. GenerateMenu stores the CDA and VIMIS items in fields, so those fields always point at
 * the most recently built menu. The vaccination handler edits a clone of the selected examination
 * and merges it back only when the opened record form returns the record.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        private ToolStripItem menuItemOpenFormIEMK;

        /// <summary>
        /// Элемент контекстного меню "Отправить в ИЭМК"
        /// </summary>
        private ToolStripItem menuItemSendIEMK;

        
        /// <summary>
        /// Элемент контекстного меню "Просмотр протокола консультации в формате CDA"
        /// </summary>
        private ToolStripItem menuItemCDAGreenForm;

        /// <summary>
        /// Элемент контекстного меню "Просмотр протокола консультации в формате ВИМИС"
        /// </summary>
        private ToolStripItem menuItemVIMISGreenForm;

        private ContextMenuStrip tabmenu;

        /// <summary>
        /// Passed as the context argument to OpenFormProcess.Run when the vaccination record form
        /// is opened from this form.
        /// </summary>
        public const string DoctorFormContext = "doctorform";

        private int current_Doctor_Visit_Index;
        private AKUZ.Entities.MEDICAL_EXAMINATION current_Medical_Examination;
        private AKUZ.Entities.MEDICAL_EXAMINATION new_Medical_Examination;
        private readonly int ticketNumber;
        private VCLib.Entities.ENUMS paymentType;
        private bool IsPrinting;
        private bool FirstOpenNewExamination;
        private Guid Dv;
        private bool isValid;
        private TreeNode m_OldSelectNode;
        private AKUZ.Entities.ENTRY_BASE entry;
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem пациентToolStripMenuItem;
        private ToolStripMenuItem редакироватьКарточкуToolStripMenuItem;
        private ToolStripMenuItem печатьТитульногоЛистаToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private GroupBox groupBox4;
        private PriteTra.UI.VCLibListView akuzListView6;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader52;
        private GroupBox groupBox7;
        private PriteTra.UI.VCLibListView akuzListView4;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader38;
        private GroupBox groupBox12;
        private Label label20;
        private PriteTra.UI.DbcLabel dbcLabel9;
        private Label label22;
        private PriteTra.UI.DbcLabel dbcLabel10;
        private Label label29;
        private TabControl tabControl5;
        private TabPage tabPage5;
        private TabControl tabControl6;
        private TabPage tabPage10;
        private Label label31;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl5;
        private PriteTra.UI.DbcTextBox dbcTextBox4;
        private TabPage tabPage12;
        private Label label33;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl8;
        private PriteTra.UI.DbcTextBox dbcTextBox5;
        private TabPage tabPage13;
        private Label label34;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl9;
        private PriteTra.UI.DbcTextBox dbcTextBox6;
        private TabPage tabPage33;
        private TabPage tabPage37;
        private Label label35;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl10;
        private PriteTra.UI.DbcTextBox dbcTextBox7;
        private TabPage tabPage38;
        private GroupBox groupBox13;
        private PriteTra.UI.VCLibListView akuzListView1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private TabPage tabPage39;
        private PriteTra.UI.VCLibListView akuzListView5;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private TabPage tabPage40;
        private PriteTra.UI.VCLibListView akuzListView13;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private TabPage tabPage41;
        private PriteTra.UI.VCLibListView akuzListView16;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private TabPage tabPage42;
        private GroupBox groupBox14;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl11;
        private Label label36;
        private Label label37;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl12;
        private Label label38;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl13;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl14;
        private GroupBox groupBox15;
        private PriteTra.UI.DbcTextBox dbcTextBox8;
        private Label label39;
        private Label label40;
        private GroupBox groupBox16;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl15;
        private Label label41;
        private PriteTra.UI.DbcTextBox dbcTextBox9;
        private Label label42;
        private Label label43;
        private Label label44;
        private PriteTra.UI.DbcCheckBox dbcCheckBox2;
        private Label label45;
        private Label label46;
        private Label label47;
        private TabPage tabPage43;
        private PriteTra.UI.VCLibListView akuzListView21;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader74;
        private ColumnHeader columnHeader75;
        private PriteTra.UI.DbcLabel dbcLabel11;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private PriteTra.UI.DbcLabel dbcLabel12;
        private PriteTra.UI.DbcLabel dbcLabel13;
        private PriteTra.UI.DbcLabel dbcLabel14;
        private PriteTra.UI.DbcLabel dbcLabel15;
        private GroupBox groupBox17;
        private TreeView treeView4;
        private TabPage tabPage2;
        private TreeView SPOtree;
        private TabPage tabPage1;
        private TabControl tabControl1;
        private TabControl tabControl2;
        private TabPage tabPage54;
        private PriteTra.UI.DbcTextBox dbcTextBox12;
        private TabPage tabPage53;
        private PriteTra.UI.DbcTextBox dbcTextBox11;
        private TabPage tabPage52;
        private PriteTra.UI.DbcTextBox dbcTextBox10;
        private AmbulanceCardCommonForm ambulanceCardCommon1;
        private PatientInfoCardCommonForm patientInfoCardCommonForm1;
        private TabPage tabPage8;
        private TabPage tabPage6;
        private WebBrowser EventReport;
        private Panel currentVisitPanel;
        private LinkLabel EventInfoLinkLabel;
        private Label label3;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem NewVisitToolStripMenuItem;
        private ToolStripMenuItem CloseEventToolStripMenuItem;
        private ToolStripMenuItem ViewListsToolStripMenuItem;
        private ToolStripMenuItem OtherVisitToolStripMenuItem;
        private TabPage RoutetabPage3;
        private SplitContainer RoutesplitContainer;
        private Label label4;
        private Label label6;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private TabControl tabControl4;
        private TabPage tabPage24;
        private Label label1;
        private PriteTra.UI.DbcComboBoxTbl EntryTypeComboBox;
        private GroupBox groupBox25;
        private TextBox DiagnosistextBox;
        private TextBox MkbtextBox;
        private TextBox RefferaltextBox;
        private TextBox PosttextBox;
        private Label label7;
        private Label label8;
        private Label label5;
        private Label label2;
        private TabPage tabPage4;
        private PriteTra.UI.VCLibListView EntryListView;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader129;
        private Label label25;
        private PriteTra.UI.VCLibDateBox DirectionDateDateBox;
        private Label label21;
        private Label label23;
        private Label label24;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private PriteTra.UI.DbcTextBox RemoteLpuTextBox;
        private PriteTra.UI.DbcTextBox RemotePerposeTextBox;
        private ToolStripMenuItem HospitalToolStripMenuItem;
        private Label lbAtHospital;
        private TreeView ResultsTreeView;
        private ContextMenuStrip ResultTreeViewMenuStrip;
        private ToolStripMenuItem toolStripMenuItem2;
        private LinkLabel docsLinkLabel;
        private LinkLabel viewRouteDocLabel;
        private ToolStripMenuItem PlanOfEventsToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripComeButton;
        private ToolStripMenuItem toolStripTeleconsultationLinkButton;
        private ToolStripMenuItem toolStripFinishTKLinkButton;
        private ToolStripMenuItem toolStripPortavitaButton;
        private ToolStripMenuItem toolStripIASOnkoButton;
        private ToolStripMenuItem iasPatientOpen;
        private ToolStripMenuItem iasEventOpen;
        private Panel panel2;
        private Panel panel1;
        private ToolStripMenuItem TehLabAmbCardButton;
        private ToolStripMenuItem WebiomedButton;
        private PriteTra.UI.DbcRiskIndicatorPanel PatientRiskPanel;
        private int scrollTop;
        private int scrollLeft;
        private PathsCollection _shablonAttributes;

        /// <summary>
        /// Генерация контекстного меню
        /// </summary>
        private ContextMenuStrip GenerateMenu()
        {
            // Looks for divisions whose branch belongs to the configured main LPU. The result is
            // used only to decide whether to offer hospitalisation into this LPU.
            var setts = new PriteTra.Expression.Query("AKUZ.DIVISION");
            setts.Condition = new PriteTra.Expression.Criteria();
            setts.Condition.Add(new Criterion(new Path(new Step[]
            { DIVISION.sipBranch, BRANCH.sipLpuMain }), new
                PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            // An Or group: a division matches if its type equals any one of the four listed enum
            // values. The group is nested into the outer condition next to the main-LPU criterion.
            Criteria setts_crit = new Criteria(
                PriteTra.Expression.ConditionType.Or);
            setts_crit.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                      new PriteTra.Expression.BaseObjectOperand("VCLib.ENUMS", 12802)));
            setts_crit.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                new PriteTra.Expression.BaseObjectOperand("VCLib.ENUMS", 12808)));
            setts_crit.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                      new PriteTra.Expression.BaseObjectOperand("VCLib.ENUMS", 12809)));
            setts_crit.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                      new PriteTra.Expression.BaseObjectOperand("VCLib.ENUMS", 12810)));

            // Without this line the type filter would not apply, and any division of the main LPU
            // would count.
            setts.Condition.Add(setts_crit);
            // Only existence matters. Top = 1 caps the result at one row, so Count == 1 below
            // means at least one matching division was found.
            setts.Top = 1;
            // The query runs on every call, so each rebuild of the menu costs one database round
            // trip.
            QueryResult qr = setts.Run();


            ContextMenuStrip res = new ContextMenuStrip();

            // The Add(text, image, handler) overload creates a menu item with no image that calls
            // the given handler on click.
            res.Items.Add("Назначить повторный прием", null, Secondary_onclick);


            // The WinForms ToolStrip turns the text "-" into a separator rather than a clickable
            // item.
            res.Items.Add("-");
            // With the combined appointments form there is a single "create appointment" item.
            // Otherwise consultation and research get separate items with their own handlers.
            if (DoctorClientModule.UseBestAppointmentsForm)
            {
                ToolStripMenuItem ResearchNew = new ToolStripMenuItem("Создать назначение");
                // The Name is set to the caption, unlike items added through Add(text, image,
                // handler), which get no Name.
                ResearchNew.Name = ResearchNew.Text;
                ResearchNew.Click += new EventHandler(ResearchNew_onclick);
                res.Items.Add(ResearchNew);
                //если есть клиентский модуль отправки по межучрежденческому взаимодействию, тогда создаем пункты меню
                if (RemoteEntryClientModule.IsLoaded)
                {
                    // The cross-organization consultation item appears in both branches when
                    // RemoteEntryClientModule is loaded. Here it follows the appointment item; in
                    // the other branch it sits between consultation and research.
                    res.Items.Add("Направить на консультацию др. МО", null, ConsultationReferral_onclick);
                }
            }
            else
            {
                ToolStripMenuItem ConsultationNew = new ToolStripMenuItem("Направить на консультацию");
                ConsultationNew.Name = ConsultationNew.Text;
                ConsultationNew.Click += new EventHandler(Consultation_onclick);
                res.Items.Add(ConsultationNew);
                //если есть клиентский модуль отправки по межучрежденческому взаимодействию, тогда создаем пункты меню
                if (RemoteEntryClientModule.IsLoaded)
                {
                    res.Items.Add("Направить на консультацию др. МО", null, ConsultationReferral_onclick);
                }

                ToolStripMenuItem ResearchNew = new ToolStripMenuItem("Направить на исследование");
                ResearchNew.Name = ResearchNew.Text;
                ResearchNew.Click += new EventHandler(Research_onclick);
                res.Items.Add(ResearchNew);
            }



            // The out value ip is not used. The item appears only when the VC1ServerName setting
            // exists and the region is 1; a server name in region 2 gives no item.
            string ip; if (LocalConfiguration.LpuSettings.GetSettingsParameter("VC1ServerName", out ip)
                 && LocalConfiguration.LpuSettings.Region == 1)
            { res.Items.Add("Направить на исследование в КДЛ (версия VC1)", null, Laboratory_onclick); }


            // Added unconditionally, in either appointment mode.
            ToolStripMenuItem RoutesSet_m = new ToolStripMenuItem("Направить на несколько исследований");
            RoutesSet_m.Name = RoutesSet_m.Text;
            RoutesSet_m.Click += new EventHandler(RoutesSet_onclick);
            res.Items.Add(RoutesSet_m);


            // When referral to all is off, there is an item for other organizations, plus one for
            // the own LPU if a suitable division exists. When it is on, a single general item
            // replaces both.
            if (!DoctorClientModule.HospitalizationRefferalToAll)
            {
                res.Items.Add("Направить на госпитализацию в другие МО", null, Hospitalisation_onclick);

                // qr.Count == 1 means the division query above found a matching division. With no
                // such division, the own-LPU item is left out.
                if (qr.Count == 1)//если пункт меню моя ЛПУ, проверяем что есть отделение у ЛПУ
                {
                    // The caption includes the main LPU's name value, so it reads differently in
                    // each LPU.
                    res.Items.Add("Направить на госпитализацию в " + LocalConfiguration.LpuMain.Name.Value, null, HospitalisationMyLpu_onclick);
                }
            }
            else
            {
                res.Items.Add("Направить на госпитализацию", null, HospitalisationToAll_onclick);
            }

            // The rehabilitation item is added in both cases with the same caption. Only the
            // handler changes with the module.
            if (RehabRegistryClientModule.IsLoaded)
            {
                res.Items.Add("Направить на реабилитацию", null, CreateRehabRegistry_onClick);
            }
            else
            {
                // Without the rehabilitation module, this click goes to the same handler as the
                // general hospitalisation item.
                res.Items.Add("Направить на реабилитацию", null, HospitalisationToAll_onclick);
            }

            // Shown only to users who hold the REK privilege.
            if (REKAuditLogClientModule.CheckUserHasREKPrivilege())
            {
                res.Items.Add("Направить на ВК", null, REKRefferal_onclick);
            }
            // Both conditions must hold: the module loaded and doctor mode on.
            if(DiagnosticianClientModule.IsLoaded &&
                DiagnosticianClientModule.DoctorMode)
            {
                res.Items.Add("Назначить программу дистанционного мониторинга"
                    , null, 
                    CreateMonitoringProgram_onclick);

            }

            res.Items.Add("-");
            // Added unconditionally after a separator.
            res.Items.Add("Обследование беременной", null, surveyOfPregnant_onclick);

            if (PaidServicesClientModule.IsLoaded())
            {
                res.Items.Add("Оказанные платные услуги", null, AddService_onclick);
            }



            // The treatment submenu is hidden only when the event is an EMERGENCY_EVENT and the
            // hospital ARMS module is loaded. An emergency event without that module, or any other
            // event type, shows it. A null AmbulanceEvent fails the "is" test, so the submenu is
            // shown.
            if (!(Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT) 
                || !HospitalARMSClientModule.IsLoaded())
            {
                ToolStripMenuItem NoProcedure = new ToolStripMenuItem("Лист назначений");
                NoProcedure.DropDownItems.Add("Немедикаментозное лечение", null, NonDrugTreatment_onclick);
                NoProcedure.DropDownItems.Add("Медикаментозное лечение", null, Procedure_onclick);

                // The treatment template entry is added to the submenu only when the treatment
                // helper module is present.
                if (TreatmentHelperClientModule.IsLoaded())
                {
                    NoProcedure.DropDownItems.Add("Выбрать шаблон лечения", null, TreatmentLinkLabel_Click);
                }

                res.Items.Add(NoProcedure);
            }

            if (CommercialRecipeClientModule.IsLoaded())
            {
                res.Items.Add("Рецепты/Лекарственные назначения", null, Recipe_onclick);
            }

            // Needs both the module loaded and its RecipeForDoctor flag set.
            if (RecipeClientModule.IsLoaded() && RecipeClientModule.RecipeForDoctor)
            {
                res.Items.Add("Выписать льготный рецепт", null, RecipeDLO_onclick);
            }

            // The flag is negated here: the item appears when doctorMilkRecipe is false.
            if (MilkRecipeClientModule.IsLoaded() && !MilkRecipeClientModule.doctorMilkRecipe)
            {
                res.Items.Add("-");
                res.Items.Add("Выписать рецепт молочной кухни", null, MilkRecipe_onclick);
            }

            // Also negated: both direction items appear together only when DoctorMilkRecipe is
            // false, and each block starts with its own separator.
            if (DirectionToMilkRecipeClientModule.IsLoaded() && !DirectionToMilkRecipeClientModule.DoctorMilkRecipe)
            {
                res.Items.Add("-");
                res.Items.Add("Выписать направление на получение молочного питания", null, DirectionToMilkRecipe_onclick);
                res.Items.Add("Выписать направление на получение сухой молочной смеси", null, DirectionToDryMilkProducts_onclick);
            }

            res.Items.Add("Открыть больничный лист", null, MedicalCertificate_onclick);



            res.Items.Add("-");
            //Кнопка регистра  ВМП
            if (VMP.Client.VmpClientModule.IsLoaded())
            {
                // Any one of the three VMP modes enables the item. Its trailing separator is added
                // only together with the item.
                if (VMP.Client.VmpClientModule.Polyclinic
                    || VMP.Client.VmpClientModule.MedicalCareConfirmation
                    || VMP.Client.VmpClientModule.ChoiceMedicalCareProviderMO)

                {
                    res.Items.Add("Открыть случай оказания ВМП", null, VMP_onClick);
                    res.Items.Add("-");
                }
            }

            // Both oncology items and their separator depend on the same module check.
            if (OncologyClientModule.IsLoaded())
            {
                res.Items.Add("Выбрать запись из онкологического регистра", null, GetOnkMoveCard_onclick);
                res.Items.Add("Добавить запись в онкологический регистр", null, OnkMoveCard_onclick);
                res.Items.Add("-");
            }

            // All three palliative items and the separator are added together or not at all.
            if (PalliativeClientModule.IsLoaded())
            {
                res.Items.Add("Открыть регистр паллиативного больного", null, GetPalliativeRecord_onclick);
                res.Items.Add("Добавить дневниковую запись паллиативного больного", null, PalliativeRecord_onclick);
                res.Items.Add("Направить на включение/исключение в регистр паллиативных больных", null, PalliativeRoute_onclick);
                res.Items.Add("-");
            }

            res.Items.Add("Вакцинации", null, Vaccination_onclick);

            // The same VC1ServerName and region 1 test as the laboratory referral item. The out
            // value v1 is again unused.
            string v1; if (LocalConfiguration.LpuSettings.GetSettingsParameter("VC1ServerName", out v1)
                 && LocalConfiguration.LpuSettings.Region == 1)
            { res.Items.Add("Просмотр результатов КДЛ", null, LabResult_onclick); }
            res.Items.Add("Медицинская документация", null, MedDoc_onclick);

            if (DoctorClientModule.UseEmdrIntegrationFeature)
            {
                // The caption's system abbreviation is chosen by EMDAIntegrationUsing; the handler
                // is the same either way.
                res.Items.Add($"Запрос документов из {(LocalConfiguration.EMDAIntegrationUsing ? "АЭМД" : "РЭМД")}", null, DemandDocEmdr_onclick);
            }
            res.Items.Add("Печать стат. талона", null, PrintTalon_onclick);

            // Формирование накладной из случая АП
            if (AKUZStorageClientModule.IsLoaded)
            {
                // Requires the storage module plus at least one of its two write-off flags.
                if (AKUZStorageClientModule.WriteOffAmbulanceSurgicalOperation
                       || AKUZStorageClientModule.WriteOffDiagnosticsResults)
                {
                    res.Items.Add("Создать накладную списания на пациента", null, Invoice_onclick);
                }
            }

            string CAMIPatientURL;

            // The URL value is not used here; the item appears only when the setting exists.
            if (LocalConfiguration.LpuSettings.GetSettingsParameter("CAMIPatientURL", out CAMIPatientURL))
            {
                res.Items.Add("Просмотр исследований в ЦАМИ", null, ShowCAMIImages_onclick);
            }

            res.Items.Add("-");

            // Items.Add(string) returns a ToolStripItem. For text other than "-" the ToolStrip
            // creates a ToolStripMenuItem, so the cast holds and DropDownItems is available.
            ToolStripMenuItem item = (ToolStripMenuItem)res.Items.Add("Формирование");
            // The parent is disabled without the CDA module, and each child below also gets its
            // own Enabled value.
            item.Enabled = CDADocumentClientModule.IsLoaded();
            // The field is overwritten each time the menu is generated, so it refers to the latest
            // menu's item.
            this.menuItemCDAGreenForm = item.DropDownItems.Add("Просмотр протокола консультации в формате CDA", null,CreateConsultationInCDAFormat);
            this.menuItemCDAGreenForm.Enabled = CDADocumentClientModule.IsLoaded();
            this.menuItemVIMISGreenForm = item.DropDownItems.Add("Просмотр протокола консультации в формате ВИМИС", null, CreateConsultationInVIMISFormat);
            // VIMIS viewing needs the CDA module and its VIMIS buttons flag, so it can be disabled
            // while the CDA item is enabled.
            this.menuItemVIMISGreenForm.Enabled = CDADocumentClientModule.IsLoaded() && 
                                                  CDADocumentClientModule.IsVIMISSendButtonsEnabled;

            res.Items.Add("-");

            // Deleting the visit is the last item, set apart by a separator.
            res.Items.Add("Удалить осмотр", null, DeleteVisit_onclick);

            return res;
        }

        /// <summary>
        /// Открыть форму "Регистр вакцинированных"
        /// </summary>
        private void VaccinatedRegistry_onclick(object sender, EventArgs e)
        {
            // A closed case (an outcome exists) gets only the warning message. Nothing is saved or
            // opened.
            if (!IsExistOutcom())
            {
                // The && short-circuits: SaveExamination runs first and saves even if the event or
                // visit checks then fail. A failed save stops everything after it.
                if (SaveExamination()
                    && Medical_Examination.AmbulanceEvent != null
                    && IsVisited())
                {
                    // The record is built on a clone of the selected examination. Changes only
                    // reach the selected examination through the MergeFrom below.
                    AKUZ.Entities.MEDICAL_EXAMINATION oldMedExam = GetCurrentSelectedMedicalExamination();
                    AKUZ.Entities.MEDICAL_EXAMINATION tmpMedExam = (AKUZ.Entities.MEDICAL_EXAMINATION)oldMedExam.Clone();

                    // The record is created in the clone's Apartment, so it lives alongside the
                    // cloned examination.
                    VACCINATED_REGISTRY_RECORD card =
                        (VACCINATED_REGISTRY_RECORD)tmpMedExam.Apartment
                            .GetInstance("AKUZ.VACCINATED_REGISTRY_RECORD", true);

                    // The record's posting date is taken from the selected examination's date, not
                    // from the clone.
                    card.PostingDate.Value = oldMedExam.ExaminationDate.Value;

                    // The link is made in both directions: this child on the examination points to
                    // the record, and the next one on the record points back to the examination.
                    // Both use relationship type _0.
                    AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relationship =
                        (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)tmpMedExam.Relationships.AddNewChild();

                    relationship.MedicalRecordLink =
                        (AKUZ.Entities.MEDICAL_RECORD)card;
                    relationship.RelationshipType.Value =
                    (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;

                    AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relationship1 =
                        (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)
                            card.Relationships.AddNewChild();

                    relationship1.MedicalRecordLink =
                        (AKUZ.Entities.MEDICAL_RECORD)tmpMedExam;
                    relationship1.RelationshipType.Value =
                    (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;

                    // Registers the record among the event's ambulance records. The event and post
                    // are then resolved into the record's Apartment with GetTheSame before being
                    // assigned.
                    tmpMedExam.AmbulanceEvent.AmbulanceRecords.Add(card);
                    card.AmbulanceEvent = tmpMedExam.AmbulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(card.Apartment);
                    card.Post = tmpMedExam.Post.GetTheSame<AKUZ.Entities.POST>(card.Apartment);
                    // Only a VACCINATED_REGISTRY_RECORD result leads to merging, marking the form
                    // dirty and refreshing. Any other result skips all three.
                    if (PriteTra.Processes.UI.OpenFormProcess.Run(card, true, DoctorFormContext, this) is VACCINATED_REGISTRY_RECORD)
                    {
                        // Overwrite mode copies the clone's state, including the new relationship
                        // and record, onto the selected examination.
                        oldMedExam.MergeFrom(tmpMedExam, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        // The form is marked dirty after the merge, and the visits tab is redrawn
                        // for the current examination.
                        SetDirty();
                        RefreshVisitsTab(this.Medical_Examination);
                    }
                }
            }
            else
            {
                // The warning is shown only for a closed case. The save, event and visit checks
                // fail silently, with no message.
                MessageBox.Show(this, "Случай закрыт", "Назначение лечения", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
