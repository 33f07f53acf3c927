/*
 * Edits one BRANCH object: CustomInitControls binds each control to a path on it, and RefreshData
 * updates what the bindings leave alone (address link text, photo, recipe field enabling, the FRMO
 * link). Link and button handlers change the BRANCH or its child collections directly, refresh the
 * affected control and call SetDirty. The photo is kept as bytes in Branch.Photo, and SetPhoto
 * decodes it into PhotoPictureBox, which this form owns and disposes. Two ЕГИС (ПГУ) handlers
 * fetch extra attributes, query OBMEREXServiceProcess and store the first column of the row the
 * user picks. IsValid adds date checks on vaccine links after the base validation passes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Client;
using EHR.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using Path = PriteTra.Expression.Path;

#endregion

namespace AKUZ.Client {
    /// <summary>
    /// The edited object is reached through DataObjectAtPath and cast in the Branch property, so
    /// every handler reads and writes the same BRANCH instance the bindings show.
    /// </summary>
    public class BranchForm : AKUZDataForm {
        /// <summary>
        /// Passed as FormContext to the visit-place and commission lists; the electronic-queue list
        /// uses its own context string instead.
        /// </summary>
        private const string BranchFormCtx = "BranchFormContext";

        #region Controls

        /// <summary>
        /// Designer container; it is disposed in Dispose(bool) only when disposing is true.
        /// </summary>
        private IContainer components;
        private DbcListView2 DivisionsListView;
        private Label label1;
        private GroupBox groupBox1;
        private LinkLabel addressLinkLabel;
        /// <summary>
        /// Nested form bound to Branch.Address; addressLinkLabel_LinkClicked refreshes it after
        /// creating or removing the address.
        /// </summary>
        private OrgAddressForm AddressForm;
        private DbcTextBox NameTextBox;
        private DbcTextBox CodeTextBox;
        private Label label3;
        private LinkLabel divisionAddLinkLabel;
        private LinkLabel divisionDelLinkLabel;
        private Label label4;
        private DbcTextBox AddressStringTextBox;
        private Label label5;
        private Label label6;
        private DbcComboBoxTbl CategoryComboBox;
        private DbcComboBoxTbl LpuTypeComboBox;
        private DbcTextBox RegistryPhonesDbcTextBox;
        private Label RegistryPhonesLabel;
        private TabControl BranchControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DbcListView2 WorkplaceListView;
        private LinkLabel workplaceAddLinkLabel;
        private LinkLabel workplaceDelLinkLabel;
        private TabPage SettingsTabPage;
        private TabPage tabPage3;
        private VCLibListView VisitPlaceListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private LinkLabel visitplaceAddLinkLabel;
        private LinkLabel visitplaceDelLinkLabel;
        private DbcTextBox TFomsCodeTextBox;
        private Label label12;
        private Label label9;
        private Label label8;
        private DbcTextBox EmailDbcTextBox;
        private DbcTextBox SiteDbcTextBox;
        private DbcTextBox WorktimeDbcTextBox;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Holds a Bitmap built by SetPhoto; the old image is disposed before a new one is set and
        /// again when the handle is destroyed.
        /// </summary>
        private PictureBox PhotoPictureBox;
        /// <summary>
        /// Made visible by SetPhoto when Branch.Photo is null, as a placeholder over the empty
        /// picture box.
        /// </summary>
        private Label NofotoLabel;
        private LinkLabel AddFotoLabel;
        private LinkLabel DrawLabel;
        private LinkLabel AddFileLabel;
        private LinkLabel DeleteLabel;
        private DbcNumBox LatitudeDbcTextBox;
        private DbcNumBox LongitudeDbcTextBox;
        private GroupBox groupBox6;
        private TabPage Comission;
        private LinkLabel ComissionDellinkLabel;
        private LinkLabel ComissionAddlinkLabel;
        private VCLibListView ComissionListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private TabControl tabControl1;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Label label13;
        private DbcTextBox SundayDbcTextBox;
        private DbcTextBox SaturdayDbcTextBox;
        private DbcTextBox FridayDbcTextBox;
        private DbcTextBox ThursdayDbcTextBox;
        private DbcTextBox WednesdayTextBox;
        private DbcTextBox TuesdayDbcTextBox;
        private DbcTextBox MondayDbcTextBox;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label15;
        private Label label14;
        private Label label2;
        private Label label21;
        private DbcTextBox UrldbcTextBox;
        private DbcTextBox CodeMzDbcTextBox;
        private Label label22;
        private TabPage tabPage8;
        private Label label23;
        private Label label24;
        private Label label25;
        private DbcTextBox RecipeNumberEndDbcTextBox;
        private DbcTextBox RecipeNumberBeginDbcTextBox;
        private Label label26;
        private DbcTextBox NameFullTextBox;
        private GroupBox groupBox3;
        private DbcTextBox ObmerexMoDbcTextBox;
        private Label BranchLabel;
        private Button ObmerexEgisDepsDelButton;
        private Label ObmerexMoLabel;
        private Button ObmerexEgisDepsAddButton;
        private DbcTextBox ObmerexDepartmentDbcTextBox;
        private Button ObmerexEgisMoDelButton;
        private Button ObmerexEgisMoAddButton;
        private DbcBitCheckedListBox BranchSettingsDbcBitCheckedListBox;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private DbcBitCheckedListBox LpuTypesDbcBitCheckedListBox;
        private TabPage tabPage6;
        private Label FrmoDivisionLabel;
        private VCLibLinkBox FrmoDivisionVcLibLinkBox;
        private Button SerialButton;
        private DbcTextBox RecipeHandNumberEndDbcTextBox;
        private DbcTextBox RecipeHandNumberBeginDbcTextBox;
        private Label label7;
        private Label label16;
        private LinkLabel frmomoDepartLinkLabel;
        private VCLibDateBox DateAddVcLibDateBox;
        public Label label28;
        private VCLibDateBox DateRemoveVcLibDateBox;
        public Label label27;
        private CheckBox ActiveCheckBox;
        private TabPage Rehab;
        private DbcBitCheckedListBox CurationLevelBitCheckedListBox;
        private GroupBox groupBox2;
        private GroupBox DatamartPermissionGroupBox;
        private DbcComboBoxTbl DatamartPermissionComboBox;
        private Label DatamartPermissionLabel;
        private TabPage EQueueTabPage;
        private DbcListView2 EqueueTablosDbcListView2;
        private LinkLabel AddEqueueTabloLinkLabel;
        private LinkLabel DelEqueueTabloLinkLabel;
        private TabPage VaccinesTabPage;
        private DbcDataGridView VaccinesDataGridView;
        private LinkLabel vaccineRemoveLabel;
        private LinkLabel vaccineAddLabel;
        private TabPage KkmPage;
        private GroupBox groupBox7;
        private DbcListView2 SubAgentsListView;
        private GroupBox groupBox8;
        private DbcListView2 KkmsListView;

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls; data paths and Connect calls are made later in
        /// CustomInitControls.
        /// </summary>
        public BranchForm() {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Свойство для доступа к бизнес объекту через форму просмотра-редактирования
        /// </summary>
        private BRANCH Branch => (BRANCH) DataObjectAtPath;
        #endregion

        #region Methods

        /// <summary>
        ///     Освобождение ресурсов при закрытии формы.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e) {
            // Disposing the image frees the bitmap created in SetPhoto; a failure here is only
            // logged so base.OnHandleDestroyed still runs.
            try {
                if (PhotoPictureBox.Image != null) {
                    PhotoPictureBox.Image.Dispose();
                    PhotoPictureBox.Image = null;
                }
            } catch (Exception exception) {
                TraceWrapper.WriteLine(exception.ToString());
            }
            // Runs after the cleanup whether or not disposing the image threw.
            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// Each control gets its path on BRANCH before Connect registers it with the form; list
        /// controls also get their add and delete link labels before Connect. Paths with two steps
        /// go through a linked object such as LpuSettings.
        /// </summary>
        protected override void CustomInitControls() {
            //Основные параметры
            NameTextBox.SetDataPath((Step) BRANCH.siaName);
            Connect(NameTextBox);
            NameFullTextBox.SetDataPath((Step) BRANCH.siaNameFull);
            Connect(NameFullTextBox);
            LpuTypeComboBox.SetDataPath((Step) BRANCH.sichLpuType);
            Connect(LpuTypeComboBox);
            CategoryComboBox.SetDataPath((Step) BRANCH.sichCategory);
            Connect(CategoryComboBox);
            DateAddVcLibDateBox.SetDataPath((Step) BRANCH.siaDateAdd);
            Connect(DateAddVcLibDateBox);
            DateRemoveVcLibDateBox.SetDataPath((Step) BRANCH.siaDateRemove);
            Connect(DateRemoveVcLibDateBox);
            CodeTextBox.SetDataPath((Step) BRANCH.siaBranchCode);
            Connect(CodeTextBox);
            TFomsCodeTextBox.SetDataPath((Step) BRANCH.siaTFomsCode);
            Connect(TFomsCodeTextBox);
            AddressStringTextBox.SetDataPath((Step) BRANCH.siaAddressString);
            Connect(AddressStringTextBox);
            AddressForm.SetDataPath((Step) BRANCH.silAddress);
            Connect(AddressForm);
            // Divisions of the branch; the add and delete labels act on this list, and several
            // rows can be selected at once.
            DivisionsListView.SetDataPath(new Path((Step) BRANCH.sicDivisions));
            DivisionsListView.SetAddButton(divisionAddLinkLabel);
            DivisionsListView.SetDelButton(divisionDelLinkLabel);
            DivisionsListView.MultiSelect = true;
            Connect(DivisionsListView);
            // Starts by showing only active divisions, matching ActiveCheckBox, which is checked
            // in the designer; ActiveCheckBox_CheckedChanged later replaces or clears this filter.
            // DIVISION.siaIsActive is also listed in GetRequiredAttributes.
            DivisionsListView.Filter = new Criterion(DIVISION.siaIsActive, new ConstOperand(true));

            // Workplace links; adding and deleting are handled by WorkplaceListView_OnAdd and
            // WorkplaceListView_OnDel, wired in InitializeComponent.
            WorkplaceListView.SetDataPath(new Path((Step) BRANCH.sicBranchWorkplaceLinks));
            WorkplaceListView.SetAddButton(workplaceAddLinkLabel);
            WorkplaceListView.SetDelButton(workplaceDelLinkLabel);
            WorkplaceListView.MultiSelect = true;
            Connect(WorkplaceListView);

            //Места приема
            VisitPlaceListView.SetDataPath(new Path((Step) BRANCH.sicVisitPlaces));
            // The two attribute paths feed the code and description columns defined by
            // columnHeader1 and columnHeader2.
            VisitPlaceListView.Attributes = new PathsList(new[] {
                new Path((Step) VISIT_PLACE.siaCode),
                new Path((Step) VISIT_PLACE.siaPlaceDescription)
            });
            VisitPlaceListView.SetAddButton(visitplaceAddLinkLabel);
            VisitPlaceListView.SetDelButton(visitplaceDelLinkLabel);
            VisitPlaceListView.FormContext = BranchFormCtx;
            VisitPlaceListView.MultiSelect = true;
            // Sorts rows by column 0, the visit-place code.
            VisitPlaceListView.ListViewItemSorter = new ListViewSorter(VisitPlaceListView, 0);
            // With false, the list asks the user before deleting a visit place.
            VisitPlaceListView.DeleteWithoutConfirming = false;

            Connect(VisitPlaceListView);

            //Медицинские комиссии
            ComissionListView.SetDataPath(new Path((Step) BRANCH.sicExaminationComissions));
            // Name and description of each commission fill the two designer columns.
            ComissionListView.Attributes = new PathsList(new[] {
                new Path((Step) EXAMINATION_COMISSION.siaName),
                new Path((Step) EXAMINATION_COMISSION.siaDescription)
            });
            ComissionListView.SetAddButton(ComissionAddlinkLabel);
            ComissionListView.SetDelButton(ComissionDellinkLabel);
            ComissionListView.FormContext = BranchFormCtx;
            // Only one commission can be selected at a time, unlike the visit-place, division and
            // workplace lists.
            ComissionListView.MultiSelect = false;
            ComissionListView.DeleteWithoutConfirming = false;
            Connect(ComissionListView);

            //Регистратура
            RegistryPhonesDbcTextBox.SetDataPath((Step) BRANCH.siaRegistryPhones);
            Connect(RegistryPhonesDbcTextBox);

            //ФЭР / ПГУ / РПГУ
            ObmerexMoDbcTextBox.SetDataPath(new Path((Step) BRANCH.siaObmerexMo));
            Connect(ObmerexMoDbcTextBox);
            ObmerexDepartmentDbcTextBox.SetDataPath(new Path((Step) BRANCH.siaObmerexDepartment));
            Connect(ObmerexDepartmentDbcTextBox);
            // Bit-checked list: each checked item sets a bit in the flags value of
            // sichBranchSettings.
            BranchSettingsDbcBitCheckedListBox.SetDataPath((Step) BRANCH.sichBranchSettings);
            Connect(BranchSettingsDbcBitCheckedListBox);
            LpuTypesDbcBitCheckedListBox.SetDataPath((Step) BRANCH.sichLpuTypes);
            Connect(LpuTypesDbcBitCheckedListBox);

            //Информация
            EmailDbcTextBox.SetDataPath((Step) BRANCH.siaEmail);
            Connect(EmailDbcTextBox);
            WorktimeDbcTextBox.SetDataPath((Step) BRANCH.siaWorktimes);
            Connect(WorktimeDbcTextBox);
            LatitudeDbcTextBox.SetDataPath((Step) BRANCH.siaLatitude);
            Connect(LatitudeDbcTextBox);
            LongitudeDbcTextBox.SetDataPath((Step) BRANCH.siaLongitude);
            Connect(LongitudeDbcTextBox);
            SiteDbcTextBox.SetDataPath((Step) BRANCH.siaSite);
            Connect(SiteDbcTextBox);
            UrldbcTextBox.SetDataPath((Step) BRANCH.siaUrl);
            Connect(UrldbcTextBox);
            MondayDbcTextBox.SetDataPath((Step) BRANCH.siaMonday);
            Connect(MondayDbcTextBox);
            TuesdayDbcTextBox.SetDataPath((Step) BRANCH.siaTuesday);
            Connect(TuesdayDbcTextBox);
            WednesdayTextBox.SetDataPath((Step) BRANCH.siaWednesday);
            Connect(WednesdayTextBox);
            ThursdayDbcTextBox.SetDataPath((Step) BRANCH.siaThursday);
            Connect(ThursdayDbcTextBox);
            FridayDbcTextBox.SetDataPath((Step) BRANCH.siaFriday);
            Connect(FridayDbcTextBox);
            SaturdayDbcTextBox.SetDataPath((Step) BRANCH.siaSaturday);
            Connect(SaturdayDbcTextBox);
            SundayDbcTextBox.SetDataPath((Step) BRANCH.siaSunday);
            Connect(SundayDbcTextBox);
            CodeMzDbcTextBox.SetDataPath((Step) BRANCH.siaCodeMz);
            Connect(CodeMzDbcTextBox);

            //Установки
            RecipeNumberBeginDbcTextBox.SetDataPath((Step) BRANCH.silLpuSettings,
                                                    (Step) LPU_SETTINGS.siaRecipeNumberBegin);
            Connect(RecipeNumberBeginDbcTextBox);
            RecipeNumberEndDbcTextBox.SetDataPath(new Path((Step) BRANCH.silLpuSettings,
                                                           (Step) LPU_SETTINGS.siaRecipeNumberEnd));
            Connect(RecipeNumberEndDbcTextBox);
            RecipeHandNumberBeginDbcTextBox.SetDataPath((Step) BRANCH.silLpuSettings,
                                                        (Step) LPU_SETTINGS.siaRecipeHandNumberBegin);
            Connect(RecipeHandNumberBeginDbcTextBox);
            RecipeHandNumberEndDbcTextBox.SetDataPath(new Path((Step) BRANCH.silLpuSettings,
                                                               (Step) LPU_SETTINGS.siaRecipeHandNumberEnd));
            Connect(RecipeHandNumberEndDbcTextBox);

            //ФРМО
            FrmoDivisionVcLibLinkBox.SetDataPath((Step) BRANCH.sipEhrRusBr9ap1s2qb);
            Connect(FrmoDivisionVcLibLinkBox);

            //Реабилитация
            CurationLevelBitCheckedListBox.SetDataPath((Step) BRANCH.sichCurationLevel);
            Connect(CurationLevelBitCheckedListBox);

            //ФЭР / ПГУ / РПГУ
            DatamartPermissionComboBox.SetDataPath((Step) RESOURCE.sichDatamartPermission);
            Connect(DatamartPermissionComboBox);

            //Табло электронной очереди
            EqueueTablosDbcListView2.SetDataPath((Step) BRANCH.sicEqueueTablos);
            EqueueTablosDbcListView2.SetAddButton(AddEqueueTabloLinkLabel);
            EqueueTablosDbcListView2.SetDelButton(DelEqueueTabloLinkLabel);
            EqueueTablosDbcListView2.FormContext = "indicator_panel";
            Connect(EqueueTablosDbcListView2);

            //Вакцины
            VaccinesDataGridView.SetDataPath((Step) BRANCH.sicBranchVaccineDictLinks);
            // Rows are ordered by IdEHR of the linked dictionary entry, the same value shown in
            // the first column.
            VaccinesDataGridView.Order = new OrderBy(
                new Path(
                    (Step) BRANCH_VACCINE_DICT_LINK.sipEhrRusCkno0utg63,
                    (Step) EHR_RUS_CKNO0UTG63.siaIdEHR),
                false
            );
            // Code and name are read through the linked EHR_RUS_CKNO0UTG63 entry; no editor type
            // is given for these two columns.
            VaccinesDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        (Step) BRANCH_VACCINE_DICT_LINK.sipEhrRusCkno0utg63,
                        (Step) EHR_RUS_CKNO0UTG63.siaIdEHR),
                    null,
                    null,
                    null) {
                        HeaderText = "Код",
                        Width = 50
                    });
            VaccinesDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        (Step) BRANCH_VACCINE_DICT_LINK.sipEhrRusCkno0utg63,
                        (Step) EHR_RUS_CKNO0UTG63.siaNameEHR),
                    null,
                    null,
                    null) {
                        HeaderText = "Наименование",
                        Width = 360
                    });
            // Start date column is edited with a VCLibDateBox and has no initializer, so it keeps
            // the date box's default input format.
            VaccinesDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        (Step) BRANCH_VACCINE_DICT_LINK.siaDateBegin),
                    typeof(VCLibDateBox),
                    null,
                    null) {
                        HeaderText = "Дата начала",
                        Width = 90
                    });
            // The initializer sets the end-date editor to VCLibDateBox.InputFormat.Date each time
            // it creates the control.
            VaccinesDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        (Step) BRANCH_VACCINE_DICT_LINK.siaDateEnd),
                    typeof(VCLibDateBox),
                    (DbcDataGridView.InitializeDataControl) (dc =>
                                                            ((VCLibDateBox) dc).InputDateFormat =
                                                                VCLibDateBox.InputFormat.Date),
                    null) {
                        HeaderText = "Дата окончания",
                        Width = 90
                    });
            // Rows can only be added through vaccineAddLabel_LinkClicked, which fills in the link
            // and its start date.
            VaccinesDataGridView.CanAddObjects = false;
            Connect(VaccinesDataGridView);

            // The KKM lists are bound only when the paid-services module is loaded; otherwise the
            // KKM page is removed from BranchControl and its lists stay unconnected.
            if (PaidServicesClientModule.IsLoaded()) {
                //Коммерческие кассовые аппараты
                KkmsListView.SetDataPath((Step) BRANCH.sicKkmSettingss);
                Connect(KkmsListView);
                SubAgentsListView.SetDataPath((Step) BRANCH.sicKkmSubagents);
                Connect(SubAgentsListView);
            } else {
                BranchControl.TabPages.Remove(KkmPage);
            }
        }
        /// <summary>
        /// Adds to the base paths the attributes that this form's code reads directly: LPU main
        /// code and oid for the FRMO filter, Photo for SetPhoto, LpuSettings for the recipe boxes
        /// and serial settings, FrmoMoDepart for the FRMO link, and division IsActive for the
        /// division filter.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection res = base.GetRequiredAttributes(context);
            res.Add(new Path((Step) BRANCH.sipLpuMain, (Step) LPU_MAIN.siaCode));
            res.Add(new Path((Step) BRANCH.sipLpuMain, (Step) LPU_MAIN.sipEhrRusMdr308, (Step) EHR_RUS_MDR308.siaoid));
            res.Add(new Path((Step) BRANCH.siaToken));
            res.Add(new Path((Step) BRANCH.siaPhoto));
            res.Add(new Path((Step) BRANCH.silLpuSettings));
            res.Add(new Path((Step) BRANCH.sipFrmoMoDepart));
            res.Add(new Path((Step) BRANCH.sicDivisions, (Step) DIVISION.siaIsActive));
            return res;
        }
        /// <summary>
        /// Runs the base refresh first so the bound controls show current data, then updates the
        /// parts that are not bound.
        /// </summary>
        public override void RefreshData() {
            base.RefreshData();
            // The address can be added or removed only when the form is not forced read-only.
            addressLinkLabel.Enabled = !ForceReadOnly;
            SetAddressLinkLabelText();

            // The photo is decoded here only while the picture box is empty; handlers that change
            // Photo call SetPhoto themselves. For example, a branch opened with a photo decodes it
            // on the first refresh, and later refreshes skip decoding.
            if (!Branch.Photo.IsNull) {
                if (PhotoPictureBox.Image == null)
                    SetPhoto();
            }

            // The four-digit range boxes are bound through LpuSettings, so they are disabled when
            // the branch has no settings object to write to.
            if (Branch.LpuSettings == null)
                RecipeNumberBeginDbcTextBox.Enabled = RecipeNumberEndDbcTextBox.Enabled = false;
            else
                RecipeNumberBeginDbcTextBox.Enabled = RecipeNumberEndDbcTextBox.Enabled = true;
            // Shown only when the FRMO module is loaded and the branch has a linked
            // FRMO_mo_depart; frmomoDepartLinkLabel_LinkClicked opens that object.
            frmomoDepartLinkLabel.Visible =
                FRMOClientModule.IsLoaded && Branch?.GetAttribute(new Path((Step) BRANCH.sipFrmoMoDepart)) != null;
        }

        /// <summary>
        /// Time of the last Alt+F11 press, in UTC; ProcessCmdKey compares against it to detect a
        /// double press.
        /// </summary>
        private DateTime lastPress = DateTime.UtcNow;
        /// <summary>
        /// Alt+F11 pressed twice within 500 ms creates LPU_SETTINGS for the branch, but only when
        /// it has none, the supervisor module is loaded and the ДЛО tab (tabPage8) is selected.
        /// Trace: a press at 0 ms stores the time; a press at 300 ms gives 300 &lt; 500, so the
        /// action runs and lastPress becomes DateTime.MinValue; a press at 700 ms then sees a very
        /// large gap and only stores its time.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.F11 | Keys.Alt)) { // hidden key
                if ((DateTime.UtcNow - lastPress).TotalMilliseconds < 500) {
                    if (Branch.LpuSettings == null &&
                        SupervisorClientModule.IsLoaded &&
                        tabControl1.SelectedTab == tabPage8) {
                        // The new settings object comes from the branch's apartment, and its
                        // listed values are copied one by one from the local LPU settings.
                        var server = (LPU_SETTINGS) Branch.Apartment.GetInstance("AKUZ.LPU_SETTINGS", true);
                        var ls = LocalConfiguration.LpuMain.LpuSettings;
                        server.CardNumberDisplayFormat.Value = ls.CardNumberDisplayFormat.Value;
                        server.CardNumberNameFormat.Value = ls.CardNumberNameFormat.Value;
                        server.SchetPackNumberBegin.Value = ls.SchetPackNumberBegin.Value;
                        server.RecipeSerial.Value = ls.RecipeSerial.Value;
                        server.MilkNumberBegin.Value = ls.MilkNumberBegin.Value;
                        server.MilkNumberEnd.Value = ls.MilkNumberEnd.Value;
                        server.DefaultEventType.Value = ls.DefaultEventType.Value;
                        server.PaidServicesEventType.Value = ls.PaidServicesEventType.Value;
                        server.ScheduleSetWay.Value = ls.ScheduleSetWay.Value;
                        server.DLOAccessMode.Value = ls.DLOAccessMode.Value;
                        server.RecipeNumberGenerationType.Value = ls.RecipeNumberGenerationType.Value;
                        server.NegativeRestOptions.Value = ls.NegativeRestOptions.Value;
                        server.AllowRequestRecipe.Value = ls.AllowRequestRecipe.Value;
                        server.RegionCode.Value = ls.RegionCode.Value;
                        // LpuMain is cleared and Branch, LpuMainCode and BranchCode are set, so
                        // the new settings belong to this branch rather than to the LPU.
                        server.LpuMain = null;
                        server.Branch = Branch;
                        server.LpuMainCode.Value = Branch.LpuMain.Code.Value;
                        server.BranchCode.Value = Branch.BranchCode.Value;
                        // Assigning LpuSettings and refreshing makes RefreshData enable the recipe
                        // range boxes.
                        Branch.LpuSettings = server;
                        RefreshData();
                    }
                    // MinValue makes the next press start a new pair instead of counting as the
                    // second press of another double.
                    lastPress = DateTime.MinValue;
                } else
                    lastPress = DateTime.UtcNow;
            }
            // The key is always passed on to the base class, including after the hidden action has
            // run.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Vaccine checks run only when base validation passes, and stop at the first bad row after
        /// showing a message. A row with a null DateEnd passes the second check. Example: DateBegin
        /// 10 March and DateEnd 1 March fails the second check, while equal dates pass.
        /// </summary>
        public override bool IsValid() {
            bool res = base.IsValid();
            if (res) {
                // Валидация данных на вкладке Вакцины
                foreach (var row in Branch.BranchVaccineDictLinks) {
                    if (row.DateBegin.IsNull) {
                        MessageBox.Show(
                            $@"Таблица '{VaccinesTabPage.Text}'. Не установлено поле 'Дата начала'. Код вакцины: '{
                                row.EhrRusCkno0utg63.IdEHR.Value}' ",
                            @"Валидация",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        res = false;
                        break;
                    }
                    // DateBegin is not null here, because a null start date has already ended the
                    // loop in the first check.
                    if (!row.DateEnd.IsNull && row.DateEnd.Value < row.DateBegin.Value) {
                        MessageBox.Show(
                            $"Таблица '{VaccinesTabPage.Text}'. Дата окончания не может быть меньше даты начала. " +
                            $"Код вакцины: '{row.EhrRusCkno0utg63.IdEHR.Value}' ",
                            @"Валидация",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        res = false;
                        break;
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// The link text follows the presence of Branch.Address; addressLinkLabel_LinkClicked uses
        /// the same test to choose between removing and creating.
        /// </summary>
        private void SetAddressLinkLabelText() {
            if (Branch.Address != null)
                addressLinkLabel.Text = "удалить";
            else
                addressLinkLabel.Text = "добавить";
        }
        /// <summary>
        /// Toggles the address: an existing one is removed, otherwise a new AKUZ.ADDRESS is
        /// created. The label text, the nested AddressForm and the dirty flag are then updated, and
        /// any exception is passed to ExceptionHandler.
        /// </summary>
        private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                if (Branch.Address != null) {
                    Branch.Address = null; //Удаляем
                } else {
                    Branch.Address =
                        (ADDRESS) BaseObject.GetInstance("AKUZ.ADDRESS", true); //Создаем новый
                }
                SetAddressLinkLabelText();
                AddressForm.RefreshData();
                SetDirty();
            } catch (Exception exception) {
                ExceptionHandler.Catch(exception);
            }
        }
        /// <summary>
        /// Opens a multi-select workplace list that hides workplaces already linked, using a NotIn
        /// filter on WorkplaceID. Example: links to workplaces 5 and 9 give WorkplaceID NotIn (5,
        /// 9). With no links, no filter is set and every workplace is offered.
        /// </summary>
        private void WorkplaceListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            var branchWorkplaceLinkCtx = new StandardListFormParameters() {
                Entity = "AKUZ.WORKPLACE",
                Caption = "Выберите учреждение",
                FetchAttributes = WorkplaceListView.GetRequiredAttributes(null)
            };
            if (Branch.BranchWorkplaceLinks.Count > 0) {
                var lexems = new LexemList(Branch.BranchWorkplaceLinks.Count);
                foreach (var x in Branch.BranchWorkplaceLinks) {
                    lexems.Add(new ConstOperand(x.Workplace.PrimaryKey));
                }
                branchWorkplaceLinkCtx.HiddenFilterLexem = new Criterion(WORKPLACE.siaWorkplaceID,
                                                                         lexems,
                                                                         CriterionOperator.NotIn,
                                                                         true);
            }
            // Each chosen workplace gets a new link child in the branch, and is also added to
            // e.DataObjects for the list view; an empty selection adds nothing.
            foreach (WORKPLACE workPlace in OpenListProcess.OpenListModalMultiSelect(branchWorkplaceLinkCtx)) {
                BRANCH_WORKPLACE_LINK branchWorkplaceLink =
                    (BRANCH_WORKPLACE_LINK) Branch.BranchWorkplaceLinks.AddNewChild();
                branchWorkplaceLink.Workplace = workPlace;
                e.DataObjects.Add(branchWorkplaceLink);
            }
        }
        /// <summary>
        /// Asks once, giving the number of selected links, then removes them from
        /// Branch.BranchWorkplaceLinks and refreshes. e.Handled is set whether the user answers Yes
        /// or No, and also when nothing is selected.
        /// </summary>
        private void WorkplaceListView_OnDel(object sender, DbcListViewCancelEventArgs e) {
            if (e.DataObjects.Count > 0
                && MessageBox.Show(
                    $"Вы действительно хотите отменить обслуживание {e.DataObjects.Count} учреждений?",
                    @"Отменить обслуживание",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                ) == DialogResult.Yes) {
                foreach (BRANCH_WORKPLACE_LINK link in e.DataObjects) {
                    Branch.BranchWorkplaceLinks.Remove(link);
                }
                WorkplaceListView.RefreshData();
                SetDirty();
            }
            e.Handled = true;
        }
        /// <summary>
        /// Disposes any current image before decoding so bitmaps do not pile up; a null Photo
        /// leaves the box empty and shows the placeholder label.
        /// </summary>
        private void SetPhoto() {
            if (PhotoPictureBox.Image != null) {
                PhotoPictureBox.Image.Dispose();
                PhotoPictureBox.Image = null;
            }
            if (Branch.Photo.IsNull) {
                PhotoPictureBox.Image = null;
                NofotoLabel.Visible = true;
            } else {
                NofotoLabel.Visible = false;
                // The decoded image is copied into a new bitmap, so the shown image stays usable
                // after the stream is disposed.
                using (MemoryStream ms = new MemoryStream(Branch.Photo.Value))
                using (Image decoded = Image.FromStream(ms)) {
                    PhotoPictureBox.Image = new Bitmap(decoded);
                }
            }
        }
        /// <summary>
        /// The camera capture runs only when there is no photo; otherwise the user is told to
        /// delete the current image first. A cancelled dialog or a null picture changes nothing.
        /// </summary>
        private void photoAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                if (Branch.Photo.IsNull) {
                    using (FotoCaptureForm fff = new FotoCaptureForm()) {
                        if (fff.ShowDialog() == DialogResult.OK && fff.Picture != null) {
                            Branch.Photo.Value = fff.Picture;
                            SetPhoto();
                            SetDirty();
                        }
                    }
                } else {
                    MessageBox.Show(@"Сначала удалите имеющееся изображение.",
                                    @"Ошибка",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            } catch (Exception exception) {
                ExceptionHandler.Catch(exception);
            }
        }
        /// <summary>
        /// Only files smaller than 5,120,000 bytes are loaded: 4,000,000 bytes is accepted, while
        /// exactly 5,120,000 is rejected with a warning. If reading or decoding throws, Photo is
        /// reset to null before the exception is reported.
        /// </summary>
        private void AddFileLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            using (OpenFileDialog openFileDialog = new OpenFileDialog()) {
                if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
                    try {
                        FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                        if (fileInfo.Length < 5120000) {
                            Branch.Photo.Value = File.ReadAllBytes(openFileDialog.FileName);
                            SetPhoto();
                            SetDirty();
                        } else {
                            MessageBox.Show(@"Размер файла превышает 5 Мб, выберите другое изображение.",
                                            @"Внимание",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    } catch (Exception exc) {
                        Branch.Photo.Value = null;
                        ExceptionHandler.Catch(exc);
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when there is no photo; after a Yes answer, setting IsNull clears the bytes
        /// and SetPhoto shows the placeholder.
        /// </summary>
        private void DeleteLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!Branch.Photo.IsNull) {
                if (DialogResult.No == MessageBox.Show(@"Удалить имеющееся изображение?",
                                                       @"Подтверждение",
                                                       MessageBoxButtons.YesNo)) {
                    return;
                }
                Branch.Photo.IsNull = true;
                SetPhoto();
                SetDirty();
            }
        }
        /// <summary>
        /// Writes the sample picture resource to a temp file, opens it in mspaint.exe and waits for
        /// it to close. If the file length is then anything other than 1243 bytes, the file becomes
        /// the photo. The temp file is deleted in finally, and errors are only traced.
        /// </summary>
        private void DrawLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                string fileName = System.IO.Path.GetTempFileName();
                try {
                    File.WriteAllBytes(fileName, Properties.Resources.SamplePicture);
                    ProcessStartInfo proc = new ProcessStartInfo();
                    proc.CreateNoWindow = false;
                    proc.UseShellExecute = false;
                    proc.FileName = @"mspaint.exe";
                    proc.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.Arguments = "\"" + fileName + "\"";

                    // WaitForExit blocks this thread until the editor process ends, so the form
                    // does not respond meanwhile.
                    using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(proc)) {
                        process.WaitForExit();
                        FileInfo fileInfo = new FileInfo(fileName);
                        if (fileInfo.Length != 1243) {
                            Branch.Photo.Value = File.ReadAllBytes(fileName);
                            SetPhoto();
                            SetDirty();
                        }
                    }
                } finally {
                    File.Delete(fileName);
                }
            } catch (Exception exc) {
                TraceWrapper.WriteLine(exc.ToString());
            }
        }
        /// <summary>
        /// Replaces FetchAttributes with the LPU code and the LPU preference flags, then fetches
        /// them before the check below reads Preferences. Login and password come from LPU settings
        /// parameters, and both must be found and non-empty.
        /// </summary>
        private void ObmerexEgisMoAddButton_Click(object sender, EventArgs e) {
            const string caption = "Запрос списка МО ЕГИС (ПГУ)";
            Branch.FetchAttributes = new PathsCollection(new Path((Step) BRANCH.sipLpuMain,
                                                                  (Step) LPU_MAIN.siaLpuCode));
            Branch.FetchAttributes.Add(new Path((Step) BRANCH.sipLpuMain,
                                                (Step) LPU_MAIN.silLpuSettings,
                                                (Step) LPU_SETTINGS.sichPreferences));
            Branch.Fetch();
            // Runs only when OBMEREX is enabled locally, bit 4096 is set in the LPU preferences, and
            // the branch is accessible. Otherwise the click does nothing.
            if (LocalConfiguration.EnableObmerex &&
                (Branch.LpuMain.LpuSettings.Preferences.Value & 4096) != 0 &&
                Branch.Accessibility) {
                string login = null, password = null;
                if (!LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out login) ||
                    !LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out password) ||
                    string.IsNullOrEmpty(login) ||
                    string.IsNullOrEmpty(password)) {
                    MessageBox.Show(@"Не указаны настройки доступа ЕГИС (ПГУ)", caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }

                // RunOperation returns a two-element array: element 0 holds the response or null,
                // and element 1 holds a message.
                object[] execute_result = OBMEREXServiceProcess.RunOperation(Branch, Branch,
                                                                         OBMEREXServiceProcess.Entity.LPU,
                                                                         OBMEREXServiceProcess.Operation.ListEgis,
                                                                         new OBMEREXServiceProcess.ObmerexToken(login,
                                                                                                        password));
                // A null response with a message ends the handler; the message is shown only when
                // it is not empty.
                if (execute_result[0] == null && execute_result[1] != null) {
                    if (!string.IsNullOrEmpty((string) execute_result[1])) {
                        MessageBox.Show((string) execute_result[1], caption, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                    return;
                }
                string[] objResult = null;
                object[] responseResult = (object[]) execute_result[0];
                // The response holds column names at index 0 and a list of rows at index 1; a null
                // row list is reported as no MO found.
                if (responseResult == null || responseResult[1] == null) {
                    MessageBox.Show(@"Не найдены МО ЕГИС (ПГУ)", caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                } else {
                    string[] columns = (string[]) responseResult[0];
                    List<string[]> items = (List<string[]>) responseResult[1];

                    using (ChooseObjectForm cof = new ChooseObjectForm(columns, items, "Выберите МО ЕГИС (ПГУ)")) {
                        if (cof.ShowDialog() == DialogResult.OK) {
                            objResult = cof.Result;
                        }
                    }
                }
                // Only the first column of the chosen row is stored. Closing the chooser without
                // OK leaves ObmerexMo unchanged.
                if (objResult != null) {
                    Branch.ObmerexMo.Value = objResult[0];
                    ObmerexMoDbcTextBox.RefreshData();
                    SetDirty();
                }
            }
        }
        /// <summary>
        /// Clears the stored ЕГИС MO code and refreshes its box; no service call is made.
        /// </summary>
        private void ObmerexEgisMoDelButton_Click(object sender, EventArgs e) {
            Branch.ObmerexMo.IsNull = true;
            ObmerexMoDbcTextBox.RefreshData();
            SetDirty();
        }
        /// <summary>
        /// Same request flow as the MO handler but for departments. The form must be saved first
        /// and ObmerexMo must be set. Branch settings are also fetched, and a returned message is
        /// shown without first checking for an empty string.
        /// </summary>
        private void ObmerexEgisDepsAddButton_Click(object sender, EventArgs e) {
            const string caption = "Запрос списка подразделений ЕГИС (ПГУ)";
            Branch.FetchAttributes = new PathsCollection(new Path((Step) BRANCH.sipLpuMain,
                                                                  (Step) LPU_MAIN.silLpuSettings,
                                                                  (Step) LPU_SETTINGS.sichPreferences));
            Branch.FetchAttributes.Add(new Path((Step) BRANCH.sichBranchSettings));
            Branch.Fetch();
            if (LocalConfiguration.EnableObmerex &&
                (Branch.LpuMain.LpuSettings.Preferences.Value & 4096) != 0 &&
                Branch.Accessibility) {
                // Stops here if the user declines saving or if the save fails.
                if (!IsSavedForm())
                    return;
                if (Branch.ObmerexMo.IsNull) {
                    MessageBox.Show(@"Не указаны настройки медицинской организации (ПГУ)", caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                string login = null, password = null;
                if (!LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out login) ||
                    !LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out password) ||
                    string.IsNullOrEmpty(login) ||
                    string.IsNullOrEmpty(password)) {
                    MessageBox.Show(@"Не указаны настройки доступа ЕГИС (ПГУ)", caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }
                object[] execute_result = OBMEREXServiceProcess.RunOperation(Branch, Branch,
                                                                         OBMEREXServiceProcess.Entity.DEPARTMENT,
                                                                         OBMEREXServiceProcess.Operation.ListEgis,
                                                                         new OBMEREXServiceProcess.ObmerexToken(login,
                                                                                                        password));
                if (execute_result[0] == null && execute_result[1] != null) {
                    MessageBox.Show((string) execute_result[1], caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                string[] objResult = null;
                object[] responseResult = (object[]) execute_result[0];
                if (responseResult == null || responseResult[1] == null) {
                    MessageBox.Show(@"Не найдены подразделения ЕГИС (ПГУ).", caption, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                } else {
                    string[] columns = (string[]) responseResult[0];
                    List<string[]> items = (List<string[]>) responseResult[1];

                    using (
                        ChooseObjectForm cof = new ChooseObjectForm(columns, items, "Выберите подразделение ЕГИС (ПГУ)")
                    ) {
                        if (cof.ShowDialog() == DialogResult.OK) {
                            objResult = cof.Result;
                        }
                    }
                }
                if (objResult != null) {
                    Branch.ObmerexDepartment.Value = objResult[0];
                    ObmerexDepartmentDbcTextBox.RefreshData();
                    SetDirty();
                }
            }
        }
        /// <summary>
        /// Clears the stored ЕГИС department code and refreshes its box.
        /// </summary>
        private void ObmerexEgisDepsDelButton_Click(object sender, EventArgs e) {
            Branch.ObmerexDepartment.IsNull = true;
            ObmerexDepartmentDbcTextBox.RefreshData();
            SetDirty();
        }
        /// <summary>
        /// Returns true straight away for a branch that is already stored and unchanged. Otherwise
        /// it asks first, and DoSave runs only after Yes because of the short-circuit &amp;&amp;;
        /// its result becomes the answer.
        /// </summary>
        private bool IsSavedForm() {
            if ((!Branch.IsNew) && (!IsDirty)) {
                return true;
            }
            return MessageBox.Show(@"Данные на форме будут сохранены. Продолжить?",
                                   @"Сохранение",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question) == DialogResult.Yes && DoSave();
        }
        /// <summary>
        /// Edits a clone of LpuSettings in the "DloSeries" form so that cancelling leaves the
        /// original untouched; a non-null result is merged back with overwrite. Nothing happens
        /// when the branch has no settings.
        /// </summary>
        private void SerialButton_Click(object sender, EventArgs e) {
            if (Branch.LpuSettings != null) {
                var lset = (LPU_SETTINGS) Branch.LpuSettings.Clone();
                lset = OpenFormProcess.Run(lset, true, "DloSeries", this,
                                           new Path((Step) BRANCH.silLpuSettings)
                                          ) as LPU_SETTINGS;
                if (lset != null) {
                    Branch.LpuSettings.MergeFrom(lset,
                                                 MergeOverwriteMode.Overwrite,
                                                 null);
                    SetDirty();
                }
            }
        }
        /// <summary>
        /// Runs before the user picks: entries are limited to those whose mo_oid equals the LPU
        /// main oid. When that oid is null or empty the filter is removed, and every entry is
        /// offered.
        /// </summary>
        private void FrmoDivisionVcLibLinkBox_OnSelecting(object sender, EventArgs e) {
            var moOid = Branch.GetAttributeAsString(
                new Path(
                    (Step) BRANCH.sipLpuMain,
                    (Step) LPU_MAIN.sipEhrRusMdr308,
                    (Step) EHR_RUS_MDR308.siaoid
                )
            );
            FrmoDivisionVcLibLinkBox.HiddenFilter = string.IsNullOrEmpty(moOid)
                ? null
                : new Criterion(EHR_RUS_BR9AP1S2QB.siamo_oid,
                                new ConstOperand(moOid));
        }
        /// <summary>
        /// Opens the linked FRMO_mo_depart in the "frmo" context; nothing happens if the module is
        /// not loaded or the link is not an FRMO_mo_depart.
        /// </summary>
        private void frmomoDepartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (FRMOClientModule.IsLoaded) {
                var frmo =
                    Branch.GetAttribute(new Path((Step) BRANCH.sipFrmoMoDepart))
                        as FRMO_mo_depart;
                if (frmo != null) {
                    VCLib.Common.Process process = OpenFormProcess.Create(frmo);
                    process.SetParameterValue("Context", "frmo");
                    process.Run();
                }
            }
        }
        /// <summary>
        /// Checked shows only active divisions, and unchecked removes the filter so all divisions
        /// are shown; the list is refreshed to apply it.
        /// </summary>
        private void ActiveCheckBox_CheckedChanged(object sender, EventArgs e) {
            DivisionsListView.Filter = ActiveCheckBox.Checked
                ? new Criterion(DIVISION.siaIsActive, new ConstOperand(true))
                : null;
            DivisionsListView.RefreshData();
        }
        /// <summary>
        /// The new board is created on a clone of the branch and opened modally. Only when the form
        /// returns an EQUEUE_TABLO is the clone merged back into Branch with overwrite. A cancelled
        /// form leaves Branch unchanged.
        /// </summary>
        private void EqueueTablosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // Чтобы форма работала с копией филиала:
            var tmpBranch = (BRANCH) Branch.Clone();
            // Создаем новое табло эл. очереди
            var tmpTablo = (EQUEUE_TABLO) tmpBranch.EqueueTablos.AddNewChild();
            tmpTablo.Branch = tmpBranch;
            if (
                OpenFormProcess.Run(tmpTablo,
                                    true,
                                    "indicator_panel",
                                    this) is EQUEUE_TABLO
            ) {
                Branch.MergeFrom(
                    tmpBranch,
                    MergeOverwriteMode.Overwrite,
                    null);
                SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Offers a multi-select dictionary list that hides vaccines already linked. Each picked
        /// entry gets a link with DateBegin set to today's date from LocalConfiguration, and
        /// DateEnd stays empty. Nothing changes unless the list returns a QueryResult.
        /// </summary>
        private void vaccineAddLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var args = new StandardListFormParameters() {
                Entity = "EHR.EHR_RUS_CKNO0UTG63",
                Context = "Filter UI",
                MultiSelect = true,
                HiddenFilterLexem = GetHiddenFilterForVaccinecListFormParameters(),
                SaveListState = false,
                FetchAttributes = new PathsCollection {
                    new Path((Step) EHR_RUS_CKNO0UTG63.siaIdEHR),
                    new Path((Step) EHR_RUS_CKNO0UTG63.siaNameEHR)
                }
            };
            var objects = OpenListProcess.Run(args, true) as QueryResult;
            if (objects != null) {
                foreach (EHR_RUS_CKNO0UTG63 item in objects) {
                    var branchVaccine = (BRANCH_VACCINE_DICT_LINK) Branch.BranchVaccineDictLinks.AddNewChild();
                    branchVaccine.Branch = Branch;
                    branchVaccine.EhrRusCkno0utg63 = item;
                    branchVaccine.DateBegin.Value = LocalConfiguration.GetDateTime().Date;
                }
                VaccinesDataGridView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// No selected rows means no change and no dirty flag. Selected links are collected first
        /// and removed afterwards; rows whose bound item is not a BRANCH_VACCINE_DICT_LINK are
        /// skipped.
        /// </summary>
        private void vaccineRemoveLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (VaccinesDataGridView.SelectedRows.Count == 0)
                return;
            var branchVaccinesForDeletion = new List<BRANCH_VACCINE_DICT_LINK>(VaccinesDataGridView.SelectedRows.Count);
            // Собираем кандидатов на удаление
            foreach (var o in VaccinesDataGridView.SelectedRows) {
                var bvd = ((DataGridViewRow) o).DataBoundItem as BRANCH_VACCINE_DICT_LINK;
                if (bvd != null) {
                    branchVaccinesForDeletion.Add(bvd);
                }
            }
            // Удаляем выбранные объекты
            foreach (var item in branchVaccinesForDeletion) {
                Branch.BranchVaccineDictLinks.Remove(item);
            }
            VaccinesDataGridView.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Builds an IdEHR NotIn filter from the linked vaccines, or returns null when there are no
        /// links, which leaves the list unfiltered. Example: links with IdEHR 12 and 40 give IdEHR
        /// NotIn (12, 40).
        /// </summary>
        private Lexem GetHiddenFilterForVaccinecListFormParameters() {
            Lexem result = null;
            if (Branch.BranchVaccineDictLinks.Count > 0) {
                var bindedVaccinesId = new List<ILexem>(Branch.BranchVaccineDictLinks.Count);
                foreach (var bindedVaccine in Branch.BranchVaccineDictLinks) {
                    bindedVaccinesId.Add(new ConstOperand(bindedVaccine.EhrRusCkno0utg63.IdEHR.Value));
                }
                result = new Criterion(
                    new Path((Step) EHR_RUS_CKNO0UTG63.siaIdEHR),
                    new LexemList(bindedVaccinesId),
                    CriterionOperator.NotIn,
                    true
                );
            }
            return result;
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchForm));
            this.DivisionsListView = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LongitudeDbcTextBox = new PriteTra.UI.DbcNumBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.LatitudeDbcTextBox = new PriteTra.UI.DbcNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.AddressForm = new AKUZ.Client.OrgAddressForm();
            this.RegistryPhonesLabel = new System.Windows.Forms.Label();
            this.RegistryPhonesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.divisionAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.divisionDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.AddressStringTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CategoryComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BranchControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.WorkplaceListView = new PriteTra.UI.DbcListView2();
            this.workplaceAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.workplaceDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.VisitPlaceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.visitplaceDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.visitplaceAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SettingsTabPage = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LpuTypesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BranchSettingsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label21 = new System.Windows.Forms.Label();
            this.UrldbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorktimeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SundayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SaturdayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FridayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ThursdayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WednesdayTextBox = new PriteTra.UI.DbcTextBox();
            this.TuesdayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MondayDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SiteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.DatamartPermissionGroupBox = new System.Windows.Forms.GroupBox();
            this.DatamartPermissionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DatamartPermissionLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ObmerexMoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.ObmerexEgisDepsDelButton = new System.Windows.Forms.Button();
            this.ObmerexMoLabel = new System.Windows.Forms.Label();
            this.ObmerexEgisDepsAddButton = new System.Windows.Forms.Button();
            this.ObmerexDepartmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObmerexEgisMoDelButton = new System.Windows.Forms.Button();
            this.ObmerexEgisMoAddButton = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.RecipeHandNumberEndDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipeHandNumberBeginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.SerialButton = new System.Windows.Forms.Button();
            this.RecipeNumberEndDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipeNumberBeginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.FrmoDivisionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmoDivisionLabel = new System.Windows.Forms.Label();
            this.frmomoDepartLinkLabel = new System.Windows.Forms.LinkLabel();
            this.Comission = new System.Windows.Forms.TabPage();
            this.ComissionListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ComissionDellinkLabel = new System.Windows.Forms.LinkLabel();
            this.ComissionAddlinkLabel = new System.Windows.Forms.LinkLabel();
            this.Rehab = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CurationLevelBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.EQueueTabPage = new System.Windows.Forms.TabPage();
            this.EqueueTablosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddEqueueTabloLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelEqueueTabloLinkLabel = new System.Windows.Forms.LinkLabel();
            this.VaccinesTabPage = new System.Windows.Forms.TabPage();
            this.vaccineRemoveLabel = new System.Windows.Forms.LinkLabel();
            this.vaccineAddLabel = new System.Windows.Forms.LinkLabel();
            this.VaccinesDataGridView = new PriteTra.UI.DbcDataGridView();
            this.KkmPage = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.SubAgentsListView = new PriteTra.UI.DbcListView2();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.KkmsListView = new PriteTra.UI.DbcListView2();
            this.TFomsCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.NofotoLabel = new System.Windows.Forms.Label();
            this.AddFotoLabel = new System.Windows.Forms.LinkLabel();
            this.DrawLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.DateAddVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label28 = new System.Windows.Forms.Label();
            this.DateRemoveVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label27 = new System.Windows.Forms.Label();
            this.CodeMzDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.NameFullTextBox = new PriteTra.UI.DbcTextBox();
            this.label26 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.BranchControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SettingsTabPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.DatamartPermissionGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Comission.SuspendLayout();
            this.Rehab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.EQueueTabPage.SuspendLayout();
            this.VaccinesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VaccinesDataGridView)).BeginInit();
            this.KkmPage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // DivisionsListView
            // 
            this.DivisionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionsListView.CanOpenObjects = true;
            this.DivisionsListView.ForceReadOnly = false;
            this.DivisionsListView.FullRowSelect = true;
            this.DivisionsListView.GridLines = true;
            this.DivisionsListView.HideSelection = false;
            this.DivisionsListView.Location = new System.Drawing.Point(6, 28);
            this.DivisionsListView.Name = "DivisionsListView";
            this.DivisionsListView.OwnerDraw = true;
            this.DivisionsListView.SelectedObject = null;
            this.DivisionsListView.ShowItemToolTips = true;
            this.DivisionsListView.Size = new System.Drawing.Size(661, 339);
            this.DivisionsListView.StyleType = null;
            this.DivisionsListView.TabIndex = 3;
            this.DivisionsListView.UseCompatibleStateImageBehavior = false;
            this.DivisionsListView.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LongitudeDbcTextBox);
            this.groupBox1.Controls.Add(this.addressLinkLabel);
            this.groupBox1.Controls.Add(this.LatitudeDbcTextBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.AddressForm);
            this.groupBox1.Location = new System.Drawing.Point(11, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 166);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес";
            // 
            // LongitudeDbcTextBox
            // 
            this.LongitudeDbcTextBox.Location = new System.Drawing.Point(409, 126);
            this.LongitudeDbcTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LongitudeDbcTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LongitudeDbcTextBox.Name = "LongitudeDbcTextBox";
            this.LongitudeDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.LongitudeDbcTextBox.TabIndex = 3;
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.Location = new System.Drawing.Point(45, 0);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "добавить";
            this.addressLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // LatitudeDbcTextBox
            // 
            this.LatitudeDbcTextBox.Location = new System.Drawing.Point(562, 126);
            this.LatitudeDbcTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LatitudeDbcTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LatitudeDbcTextBox.Name = "LatitudeDbcTextBox";
            this.LatitudeDbcTextBox.Size = new System.Drawing.Size(94, 20);
            this.LatitudeDbcTextBox.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(351, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Долгота";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(511, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Широта";
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 109);
            this.AddressForm.TabIndex = 1;
            // 
            // RegistryPhonesLabel
            // 
            this.RegistryPhonesLabel.AutoSize = true;
            this.RegistryPhonesLabel.Location = new System.Drawing.Point(7, 9);
            this.RegistryPhonesLabel.Name = "RegistryPhonesLabel";
            this.RegistryPhonesLabel.Size = new System.Drawing.Size(133, 13);
            this.RegistryPhonesLabel.TabIndex = 0;
            this.RegistryPhonesLabel.Text = "Телефоны регистратуры";
            // 
            // RegistryPhonesDbcTextBox
            // 
            this.RegistryPhonesDbcTextBox.Location = new System.Drawing.Point(146, 6);
            this.RegistryPhonesDbcTextBox.Name = "RegistryPhonesDbcTextBox";
            this.RegistryPhonesDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.RegistryPhonesDbcTextBox.TabIndex = 0;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(96, 19);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(362, 20);
            this.NameTextBox.TabIndex = 0;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(96, 72);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(76, 20);
            this.CodeTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Код";
            // 
            // divisionAddLinkLabel
            // 
            this.divisionAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.divisionAddLinkLabel.AutoSize = true;
            this.divisionAddLinkLabel.Location = new System.Drawing.Point(564, 7);
            this.divisionAddLinkLabel.Name = "divisionAddLinkLabel";
            this.divisionAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.divisionAddLinkLabel.TabIndex = 1;
            this.divisionAddLinkLabel.TabStop = true;
            this.divisionAddLinkLabel.Text = "Добавить";
            // 
            // divisionDelLinkLabel
            // 
            this.divisionDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.divisionDelLinkLabel.AutoSize = true;
            this.divisionDelLinkLabel.Location = new System.Drawing.Point(620, 7);
            this.divisionDelLinkLabel.Name = "divisionDelLinkLabel";
            this.divisionDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.divisionDelLinkLabel.TabIndex = 2;
            this.divisionDelLinkLabel.TabStop = true;
            this.divisionDelLinkLabel.Text = "Удалить";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Адрес-строка";
            // 
            // AddressStringTextBox
            // 
            this.AddressStringTextBox.Location = new System.Drawing.Point(96, 98);
            this.AddressStringTextBox.Name = "AddressStringTextBox";
            this.AddressStringTextBox.Size = new System.Drawing.Size(362, 20);
            this.AddressStringTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Категория";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Тип";
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.ChoiceAttributeMode = true;
            this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryComboBox.Location = new System.Drawing.Point(96, 124);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(162, 21);
            this.CategoryComboBox.TabIndex = 6;
            // 
            // LpuTypeComboBox
            // 
            this.LpuTypeComboBox.ChoiceAttributeMode = true;
            this.LpuTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LpuTypeComboBox.Location = new System.Drawing.Point(296, 124);
            this.LpuTypeComboBox.Name = "LpuTypeComboBox";
            this.LpuTypeComboBox.Size = new System.Drawing.Size(162, 21);
            this.LpuTypeComboBox.TabIndex = 7;
            // 
            // BranchControl
            // 
            this.BranchControl.Controls.Add(this.tabPage1);
            this.BranchControl.Controls.Add(this.tabPage2);
            this.BranchControl.Controls.Add(this.tabPage3);
            this.BranchControl.Controls.Add(this.SettingsTabPage);
            this.BranchControl.Controls.Add(this.Comission);
            this.BranchControl.Controls.Add(this.Rehab);
            this.BranchControl.Controls.Add(this.EQueueTabPage);
            this.BranchControl.Controls.Add(this.VaccinesTabPage);
            this.BranchControl.Controls.Add(this.KkmPage);
            this.BranchControl.Location = new System.Drawing.Point(11, 369);
            this.BranchControl.Name = "BranchControl";
            this.BranchControl.SelectedIndex = 0;
            this.BranchControl.Size = new System.Drawing.Size(681, 399);
            this.BranchControl.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ActiveCheckBox);
            this.tabPage1.Controls.Add(this.DivisionsListView);
            this.tabPage1.Controls.Add(this.divisionAddLinkLabel);
            this.tabPage1.Controls.Add(this.divisionDelLinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(673, 373);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Отделения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ActiveCheckBox
            // 
            this.ActiveCheckBox.AutoSize = true;
            this.ActiveCheckBox.Checked = true;
            this.ActiveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ActiveCheckBox.Location = new System.Drawing.Point(6, 7);
            this.ActiveCheckBox.Name = "ActiveCheckBox";
            this.ActiveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ActiveCheckBox.Size = new System.Drawing.Size(98, 17);
            this.ActiveCheckBox.TabIndex = 0;
            this.ActiveCheckBox.Text = "Действующие";
            this.ActiveCheckBox.UseVisualStyleBackColor = true;
            this.ActiveCheckBox.CheckedChanged += new System.EventHandler(this.ActiveCheckBox_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.WorkplaceListView);
            this.tabPage2.Controls.Add(this.workplaceAddLinkLabel);
            this.tabPage2.Controls.Add(this.workplaceDelLinkLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(673, 373);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Обслуживаемые учреждения";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // WorkplaceListView
            // 
            this.WorkplaceListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkplaceListView.ForceReadOnly = false;
            this.WorkplaceListView.FullRowSelect = true;
            this.WorkplaceListView.GridLines = true;
            this.WorkplaceListView.HideSelection = false;
            this.WorkplaceListView.Location = new System.Drawing.Point(6, 19);
            this.WorkplaceListView.Name = "WorkplaceListView";
            this.WorkplaceListView.OwnerDraw = true;
            this.WorkplaceListView.SelectedObject = null;
            this.WorkplaceListView.ShowItemToolTips = true;
            this.WorkplaceListView.Size = new System.Drawing.Size(661, 348);
            this.WorkplaceListView.StyleType = null;
            this.WorkplaceListView.TabIndex = 2;
            this.WorkplaceListView.UseCompatibleStateImageBehavior = false;
            this.WorkplaceListView.View = System.Windows.Forms.View.Details;
            this.WorkplaceListView.OnAdd += new DbcListViewCancelEventHandler(this.WorkplaceListView_OnAdd);
            this.WorkplaceListView.OnDel += new DbcListViewCancelEventHandler(this.WorkplaceListView_OnDel);
            // 
            // workplaceAddLinkLabel
            // 
            this.workplaceAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.workplaceAddLinkLabel.AutoSize = true;
            this.workplaceAddLinkLabel.Location = new System.Drawing.Point(564, 3);
            this.workplaceAddLinkLabel.Name = "workplaceAddLinkLabel";
            this.workplaceAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.workplaceAddLinkLabel.TabIndex = 0;
            this.workplaceAddLinkLabel.TabStop = true;
            this.workplaceAddLinkLabel.Text = "Добавить";
            // 
            // workplaceDelLinkLabel
            // 
            this.workplaceDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.workplaceDelLinkLabel.AutoSize = true;
            this.workplaceDelLinkLabel.Location = new System.Drawing.Point(620, 3);
            this.workplaceDelLinkLabel.Name = "workplaceDelLinkLabel";
            this.workplaceDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.workplaceDelLinkLabel.TabIndex = 1;
            this.workplaceDelLinkLabel.TabStop = true;
            this.workplaceDelLinkLabel.Text = "Удалить";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.VisitPlaceListView);
            this.tabPage3.Controls.Add(this.visitplaceDelLinkLabel);
            this.tabPage3.Controls.Add(this.visitplaceAddLinkLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(673, 373);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Места приёма";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // VisitPlaceListView
            // 
            this.VisitPlaceListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitPlaceListView.BackColor = System.Drawing.SystemColors.Window;
            this.VisitPlaceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.VisitPlaceListView.FocusColor = System.Drawing.SystemColors.Info;
            this.VisitPlaceListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.VisitPlaceListView.FullRowSelect = true;
            this.VisitPlaceListView.GridLines = true;
            this.VisitPlaceListView.HideSelection = false;
            this.VisitPlaceListView.Location = new System.Drawing.Point(6, 19);
            this.VisitPlaceListView.MultiSelect = false;
            this.VisitPlaceListView.Name = "VisitPlaceListView";
            this.VisitPlaceListView.SelectedObject = null;
            this.VisitPlaceListView.ShowItemToolTips = true;
            this.VisitPlaceListView.Size = new System.Drawing.Size(661, 348);
            this.VisitPlaceListView.StyleType = null;
            this.VisitPlaceListView.TabIndex = 2;
            this.VisitPlaceListView.UseCompatibleStateImageBehavior = false;
            this.VisitPlaceListView.View = System.Windows.Forms.View.Details;
            this.VisitPlaceListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Описание";
            this.columnHeader2.Width = 260;
            // 
            // visitplaceDelLinkLabel
            // 
            this.visitplaceDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.visitplaceDelLinkLabel.AutoSize = true;
            this.visitplaceDelLinkLabel.Location = new System.Drawing.Point(620, 3);
            this.visitplaceDelLinkLabel.Name = "visitplaceDelLinkLabel";
            this.visitplaceDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.visitplaceDelLinkLabel.TabIndex = 1;
            this.visitplaceDelLinkLabel.TabStop = true;
            this.visitplaceDelLinkLabel.Text = "Удалить";
            // 
            // visitplaceAddLinkLabel
            // 
            this.visitplaceAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.visitplaceAddLinkLabel.AutoSize = true;
            this.visitplaceAddLinkLabel.Location = new System.Drawing.Point(564, 3);
            this.visitplaceAddLinkLabel.Name = "visitplaceAddLinkLabel";
            this.visitplaceAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.visitplaceAddLinkLabel.TabIndex = 0;
            this.visitplaceAddLinkLabel.TabStop = true;
            this.visitplaceAddLinkLabel.Text = "Добавить";
            // 
            // SettingsTabPage
            // 
            this.SettingsTabPage.Controls.Add(this.tabControl1);
            this.SettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.SettingsTabPage.Name = "SettingsTabPage";
            this.SettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SettingsTabPage.Size = new System.Drawing.Size(673, 373);
            this.SettingsTabPage.TabIndex = 3;
            this.SettingsTabPage.Text = "Установки";
            this.SettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 361);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.UrldbcTextBox);
            this.tabPage4.Controls.Add(this.WorktimeDbcTextBox);
            this.tabPage4.Controls.Add(this.SundayDbcTextBox);
            this.tabPage4.Controls.Add(this.SaturdayDbcTextBox);
            this.tabPage4.Controls.Add(this.FridayDbcTextBox);
            this.tabPage4.Controls.Add(this.ThursdayDbcTextBox);
            this.tabPage4.Controls.Add(this.WednesdayTextBox);
            this.tabPage4.Controls.Add(this.TuesdayDbcTextBox);
            this.tabPage4.Controls.Add(this.RegistryPhonesDbcTextBox);
            this.tabPage4.Controls.Add(this.MondayDbcTextBox);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.SiteDbcTextBox);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.EmailDbcTextBox);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.RegistryPhonesLabel);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(652, 335);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Информация";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LpuTypesDbcBitCheckedListBox);
            this.groupBox5.Location = new System.Drawing.Point(330, 121);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(314, 208);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Категории";
            // 
            // LpuTypesDbcBitCheckedListBox
            // 
            this.LpuTypesDbcBitCheckedListBox.CheckOnClick = true;
            this.LpuTypesDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.LpuTypesDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LpuTypesDbcBitCheckedListBox.ItemsList = null;
            this.LpuTypesDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.LpuTypesDbcBitCheckedListBox.Name = "LpuTypesDbcBitCheckedListBox";
            this.LpuTypesDbcBitCheckedListBox.ScrollAlwaysVisible = true;
            this.LpuTypesDbcBitCheckedListBox.Size = new System.Drawing.Size(308, 189);
            this.LpuTypesDbcBitCheckedListBox.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BranchSettingsDbcBitCheckedListBox);
            this.groupBox4.Location = new System.Drawing.Point(9, 121);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(309, 208);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Доступ";
            // 
            // BranchSettingsDbcBitCheckedListBox
            // 
            this.BranchSettingsDbcBitCheckedListBox.CheckOnClick = true;
            this.BranchSettingsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.BranchSettingsDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BranchSettingsDbcBitCheckedListBox.ItemsList = null;
            this.BranchSettingsDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.BranchSettingsDbcBitCheckedListBox.Name = "BranchSettingsDbcBitCheckedListBox";
            this.BranchSettingsDbcBitCheckedListBox.Size = new System.Drawing.Size(303, 189);
            this.BranchSettingsDbcBitCheckedListBox.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Url адрес сервера";
            // 
            // UrldbcTextBox
            // 
            this.UrldbcTextBox.Location = new System.Drawing.Point(146, 32);
            this.UrldbcTextBox.Name = "UrldbcTextBox";
            this.UrldbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.UrldbcTextBox.TabIndex = 2;
            // 
            // WorktimeDbcTextBox
            // 
            this.WorktimeDbcTextBox.Location = new System.Drawing.Point(88, 58);
            this.WorktimeDbcTextBox.Multiline = true;
            this.WorktimeDbcTextBox.Name = "WorktimeDbcTextBox";
            this.WorktimeDbcTextBox.Size = new System.Drawing.Size(556, 20);
            this.WorktimeDbcTextBox.TabIndex = 4;
            // 
            // SundayDbcTextBox
            // 
            this.SundayDbcTextBox.Location = new System.Drawing.Point(559, 97);
            this.SundayDbcTextBox.Multiline = true;
            this.SundayDbcTextBox.Name = "SundayDbcTextBox";
            this.SundayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.SundayDbcTextBox.TabIndex = 11;
            // 
            // SaturdayDbcTextBox
            // 
            this.SaturdayDbcTextBox.Location = new System.Drawing.Point(467, 97);
            this.SaturdayDbcTextBox.Multiline = true;
            this.SaturdayDbcTextBox.Name = "SaturdayDbcTextBox";
            this.SaturdayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.SaturdayDbcTextBox.TabIndex = 10;
            // 
            // FridayDbcTextBox
            // 
            this.FridayDbcTextBox.Location = new System.Drawing.Point(375, 97);
            this.FridayDbcTextBox.Multiline = true;
            this.FridayDbcTextBox.Name = "FridayDbcTextBox";
            this.FridayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.FridayDbcTextBox.TabIndex = 9;
            // 
            // ThursdayDbcTextBox
            // 
            this.ThursdayDbcTextBox.Location = new System.Drawing.Point(283, 97);
            this.ThursdayDbcTextBox.Multiline = true;
            this.ThursdayDbcTextBox.Name = "ThursdayDbcTextBox";
            this.ThursdayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.ThursdayDbcTextBox.TabIndex = 8;
            // 
            // WednesdayTextBox
            // 
            this.WednesdayTextBox.Location = new System.Drawing.Point(191, 97);
            this.WednesdayTextBox.Multiline = true;
            this.WednesdayTextBox.Name = "WednesdayTextBox";
            this.WednesdayTextBox.Size = new System.Drawing.Size(86, 20);
            this.WednesdayTextBox.TabIndex = 7;
            // 
            // TuesdayDbcTextBox
            // 
            this.TuesdayDbcTextBox.Location = new System.Drawing.Point(99, 97);
            this.TuesdayDbcTextBox.Multiline = true;
            this.TuesdayDbcTextBox.Name = "TuesdayDbcTextBox";
            this.TuesdayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.TuesdayDbcTextBox.TabIndex = 6;
            // 
            // MondayDbcTextBox
            // 
            this.MondayDbcTextBox.Location = new System.Drawing.Point(7, 97);
            this.MondayDbcTextBox.Multiline = true;
            this.MondayDbcTextBox.Name = "MondayDbcTextBox";
            this.MondayDbcTextBox.Size = new System.Drawing.Size(86, 20);
            this.MondayDbcTextBox.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(431, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Эл. адрес";
            // 
            // SiteDbcTextBox
            // 
            this.SiteDbcTextBox.Location = new System.Drawing.Point(493, 32);
            this.SiteDbcTextBox.Name = "SiteDbcTextBox";
            this.SiteDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.SiteDbcTextBox.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(417, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Адрес сайта";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(557, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Вс";
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.Location = new System.Drawing.Point(493, 6);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.EmailDbcTextBox.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Часы работы";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(467, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 13);
            this.label19.TabIndex = 20;
            this.label19.Text = "Сб";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Пн";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(375, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = "Пт";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(99, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "Вт";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(283, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "Чт";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(191, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "Ср";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DatamartPermissionGroupBox);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(652, 335);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "ФЭР / ПГУ / РПГУ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DatamartPermissionGroupBox
            // 
            this.DatamartPermissionGroupBox.Controls.Add(this.DatamartPermissionComboBox);
            this.DatamartPermissionGroupBox.Controls.Add(this.DatamartPermissionLabel);
            this.DatamartPermissionGroupBox.Location = new System.Drawing.Point(6, 103);
            this.DatamartPermissionGroupBox.Name = "DatamartPermissionGroupBox";
            this.DatamartPermissionGroupBox.Size = new System.Drawing.Size(339, 62);
            this.DatamartPermissionGroupBox.TabIndex = 18;
            this.DatamartPermissionGroupBox.TabStop = false;
            this.DatamartPermissionGroupBox.Text = "Запись через витрину данных";
            // 
            // DatamartPermissionComboBox
            // 
            this.DatamartPermissionComboBox.ChoiceAttributeMode = true;
            this.DatamartPermissionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DatamartPermissionComboBox.Location = new System.Drawing.Point(96, 22);
            this.DatamartPermissionComboBox.Name = "DatamartPermissionComboBox";
            this.DatamartPermissionComboBox.Size = new System.Drawing.Size(234, 21);
            this.DatamartPermissionComboBox.TabIndex = 9;
            // 
            // DatamartPermissionLabel
            // 
            this.DatamartPermissionLabel.AutoSize = true;
            this.DatamartPermissionLabel.Location = new System.Drawing.Point(20, 25);
            this.DatamartPermissionLabel.Name = "DatamartPermissionLabel";
            this.DatamartPermissionLabel.Size = new System.Drawing.Size(70, 13);
            this.DatamartPermissionLabel.TabIndex = 8;
            this.DatamartPermissionLabel.Text = "Разрешение";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ObmerexMoDbcTextBox);
            this.groupBox3.Controls.Add(this.BranchLabel);
            this.groupBox3.Controls.Add(this.ObmerexEgisDepsDelButton);
            this.groupBox3.Controls.Add(this.ObmerexMoLabel);
            this.groupBox3.Controls.Add(this.ObmerexEgisDepsAddButton);
            this.groupBox3.Controls.Add(this.ObmerexDepartmentDbcTextBox);
            this.groupBox3.Controls.Add(this.ObmerexEgisMoDelButton);
            this.groupBox3.Controls.Add(this.ObmerexEgisMoAddButton);
            this.groupBox3.Location = new System.Drawing.Point(6, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(339, 81);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "РПГУ ЕГИС";
            // 
            // ObmerexMoDbcTextBox
            // 
            this.ObmerexMoDbcTextBox.Location = new System.Drawing.Point(116, 19);
            this.ObmerexMoDbcTextBox.Name = "ObmerexMoDbcTextBox";
            this.ObmerexMoDbcTextBox.Size = new System.Drawing.Size(157, 20);
            this.ObmerexMoDbcTextBox.TabIndex = 9;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(20, 48);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(87, 13);
            this.BranchLabel.TabIndex = 10;
            this.BranchLabel.Text = "Подразделение";
            // 
            // ObmerexEgisDepsDelButton
            // 
            this.ObmerexEgisDepsDelButton.Image = ((System.Drawing.Image)(resources.GetObject("ObmerexEgisDepsDelButton.Image")));
            this.ObmerexEgisDepsDelButton.Location = new System.Drawing.Point(308, 46);
            this.ObmerexEgisDepsDelButton.Name = "ObmerexEgisDepsDelButton";
            this.ObmerexEgisDepsDelButton.Size = new System.Drawing.Size(22, 22);
            this.ObmerexEgisDepsDelButton.TabIndex = 15;
            this.ObmerexEgisDepsDelButton.UseVisualStyleBackColor = true;
            this.ObmerexEgisDepsDelButton.Click += new System.EventHandler(this.ObmerexEgisDepsDelButton_Click);
            // 
            // ObmerexMoLabel
            // 
            this.ObmerexMoLabel.AutoSize = true;
            this.ObmerexMoLabel.Location = new System.Drawing.Point(20, 22);
            this.ObmerexMoLabel.Name = "ObmerexMoLabel";
            this.ObmerexMoLabel.Size = new System.Drawing.Size(24, 13);
            this.ObmerexMoLabel.TabIndex = 8;
            this.ObmerexMoLabel.Text = "МО";
            // 
            // ObmerexEgisDepsAddButton
            // 
            this.ObmerexEgisDepsAddButton.Image = ((System.Drawing.Image)(resources.GetObject("ObmerexEgisDepsAddButton.Image")));
            this.ObmerexEgisDepsAddButton.Location = new System.Drawing.Point(282, 46);
            this.ObmerexEgisDepsAddButton.Name = "ObmerexEgisDepsAddButton";
            this.ObmerexEgisDepsAddButton.Size = new System.Drawing.Size(22, 22);
            this.ObmerexEgisDepsAddButton.TabIndex = 14;
            this.ObmerexEgisDepsAddButton.UseVisualStyleBackColor = true;
            this.ObmerexEgisDepsAddButton.Click += new System.EventHandler(this.ObmerexEgisDepsAddButton_Click);
            // 
            // ObmerexDepartmentDbcTextBox
            // 
            this.ObmerexDepartmentDbcTextBox.Location = new System.Drawing.Point(116, 45);
            this.ObmerexDepartmentDbcTextBox.Name = "ObmerexDepartmentDbcTextBox";
            this.ObmerexDepartmentDbcTextBox.Size = new System.Drawing.Size(157, 20);
            this.ObmerexDepartmentDbcTextBox.TabIndex = 11;
            // 
            // ObmerexEgisMoDelButton
            // 
            this.ObmerexEgisMoDelButton.Image = ((System.Drawing.Image)(resources.GetObject("ObmerexEgisMoDelButton.Image")));
            this.ObmerexEgisMoDelButton.Location = new System.Drawing.Point(308, 19);
            this.ObmerexEgisMoDelButton.Name = "ObmerexEgisMoDelButton";
            this.ObmerexEgisMoDelButton.Size = new System.Drawing.Size(22, 22);
            this.ObmerexEgisMoDelButton.TabIndex = 13;
            this.ObmerexEgisMoDelButton.UseVisualStyleBackColor = true;
            this.ObmerexEgisMoDelButton.Click += new System.EventHandler(this.ObmerexEgisMoDelButton_Click);
            // 
            // ObmerexEgisMoAddButton
            // 
            this.ObmerexEgisMoAddButton.Image = ((System.Drawing.Image)(resources.GetObject("ObmerexEgisMoAddButton.Image")));
            this.ObmerexEgisMoAddButton.Location = new System.Drawing.Point(282, 19);
            this.ObmerexEgisMoAddButton.Name = "ObmerexEgisMoAddButton";
            this.ObmerexEgisMoAddButton.Size = new System.Drawing.Size(22, 22);
            this.ObmerexEgisMoAddButton.TabIndex = 12;
            this.ObmerexEgisMoAddButton.UseVisualStyleBackColor = true;
            this.ObmerexEgisMoAddButton.Click += new System.EventHandler(this.ObmerexEgisMoAddButton_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.RecipeHandNumberEndDbcTextBox);
            this.tabPage8.Controls.Add(this.RecipeHandNumberBeginDbcTextBox);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.SerialButton);
            this.tabPage8.Controls.Add(this.RecipeNumberEndDbcTextBox);
            this.tabPage8.Controls.Add(this.RecipeNumberBeginDbcTextBox);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(652, 335);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Настройки ДЛО";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // RecipeHandNumberEndDbcTextBox
            // 
            this.RecipeHandNumberEndDbcTextBox.Location = new System.Drawing.Point(455, 60);
            this.RecipeHandNumberEndDbcTextBox.Name = "RecipeHandNumberEndDbcTextBox";
            this.RecipeHandNumberEndDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeHandNumberEndDbcTextBox.TabIndex = 55;
            // 
            // RecipeHandNumberBeginDbcTextBox
            // 
            this.RecipeHandNumberBeginDbcTextBox.Location = new System.Drawing.Point(455, 34);
            this.RecipeHandNumberBeginDbcTextBox.Name = "RecipeHandNumberBeginDbcTextBox";
            this.RecipeHandNumberBeginDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeHandNumberBeginDbcTextBox.TabIndex = 54;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(303, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "Начало ручного диапазона:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(303, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 13);
            this.label16.TabIndex = 53;
            this.label16.Text = "Конец ручного диапазона:";
            // 
            // SerialButton
            // 
            this.SerialButton.Location = new System.Drawing.Point(163, 6);
            this.SerialButton.Name = "SerialButton";
            this.SerialButton.Size = new System.Drawing.Size(134, 23);
            this.SerialButton.TabIndex = 51;
            this.SerialButton.Text = "Настроить";
            this.SerialButton.UseVisualStyleBackColor = true;
            this.SerialButton.Click += new System.EventHandler(this.SerialButton_Click);
            // 
            // RecipeNumberEndDbcTextBox
            // 
            this.RecipeNumberEndDbcTextBox.Location = new System.Drawing.Point(163, 60);
            this.RecipeNumberEndDbcTextBox.Name = "RecipeNumberEndDbcTextBox";
            this.RecipeNumberEndDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeNumberEndDbcTextBox.TabIndex = 50;
            // 
            // RecipeNumberBeginDbcTextBox
            // 
            this.RecipeNumberBeginDbcTextBox.Location = new System.Drawing.Point(163, 34);
            this.RecipeNumberBeginDbcTextBox.Name = "RecipeNumberBeginDbcTextBox";
            this.RecipeNumberBeginDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeNumberBeginDbcTextBox.TabIndex = 49;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Серия:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 41);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Начало диапазона:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 13);
            this.label25.TabIndex = 7;
            this.label25.Text = "Конец диапазона:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.FrmoDivisionVcLibLinkBox);
            this.tabPage6.Controls.Add(this.FrmoDivisionLabel);
            this.tabPage6.Controls.Add(this.frmomoDepartLinkLabel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(652, 335);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "ФРМО";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // FrmoDivisionVcLibLinkBox
            // 
            this.FrmoDivisionVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmoDivisionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoDivisionVcLibLinkBox.EnteredText = "";
            this.FrmoDivisionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmoDivisionVcLibLinkBox.Location = new System.Drawing.Point(210, 38);
            this.FrmoDivisionVcLibLinkBox.Name = "FrmoDivisionVcLibLinkBox";
            this.FrmoDivisionVcLibLinkBox.Size = new System.Drawing.Size(436, 20);
            this.FrmoDivisionVcLibLinkBox.TabIndex = 47;
            this.FrmoDivisionVcLibLinkBox.OnSelecting += new System.EventHandler(this.FrmoDivisionVcLibLinkBox_OnSelecting);
            // 
            // FrmoDivisionLabel
            // 
            this.FrmoDivisionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FrmoDivisionLabel.AutoSize = true;
            this.FrmoDivisionLabel.Location = new System.Drawing.Point(6, 41);
            this.FrmoDivisionLabel.Name = "FrmoDivisionLabel";
            this.FrmoDivisionLabel.Size = new System.Drawing.Size(198, 13);
            this.FrmoDivisionLabel.TabIndex = 48;
            this.FrmoDivisionLabel.Text = "Cтруктурное подразделение (филиал)";
            // 
            // frmomoDepartLinkLabel
            // 
            this.frmomoDepartLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.frmomoDepartLinkLabel.AutoSize = true;
            this.frmomoDepartLinkLabel.Location = new System.Drawing.Point(457, 6);
            this.frmomoDepartLinkLabel.Name = "frmomoDepartLinkLabel";
            this.frmomoDepartLinkLabel.Size = new System.Drawing.Size(189, 13);
            this.frmomoDepartLinkLabel.TabIndex = 40;
            this.frmomoDepartLinkLabel.TabStop = true;
            this.frmomoDepartLinkLabel.Text = "Структурное подразделение ФРМО";
            this.frmomoDepartLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.frmomoDepartLinkLabel_LinkClicked);
            // 
            // Comission
            // 
            this.Comission.Controls.Add(this.ComissionListView);
            this.Comission.Controls.Add(this.ComissionDellinkLabel);
            this.Comission.Controls.Add(this.ComissionAddlinkLabel);
            this.Comission.Location = new System.Drawing.Point(4, 22);
            this.Comission.Name = "Comission";
            this.Comission.Padding = new System.Windows.Forms.Padding(3);
            this.Comission.Size = new System.Drawing.Size(673, 373);
            this.Comission.TabIndex = 4;
            this.Comission.Text = "Медицинские комиссии";
            this.Comission.UseVisualStyleBackColor = true;
            // 
            // ComissionListView
            // 
            this.ComissionListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComissionListView.BackColor = System.Drawing.SystemColors.Window;
            this.ComissionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.ComissionListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ComissionListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComissionListView.FullRowSelect = true;
            this.ComissionListView.GridLines = true;
            this.ComissionListView.HeaderImages = null;
            this.ComissionListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ComissionListView.HideSelection = false;
            this.ComissionListView.Location = new System.Drawing.Point(6, 19);
            this.ComissionListView.MultiSelect = false;
            this.ComissionListView.Name = "ComissionListView";
            this.ComissionListView.OwnerDraw = true;
            this.ComissionListView.SelectedObject = null;
            this.ComissionListView.ShowItemToolTips = true;
            this.ComissionListView.Size = new System.Drawing.Size(661, 348);
            this.ComissionListView.StyleType = null;
            this.ComissionListView.TabIndex = 2;
            this.ComissionListView.UseCompatibleStateImageBehavior = false;
            this.ComissionListView.View = System.Windows.Forms.View.Details;
            this.ComissionListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование комиссии";
            this.columnHeader3.Width = 207;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Описание";
            this.columnHeader4.Width = 426;
            // 
            // ComissionDellinkLabel
            // 
            this.ComissionDellinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ComissionDellinkLabel.AutoSize = true;
            this.ComissionDellinkLabel.Location = new System.Drawing.Point(620, 3);
            this.ComissionDellinkLabel.Name = "ComissionDellinkLabel";
            this.ComissionDellinkLabel.Size = new System.Drawing.Size(50, 13);
            this.ComissionDellinkLabel.TabIndex = 1;
            this.ComissionDellinkLabel.TabStop = true;
            this.ComissionDellinkLabel.Text = "Удалить";
            // 
            // ComissionAddlinkLabel
            // 
            this.ComissionAddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ComissionAddlinkLabel.AutoSize = true;
            this.ComissionAddlinkLabel.Location = new System.Drawing.Point(564, 3);
            this.ComissionAddlinkLabel.Name = "ComissionAddlinkLabel";
            this.ComissionAddlinkLabel.Size = new System.Drawing.Size(57, 13);
            this.ComissionAddlinkLabel.TabIndex = 0;
            this.ComissionAddlinkLabel.TabStop = true;
            this.ComissionAddlinkLabel.Text = "Добавить";
            // 
            // Rehab
            // 
            this.Rehab.Controls.Add(this.groupBox2);
            this.Rehab.Location = new System.Drawing.Point(4, 22);
            this.Rehab.Name = "Rehab";
            this.Rehab.Size = new System.Drawing.Size(673, 373);
            this.Rehab.TabIndex = 5;
            this.Rehab.Text = "Реабилитация";
            this.Rehab.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CurationLevelBitCheckedListBox);
            this.groupBox2.Location = new System.Drawing.Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 164);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Уровни курации";
            // 
            // CurationLevelBitCheckedListBox
            // 
            this.CurationLevelBitCheckedListBox.FormattingEnabled = true;
            this.CurationLevelBitCheckedListBox.ItemsList = null;
            this.CurationLevelBitCheckedListBox.Location = new System.Drawing.Point(14, 19);
            this.CurationLevelBitCheckedListBox.Name = "CurationLevelBitCheckedListBox";
            this.CurationLevelBitCheckedListBox.Size = new System.Drawing.Size(213, 124);
            this.CurationLevelBitCheckedListBox.TabIndex = 0;
            // 
            // EQueueTabPage
            // 
            this.EQueueTabPage.Controls.Add(this.EqueueTablosDbcListView2);
            this.EQueueTabPage.Controls.Add(this.AddEqueueTabloLinkLabel);
            this.EQueueTabPage.Controls.Add(this.DelEqueueTabloLinkLabel);
            this.EQueueTabPage.Location = new System.Drawing.Point(4, 22);
            this.EQueueTabPage.Name = "EQueueTabPage";
            this.EQueueTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EQueueTabPage.Size = new System.Drawing.Size(673, 373);
            this.EQueueTabPage.TabIndex = 6;
            this.EQueueTabPage.Text = "Табло электронной очереди";
            this.EQueueTabPage.UseVisualStyleBackColor = true;
            // 
            // EqueueTablosDbcListView2
            // 
            this.EqueueTablosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EqueueTablosDbcListView2.CanOpenObjects = true;
            this.EqueueTablosDbcListView2.ForceReadOnly = false;
            this.EqueueTablosDbcListView2.FullRowSelect = true;
            this.EqueueTablosDbcListView2.GridLines = true;
            this.EqueueTablosDbcListView2.HideSelection = false;
            this.EqueueTablosDbcListView2.Location = new System.Drawing.Point(4, 20);
            this.EqueueTablosDbcListView2.Name = "EqueueTablosDbcListView2";
            this.EqueueTablosDbcListView2.OwnerDraw = true;
            this.EqueueTablosDbcListView2.SelectedObject = null;
            this.EqueueTablosDbcListView2.ShowItemToolTips = true;
            this.EqueueTablosDbcListView2.Size = new System.Drawing.Size(661, 348);
            this.EqueueTablosDbcListView2.StyleType = null;
            this.EqueueTablosDbcListView2.TabIndex = 5;
            this.EqueueTablosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EqueueTablosDbcListView2.View = System.Windows.Forms.View.Details;
            this.EqueueTablosDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.EqueueTablosDbcListView2_OnAdd);
            // 
            // AddEqueueTabloLinkLabel
            // 
            this.AddEqueueTabloLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEqueueTabloLinkLabel.AutoSize = true;
            this.AddEqueueTabloLinkLabel.Location = new System.Drawing.Point(555, 4);
            this.AddEqueueTabloLinkLabel.Name = "AddEqueueTabloLinkLabel";
            this.AddEqueueTabloLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddEqueueTabloLinkLabel.TabIndex = 3;
            this.AddEqueueTabloLinkLabel.TabStop = true;
            this.AddEqueueTabloLinkLabel.Text = "Добавить";
            // 
            // DelEqueueTabloLinkLabel
            // 
            this.DelEqueueTabloLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelEqueueTabloLinkLabel.AutoSize = true;
            this.DelEqueueTabloLinkLabel.Location = new System.Drawing.Point(618, 4);
            this.DelEqueueTabloLinkLabel.Name = "DelEqueueTabloLinkLabel";
            this.DelEqueueTabloLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelEqueueTabloLinkLabel.TabIndex = 4;
            this.DelEqueueTabloLinkLabel.TabStop = true;
            this.DelEqueueTabloLinkLabel.Text = "Удалить";
            // 
            // VaccinesTabPage
            // 
            this.VaccinesTabPage.Controls.Add(this.vaccineRemoveLabel);
            this.VaccinesTabPage.Controls.Add(this.vaccineAddLabel);
            this.VaccinesTabPage.Controls.Add(this.VaccinesDataGridView);
            this.VaccinesTabPage.Location = new System.Drawing.Point(4, 22);
            this.VaccinesTabPage.Name = "VaccinesTabPage";
            this.VaccinesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VaccinesTabPage.Size = new System.Drawing.Size(673, 373);
            this.VaccinesTabPage.TabIndex = 7;
            this.VaccinesTabPage.Text = "Вакцины";
            this.VaccinesTabPage.UseVisualStyleBackColor = true;
            // 
            // vaccineRemoveLabel
            // 
            this.vaccineRemoveLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vaccineRemoveLabel.AutoSize = true;
            this.vaccineRemoveLabel.Location = new System.Drawing.Point(610, 4);
            this.vaccineRemoveLabel.Name = "vaccineRemoveLabel";
            this.vaccineRemoveLabel.Size = new System.Drawing.Size(50, 13);
            this.vaccineRemoveLabel.TabIndex = 7;
            this.vaccineRemoveLabel.TabStop = true;
            this.vaccineRemoveLabel.Text = "Удалить";
            this.vaccineRemoveLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vaccineRemoveLabel_LinkClicked);
            // 
            // vaccineAddLabel
            // 
            this.vaccineAddLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vaccineAddLabel.AutoSize = true;
            this.vaccineAddLabel.Location = new System.Drawing.Point(547, 4);
            this.vaccineAddLabel.Name = "vaccineAddLabel";
            this.vaccineAddLabel.Size = new System.Drawing.Size(57, 13);
            this.vaccineAddLabel.TabIndex = 6;
            this.vaccineAddLabel.TabStop = true;
            this.vaccineAddLabel.Text = "Добавить";
            this.vaccineAddLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vaccineAddLabel_LinkClicked);
            // 
            // VaccinesDataGridView
            // 
            this.VaccinesDataGridView.AllowUserToAddRows = false;
            this.VaccinesDataGridView.AllowUserToDeleteRows = false;
            this.VaccinesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VaccinesDataGridView.Context = null;
            this.VaccinesDataGridView.DataObject = null;
            this.VaccinesDataGridView.ForceEditable = false;
            this.VaccinesDataGridView.ForceReadOnly = false;
            this.VaccinesDataGridView.Location = new System.Drawing.Point(6, 23);
            this.VaccinesDataGridView.Name = "VaccinesDataGridView";
            this.VaccinesDataGridView.ParentControl = null;
            this.VaccinesDataGridView.Size = new System.Drawing.Size(664, 344);
            this.VaccinesDataGridView.StyleType = null;
            this.VaccinesDataGridView.TabIndex = 0;
            // 
            // KkmPage
            // 
            this.KkmPage.Controls.Add(this.groupBox7);
            this.KkmPage.Controls.Add(this.groupBox8);
            this.KkmPage.Location = new System.Drawing.Point(4, 22);
            this.KkmPage.Name = "KkmPage";
            this.KkmPage.Size = new System.Drawing.Size(673, 373);
            this.KkmPage.TabIndex = 8;
            this.KkmPage.Text = "ККМ";
            this.KkmPage.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.SubAgentsListView);
            this.groupBox7.Location = new System.Drawing.Point(10, 180);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(648, 179);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Субагенты";
            // 
            // SubAgentsListView
            // 
            this.SubAgentsListView.CanOpenObjects = true;
            this.SubAgentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubAgentsListView.ForceReadOnly = false;
            this.SubAgentsListView.FullRowSelect = true;
            this.SubAgentsListView.GridLines = true;
            this.SubAgentsListView.HideSelection = false;
            this.SubAgentsListView.Location = new System.Drawing.Point(3, 16);
            this.SubAgentsListView.Name = "SubAgentsListView";
            this.SubAgentsListView.SelectedObject = null;
            this.SubAgentsListView.ShowItemToolTips = true;
            this.SubAgentsListView.Size = new System.Drawing.Size(642, 160);
            this.SubAgentsListView.StyleType = null;
            this.SubAgentsListView.TabIndex = 20;
            this.SubAgentsListView.UseCompatibleStateImageBehavior = false;
            this.SubAgentsListView.View = System.Windows.Forms.View.Details;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.KkmsListView);
            this.groupBox8.Location = new System.Drawing.Point(10, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(645, 171);
            this.groupBox8.TabIndex = 24;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Кассовые аппараты";
            // 
            // KkmsListView
            // 
            this.KkmsListView.CanOpenObjects = true;
            this.KkmsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KkmsListView.ForceReadOnly = false;
            this.KkmsListView.FullRowSelect = true;
            this.KkmsListView.GridLines = true;
            this.KkmsListView.HideSelection = false;
            this.KkmsListView.Location = new System.Drawing.Point(3, 16);
            this.KkmsListView.Name = "KkmsListView";
            this.KkmsListView.SelectedObject = null;
            this.KkmsListView.ShowItemToolTips = true;
            this.KkmsListView.Size = new System.Drawing.Size(639, 152);
            this.KkmsListView.StyleType = null;
            this.KkmsListView.TabIndex = 20;
            this.KkmsListView.UseCompatibleStateImageBehavior = false;
            this.KkmsListView.View = System.Windows.Forms.View.Details;
            // 
            // TFomsCodeTextBox
            // 
            this.TFomsCodeTextBox.Location = new System.Drawing.Point(253, 72);
            this.TFomsCodeTextBox.Name = "TFomsCodeTextBox";
            this.TFomsCodeTextBox.Size = new System.Drawing.Size(76, 20);
            this.TFomsCodeTextBox.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(177, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Код ТФОМС";
            // 
            // PhotoPictureBox
            // 
            this.PhotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhotoPictureBox.Enabled = false;
            this.PhotoPictureBox.Location = new System.Drawing.Point(481, 16);
            this.PhotoPictureBox.Name = "PhotoPictureBox";
            this.PhotoPictureBox.Size = new System.Drawing.Size(185, 150);
            this.PhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PhotoPictureBox.TabIndex = 36;
            this.PhotoPictureBox.TabStop = false;
            // 
            // NofotoLabel
            // 
            this.NofotoLabel.AutoSize = true;
            this.NofotoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NofotoLabel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.NofotoLabel.Location = new System.Drawing.Point(485, 62);
            this.NofotoLabel.Name = "NofotoLabel";
            this.NofotoLabel.Size = new System.Drawing.Size(166, 31);
            this.NofotoLabel.TabIndex = 1;
            this.NofotoLabel.Text = "НЕТ ФОТО";
            // 
            // AddFotoLabel
            // 
            this.AddFotoLabel.AutoSize = true;
            this.AddFotoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddFotoLabel.Image = global::AKUZ.Client.Properties.Resources.cam;
            this.AddFotoLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.AddFotoLabel.Location = new System.Drawing.Point(672, 19);
            this.AddFotoLabel.Name = "AddFotoLabel";
            this.AddFotoLabel.Size = new System.Drawing.Size(19, 16);
            this.AddFotoLabel.TabIndex = 2;
            this.AddFotoLabel.TabStop = true;
            this.AddFotoLabel.Text = "    ";
            this.AddFotoLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.photoAddLinkLabel_LinkClicked);
            // 
            // DrawLabel
            // 
            this.DrawLabel.AutoSize = true;
            this.DrawLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DrawLabel.Image = global::AKUZ.Client.Properties.Resources.draw;
            this.DrawLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DrawLabel.Location = new System.Drawing.Point(672, 67);
            this.DrawLabel.Name = "DrawLabel";
            this.DrawLabel.Size = new System.Drawing.Size(19, 16);
            this.DrawLabel.TabIndex = 4;
            this.DrawLabel.TabStop = true;
            this.DrawLabel.Text = "    ";
            this.DrawLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DrawLabel_LinkClicked);
            // 
            // AddFileLabel
            // 
            this.AddFileLabel.AutoSize = true;
            this.AddFileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddFileLabel.Image = global::AKUZ.Client.Properties.Resources.files_image;
            this.AddFileLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.AddFileLabel.Location = new System.Drawing.Point(672, 43);
            this.AddFileLabel.Name = "AddFileLabel";
            this.AddFileLabel.Size = new System.Drawing.Size(22, 16);
            this.AddFileLabel.TabIndex = 3;
            this.AddFileLabel.TabStop = true;
            this.AddFileLabel.Text = "     ";
            this.AddFileLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AddFileLabel_LinkClicked);
            // 
            // DeleteLabel
            // 
            this.DeleteLabel.AutoSize = true;
            this.DeleteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeleteLabel.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DeleteLabel.Location = new System.Drawing.Point(672, 91);
            this.DeleteLabel.Name = "DeleteLabel";
            this.DeleteLabel.Size = new System.Drawing.Size(19, 16);
            this.DeleteLabel.TabIndex = 5;
            this.DeleteLabel.TabStop = true;
            this.DeleteLabel.Text = "    ";
            this.DeleteLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DeleteLabel_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.DateAddVcLibDateBox);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.DateRemoveVcLibDateBox);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.CodeMzDbcTextBox);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.TFomsCodeTextBox);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.CategoryComboBox);
            this.groupBox6.Controls.Add(this.LpuTypeComboBox);
            this.groupBox6.Controls.Add(this.AddressStringTextBox);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.CodeTextBox);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.NameFullTextBox);
            this.groupBox6.Controls.Add(this.NameTextBox);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Location = new System.Drawing.Point(11, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(464, 177);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Основная информация";
            // 
            // DateAddVcLibDateBox
            // 
            this.DateAddVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateAddVcLibDateBox.EditTextInShortDateFromat = true;
            this.DateAddVcLibDateBox.ForceReadOnly = true;
            this.DateAddVcLibDateBox.Location = new System.Drawing.Point(96, 151);
            this.DateAddVcLibDateBox.Name = "DateAddVcLibDateBox";
            this.DateAddVcLibDateBox.Size = new System.Drawing.Size(162, 20);
            this.DateAddVcLibDateBox.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 154);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Дата акт. c";
            // 
            // DateRemoveVcLibDateBox
            // 
            this.DateRemoveVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateRemoveVcLibDateBox.EditTextInShortDateFromat = true;
            this.DateRemoveVcLibDateBox.Location = new System.Drawing.Point(296, 151);
            this.DateRemoveVcLibDateBox.Name = "DateRemoveVcLibDateBox";
            this.DateRemoveVcLibDateBox.Size = new System.Drawing.Size(162, 20);
            this.DateRemoveVcLibDateBox.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(266, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(19, 13);
            this.label27.TabIndex = 15;
            this.label27.Text = "по";
            // 
            // CodeMzDbcTextBox
            // 
            this.CodeMzDbcTextBox.Location = new System.Drawing.Point(382, 72);
            this.CodeMzDbcTextBox.Name = "CodeMzDbcTextBox";
            this.CodeMzDbcTextBox.Size = new System.Drawing.Size(76, 20);
            this.CodeMzDbcTextBox.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(334, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Код Мз";
            // 
            // NameFullTextBox
            // 
            this.NameFullTextBox.Location = new System.Drawing.Point(96, 45);
            this.NameFullTextBox.Name = "NameFullTextBox";
            this.NameFullTextBox.Size = new System.Drawing.Size(362, 20);
            this.NameFullTextBox.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Полное наимен.";
            // 
            // BranchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.AddFotoLabel);
            this.Controls.Add(this.DrawLabel);
            this.Controls.Add(this.AddFileLabel);
            this.Controls.Add(this.DeleteLabel);
            this.Controls.Add(this.NofotoLabel);
            this.Controls.Add(this.PhotoPictureBox);
            this.Controls.Add(this.BranchControl);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(699, 780);
            this.MinimumSize = new System.Drawing.Size(699, 780);
            this.Name = "BranchForm";
            this.Size = new System.Drawing.Size(699, 780);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BranchControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.SettingsTabPage.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.DatamartPermissionGroupBox.ResumeLayout(false);
            this.DatamartPermissionGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.Comission.ResumeLayout(false);
            this.Comission.PerformLayout();
            this.Rehab.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.EQueueTabPage.ResumeLayout(false);
            this.EQueueTabPage.PerformLayout();
            this.VaccinesTabPage.ResumeLayout(false);
            this.VaccinesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VaccinesDataGridView)).EndInit();
            this.KkmPage.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
