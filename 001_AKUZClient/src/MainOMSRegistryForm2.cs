/*
 * Sets up an appointment booking form for one medical organisation (LPU) and builds the request
 * that fetches its weekly schedule. Each of the three constructors does the same setup: it loads
 * the LPU's code and name, picks a branch code and a start date, and looks up the speciality and
 * medical service. It then fills the branch combo from the registry module's "RemoteLpus" list.
 * The constructors differ in whether the start date is fixed and whether a single resource id is
 * given. A branch change resets the selected cell and day, stores the new branch code and calls
 * FullRefresh. GetResponce turns the shared selected* fields into a seven-day DoRegistry request
 * and stores the reply in response.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using AKUZ.Entities;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VMP.Client;
using VMP.Controls;
using VMP.Entities;
using SELSARIA.Client;
using SELSARIA.Entities;
using VCLib.Entities;
using STOR.Client;
using STOR.Entities;
using AKUZ.MessageObjects.DoRegistry;
using VCLib.WinForms.Controls.Helpers;
using System.Drawing.Drawing2D;
using AKUZ.Common;
using Recipe.Common;
using AKUZ.Controls;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class MainOMSRegistryForm2 : BaseForm
    {
        public AKUZ.Entities.POST CurrentPost;
        private AKUZ.Entities.RegistryData registryData;

        /// <summary>
        /// Quota info icon, which every constructor loads from an embedded SVG resource before
        /// doing any other setup.
        /// </summary>
        private Image Qinfo;

        #region Кваты
        private RawQuota _rawQuota = new RawQuota();
        #endregion

        #region Для новой вкладки приема

        /// <summary>
        /// Fixed title of the form, meaning "Appointment booking"; it does not depend on the
        /// selected LPU, branch or service.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Запись на прием";
            }
        }

        /// <summary>
        /// True while code is filling the branch combo. The selection-change handler then skips its
        /// refresh unless firstRefresh is still true. Each constructor clears this flag in a
        /// finally block, so it is not left set if filling throws.
        /// </summary>
        private bool internalRefresh = false;
        /// <summary>
        /// Starts true, which makes the branch handler act even while internalRefresh is set.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Weekday of the configured current date, taken once when the form object is created; it
        /// is not derived from currentDate or from a given entry date.
        /// </summary>
        private DayOfWeek dayOfWeek = AKUZ.Entities.LocalConfiguration.GetDateTime().Date.DayOfWeek;

        protected WeekItem item;

        private readonly CommandCollection commandCollection = new CommandCollection();

        /// <summary>
        /// Default of 5 that every constructor overwrites with its entryPlace argument.
        /// </summary>
        private int entryPlace = 5;

        private MainPaidRegistryBeginPanel TopperPanel = new MainPaidRegistryBeginPanel();

        internal AKUZ.Entities.RegistryData RegistryData
        {
            get { return this.registryData; }
            private set { this.registryData = value; }
        }
        private REGISTRY Registry
        {
            get
            {
                return null;
            }
        }

        public AKUZ.Entities.ENTRY_BASE Entry = null;

        private AKUZ.Entities.REGISTRY_RESOURCE CurrentRR;
        private DataObjectList lpuList;

        /// <summary>
        /// Resource list passed in by the caller and assigned only in the constructors. It stays
        /// null when the caller passes null, and GetResponce uses it only when it is non-empty.
        /// </summary>
        private readonly RegistryData[] EvveVik;
        private LPU_MAIN selectedLpu;
        private string selectedBranchCode;

        /// <summary>
        /// First day of the seven-day window that GetResponce requests. It comes from the
        /// configured current date, from entryDate as passed, or from an entry's date with the time
        /// part dropped.
        /// </summary>
        private DateTime currentDate;
        private string selectedSpecialityId;
        private SPECIALITY selectedSpeciality;
        private MEDICAL_SERVICE selectedMedicalService;
        private string selectedSpecialistId;
        /// <summary>
        /// Set only by the constructor that takes resId. When it has a value, GetResponce sends it
        /// as request.resource.
        /// </summary>
        private int? selectedResourceId;
        private AKUZ.MessageObjects.DoRegistry.Request request = new AKUZ.MessageObjects.DoRegistry.Request();
        /// <summary>
        /// Both are replaced on each GetResponce call. response is set to null before the process
        /// runs, so if the run throws it stays null rather than keeping the previous reply.
        /// </summary>
        private AKUZ.MessageObjects.DoRegistry.Response response = new AKUZ.MessageObjects.DoRegistry.Response();
        private DataGridViewCell selectCell;
        /// <summary>
        /// Id of the selected grid cell. It starts at an all-zero Guid, and a branch change resets
        /// it to that same starting value.
        /// </summary>
        private Guid selectCellId = new Guid("00000000-0000-0000-0000-000000000000");
        private Button selectDayButton;
        private string patientIdenty = null;
        /// <summary>
        /// Set when a constructor is given a fixed date, together with disabling the day, week and
        /// work-day navigation buttons.
        /// </summary>
        private bool blockDaySelector = false;

        public bool AutoCloseForm = false;
        public bool ReadOnly = false;
        private CallCenterAnswerForm ccaf;
        private MoveTimeEntryForm mtef;
        public bool? isTeleconsultation = null;

        private System.Windows.Forms.Timer timer;
        private System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

        # endregion

        /// <summary>
        /// Controls of the form. Each constructor calls InitializeComponent before it touches any
        /// of them, for example the navigation buttons and BranchStripComboBox.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label2;
        private ComboBox BranchStripComboBox;
        public Label ServiceNamelabel;
        private ToolStrip DayToolStrip;
        private ToolStripButton PrevWeekToolStripButton;
        private ToolStripButton PrevDayToolStripButton;
        private ToolStripButton WorkDayToolStripButton;
        private ToolStripButton NextDayToolStripButton;
        private ToolStripButton NextWeekToolStripButton;
        private MonthCalendar WorkDayCalendar;
        private TableLayoutPanel TicketPanel;
        private Label PatientLabellabel;
        private ContextMenuStrip EntryContextMenuStrip;
        private ToolStripMenuItem DeleteEntryToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem viewHistoryToolStripMenuItem;
        private ToolStripMenuItem OpenAmbulanceCardMenuItem;
        private Button PrintDocumentButton;
        private ToolStripMenuItem EntryPreToolStripMenuItem;
        private Panel Rightpanel;
        private ImageList WaitngImageList;
        private ContextMenuStrip WaitngListConextMenu;
        private ToolStripMenuItem CallStripMenuItem;
        private ToolStripMenuItem CancelStripMenuItem;
        private ToolStripMenuItem WaitingListMenuItem;
        private ToolStripMenuItem MoveTimeStripMenuItem;
        private ToolTip toolTip1;
        private Button WLbutton;
        private ToolStripMenuItem PrintToolStripMenuItem;
        private Button ChoiceLPUbutton;
        private SplitContainer splitContainer1;
        private SmartDataGridView DayRegistryGridView;
        private Panel panel1;
        private DataGridViewButtonColumn Column0;
        private DataGridViewButtonColumn Column1;
        private DataGridViewButtonColumn Column2;
        private DataGridViewButtonColumn Column3;
        private DataGridViewButtonColumn Column4;
        private DataGridViewButtonColumn Column5;
        private DataGridViewButtonColumn Column6;
        private DataGridViewButtonColumn Column7;
        private DataGridViewButtonColumn Column8;

        /// <summary>
        /// Opens the form on a date given directly. When entryDate has a value, its time part is
        /// kept as passed and all day and week navigation is disabled; otherwise the configured
        /// current date is used. Unlike the other two constructors, this one stores patientIdenty
        /// and fills the branch combo through CreateBranchStripComboBox.
        /// </summary>
        public MainOMSRegistryForm2(int entryPlace, AKUZ.Entities.LPU_MAIN lpu, string branchCode, string specCode
            , string serviceId, RegistryData[] resources, string patientIdenty, DateTime? entryDate = null)
        {
            InitializeComponent();

            #region Кваты
            this.Qinfo = ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.quotaInfo",21, 28);
            #endregion

            this.entryPlace = entryPlace;

            #region Установка настроек
            selectedLpu = lpu;
            // Code and name are added to the attributes to load before Fetch, because the branch
            // list below matches the LPU by selectedLpu.Code.Value.
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaCode);
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaName);
            selectedLpu.Fetch();

            this.patientIdenty = patientIdenty;

            // A null or empty branchCode falls back to the configured local branch, so the combo
            // preselects that branch instead of the all-branches item.
            if (string.IsNullOrEmpty(branchCode))
                selectedBranchCode = LocalConfiguration.Branch.BranchCode.Value;
            else
                selectedBranchCode = branchCode;

            if (entryDate.HasValue)
            {
                currentDate = entryDate.Value;
                blockDaySelector = true;
                PrevWeekToolStripButton.Enabled = false;
                PrevDayToolStripButton.Enabled = false;
                NextWeekToolStripButton.Enabled = false;
                NextDayToolStripButton.Enabled = false;
                WorkDayToolStripButton.Enabled = false;
            }
            else
                currentDate = AKUZ.Entities.LocalConfiguration.GetDateTime();

            selectedSpecialityId = specCode;

            // Here specCode is matched against the speciality's code attribute. Top = 1 keeps only
            // the first match.
            if (!string.IsNullOrEmpty(selectedSpecialityId))
            {
                Query q = new Query("AKUZ.SPECIALITY");
                q.Condition = new Criterion(SPECIALITY.siaCode, new ConstOperand(selectedSpecialityId));
                q.Top = 1;
                QueryResult qr = q.Run();

                selectedSpeciality = qr[0] as SPECIALITY;
            }

            if (resources != null)
                EvveVik = resources;

            // The field is still null at this point, so the lookup runs whenever serviceId is
            // non-empty. The service must have that id and a performer that is either selectedLpu
            // or matches the second performer criterion. No match throws "Service not found.", so
            // the form is never created.
            if (selectedMedicalService == null && !string.IsNullOrEmpty(serviceId))
            {
                Query q = new Query("AKUZ.MEDICAL_SERVICE");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(serviceId)));
                Criteria subCriteria = new Criteria(ConditionType.Or);
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(selectedLpu)));
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand("AKUZ.LPU_MAIN")));

                criteria.Add(subCriteria);

                q.Condition = criteria;
                // Only the display name comes back from this query; the Fetch below loads the
                // service's name and code.
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                QueryResult qr = q.Run();
                if (qr.Count == 0)
                {
                    throw new Exception("Услуга не найдена.");
                }
                selectedMedicalService = qr[0] as MEDICAL_SERVICE;
            }

            if (selectedMedicalService != null)
            {
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                selectedMedicalService.Fetch();
            }
            #endregion
            // The format gives the abbreviated weekday, a two-digit day, the full month name and
            // the four-digit year, worded in the current culture.
            WorkDayToolStripButton.Text = this.currentDate.ToString("ddd dd MMMM yyyy");
            // The branch combo needs the registry module's "RemoteLpus" list. If that list is
            // missing, the whole form is disabled instead.
            RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpuList);

            if (lpuList != null)
            {
                try
                {
                    // CreateBranchStripComboBox sets internalRefresh and leaves it set. The
                    // finally block clears it even if filling throws.
                    CreateBranchStripComboBox(selectedLpu.Code.Value);
                }
                finally
                {
                    internalRefresh = false;
                }
            }
            else
            {
                Enabled = false;
            }
            // The waiting-list button stays usable only when the waiting-list module has been
            // loaded.
            if (!WaitingListClientModule.IsLoaded)
                WLbutton.Enabled = false;
        }

        /// <summary>
        /// Refills the branch combo for the LPU whose Code equals codeLpu. It adds an all-branches
        /// item with a null code, then that LPU's branches sorted by Name, leaving out any branch
        /// whose Category equals 5. It sets internalRefresh to true and leaves it to the caller to
        /// clear.
        /// </summary>
        private void CreateBranchStripComboBox(string codeLpu)
        {
            internalRefresh = true;
            BranchStripComboBox.Items.Clear();

            foreach (DataObject lpu in lpuList)
            {
                string codeLpu2 = lpu.GetString("Code");
                if (codeLpu == codeLpu2)
                {
                    // Index 0 is the all-branches item. For example, if sorted branches A and B
                    // land at indexes 1 and 2 and selectedBranchCode equals B's code, index 2 is
                    // selected. When no branch matches, the selection stays at 0.
                    int selectedIndex = 0;
                    //--------------- Добавляем все отделения ----------------
                    BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", null));
                    DataObjectList branches;
                    if (lpu.TryGetList("Branches", out branches))
                    {
                        LexemList SortLexemList = new LexemList();
                        SortLexemList.Add(new Path(new StepString("Name")));
                        branches.Sort(SortLexemList);
                        for (int i = 0; i < branches.Count; i++)
                        {
                            string branchCode = branches[i].GetString("Code");
                            string branchName = branches[i].GetString("Name");
                            if (branches[i].GetInt("Category") != 5)
                            {
                                LpuBranchComboItem NewLpuBranchComboItem = new LpuBranchComboItem(branchName, branchCode);
                                int index = BranchStripComboBox.Items.Add(NewLpuBranchComboItem);
                                if (selectedBranchCode != null && selectedBranchCode == branchCode)
                                    selectedIndex = index;
                            }
                        }
                        // Setting SelectedIndex raises the combo's selection-changed event while
                        // internalRefresh is still true.
                        BranchStripComboBox.SelectedIndex = selectedIndex;
                        // The break sits inside the Branches test. If a matching LPU has no
                        // Branches list, the loop goes on to later entries with the same code and
                        // the combo keeps only the all-branches item, with nothing selected.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the form for an existing entry or for the configured current date. A non-null
        /// entry with a date moves currentDate to that date, with the time part dropped. Unlike the
        /// other two constructors, this one leaves day navigation enabled.
        /// </summary>
        public MainOMSRegistryForm2(int entryPlace, AKUZ.Entities.LPU_MAIN lpu, string branchCode, string specCode
            , string serviceId, RegistryData[] resources, AKUZ.Entities.ENTRY_BASE entry = null)
        {
            InitializeComponent();

            #region Кваты
            this.Qinfo = ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.quotaInfo", 21,28);
            #endregion

            #region Установка настроек
            selectedLpu = lpu;
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaCode);
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaName);
            selectedLpu.Fetch();

            this.entryPlace = entryPlace;

            if (string.IsNullOrEmpty(branchCode))
                selectedBranchCode = LocalConfiguration.Branch.BranchCode.Value;
            else
                selectedBranchCode = branchCode;

            currentDate = AKUZ.Entities.LocalConfiguration.GetDateTime();

            selectedSpecialityId = specCode;

            if (!string.IsNullOrEmpty(selectedSpecialityId))
            {
                Query q = new Query("AKUZ.SPECIALITY");
                // This constructor matches specCode against the speciality id attribute, not the
                // code attribute that the other two use.
                q.Condition = new Criterion(SPECIALITY.siaSpecialityID, new ConstOperand(selectedSpecialityId));
                q.Top = 1;
                QueryResult qr = q.Run();

                selectedSpeciality = qr[0] as SPECIALITY;
            }

            // The entry is stored in the public Entry field even when it has no date. In that case
            // currentDate stays at the configured current date.
            if (entry != null)
            {
                this.Entry = entry;
                if (!entry.EntryDate.IsNull)
                    this.currentDate = entry.EntryDate.Value.Date;
            }

            if (resources != null)
                EvveVik = resources;

            if (selectedMedicalService == null && !string.IsNullOrEmpty(serviceId))
            {
                Query q = new Query("AKUZ.MEDICAL_SERVICE");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(serviceId)));
                Criteria subCriteria = new Criteria(ConditionType.Or);
                // Here the performer must be the configured main LPU, not the lpu argument, or
                // match the second performer criterion.
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand("AKUZ.LPU_MAIN")));

                criteria.Add(subCriteria);

                q.Condition = criteria;
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                QueryResult qr = q.Run();
                if (qr.Count == 0)
                {
                    throw new Exception("Услуга не найдена.");
                }
                selectedMedicalService = qr[0] as MEDICAL_SERVICE;
            }
            if (selectedMedicalService != null)
            {
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                selectedMedicalService.Fetch();
            }
            #endregion
            WorkDayToolStripButton.Text = this.currentDate.ToString("ddd dd MMMM yyyy");
            RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpuList);

            if (lpuList != null)
            {
                try
                {
                    // These steps repeat CreateBranchStripComboBox inline, with the same
                    // all-branches item, Name sort, Category filter and preselection rule.
                    internalRefresh = true;
                    BranchStripComboBox.Items.Clear();


                    foreach (DataObject lpuItem in lpuList)
                    {
                        string codeLpu = lpuItem.GetString("Code");
                        if (selectedLpu.Code.Value == codeLpu)
                        {

                            int selectedIndex = 0;

                            //--------------- Добавляем все отделения ----------------
                            BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", null));
                            DataObjectList branches;
                            if (lpuItem.TryGetList("Branches", out branches))
                            {
                                LexemList SortLexemList = new LexemList();
                                SortLexemList.Add(new Path(new StepString("Name")));
                                branches.Sort(SortLexemList);
                                for (int i = 0; i < branches.Count; i++)
                                {
                                    string lpuBranchCode = branches[i].GetString("Code");
                                    string branchName = branches[i].GetString("Name");
                                    if (branches[i].GetInt("Category") != 5)
                                    {
                                        LpuBranchComboItem NewLpuBranchComboItem = new LpuBranchComboItem(branchName, lpuBranchCode);
                                        int index = BranchStripComboBox.Items.Add(NewLpuBranchComboItem);
                                        if (selectedBranchCode != null && selectedBranchCode == lpuBranchCode)
                                            selectedIndex = index;
                                    }
                                }
                                BranchStripComboBox.SelectedIndex = selectedIndex;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    internalRefresh = false;
                }
            }
            else
            {
                Enabled = false;
            }
            if (!WaitingListClientModule.IsLoaded)
                WLbutton.Enabled = false;
        }

        /// <summary>
        /// Opens the form for one resource, resId, and optionally an existing entry. When the entry
        /// has a date, the form moves to that day with the time dropped and disables day and week
        /// navigation, as the first constructor does for entryDate.
        /// </summary>
        public MainOMSRegistryForm2(int entryPlace, AKUZ.Entities.LPU_MAIN lpu, string branchCode, string specCode,
            string serviceId, int resId, RegistryData[] resources, AKUZ.Entities.ENTRY_BASE entry = null)
        {
            InitializeComponent();

            #region Кваты
            this.Qinfo = ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.quotaInfo", 21,28);
            #endregion

            #region Установка настроек
            selectedLpu = lpu;
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaCode);
            selectedLpu.FetchAttributes.Add(LPU_MAIN.siaName);
            selectedLpu.Fetch();

            this.entryPlace = entryPlace;

            if (string.IsNullOrEmpty(branchCode))
                selectedBranchCode = LocalConfiguration.Branch.BranchCode.Value;
            else
                selectedBranchCode = branchCode;

            currentDate = AKUZ.Entities.LocalConfiguration.GetDateTime();

            selectedSpecialityId = specCode;

            if (!string.IsNullOrEmpty(selectedSpecialityId))
            {
                Query q = new Query("AKUZ.SPECIALITY");
                q.Condition = new Criterion(SPECIALITY.siaCode, new ConstOperand(selectedSpecialityId));
                q.Top = 1;
                QueryResult qr = q.Run();

                selectedSpeciality = qr[0] as SPECIALITY;
            }
            // Because selectedResourceId is set, GetResponce takes the single-resource preset even
            // when EvveVik is also supplied.
            selectedResourceId = resId;
            if (entry != null)
            {
                this.Entry = entry;
                if (!entry.EntryDate.IsNull)
                {
                    currentDate = entry.EntryDate.Value.Date;
                    blockDaySelector = true;
                    PrevWeekToolStripButton.Enabled = false;
                    PrevDayToolStripButton.Enabled = false;
                    NextWeekToolStripButton.Enabled = false;
                    NextDayToolStripButton.Enabled = false;
                    WorkDayToolStripButton.Enabled = false;
                }
            }

            if (resources != null)
                EvveVik = resources;

            if (selectedMedicalService == null && !string.IsNullOrEmpty(serviceId))
            {
                Query q = new Query("AKUZ.MEDICAL_SERVICE");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(serviceId)));
                Criteria subCriteria = new Criteria(ConditionType.Or);
                // As in the second constructor, the performer test uses the configured main LPU
                // rather than the lpu argument.
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                subCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand("AKUZ.LPU_MAIN")));

                criteria.Add(subCriteria);

                q.Condition = criteria;
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                QueryResult qr = q.Run();
                if (qr.Count == 0)
                {
                    throw new Exception("Услуга не найдена.");
                }
                selectedMedicalService = qr[0] as MEDICAL_SERVICE;
            }
            if (selectedMedicalService != null)
            {
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                selectedMedicalService.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                selectedMedicalService.Fetch();
            }
            #endregion
            WorkDayToolStripButton.Text = this.currentDate.ToString("ddd dd MMMM yyyy");
            RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpuList);

            if (lpuList != null)
            {
                try
                {
                    internalRefresh = true;
                    BranchStripComboBox.Items.Clear();


                    foreach (DataObject lpuItem in lpuList)
                    {
                        string codeLpu = lpuItem.GetString("Code");
                        if (selectedLpu.Code.Value == codeLpu)
                        {

                            int selectedIndex = 0;

                            //--------------- Добавляем все отделения ----------------
                            BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", null));
                            DataObjectList branches;
                            if (lpuItem.TryGetList("Branches", out branches))
                            {
                                LexemList SortLexemList = new LexemList();
                                SortLexemList.Add(new Path(new StepString("Name")));
                                branches.Sort(SortLexemList);
                                for (int i = 0; i < branches.Count; i++)
                                {
                                    string lpuBranchCode = branches[i].GetString("Code");
                                    string branchName = branches[i].GetString("Name");
                                    if (branches[i].GetInt("Category") != 5)
                                    {
                                        LpuBranchComboItem NewLpuBranchComboItem = new LpuBranchComboItem(branchName, lpuBranchCode);
                                        int index = BranchStripComboBox.Items.Add(NewLpuBranchComboItem);
                                        if (selectedBranchCode != null && selectedBranchCode == lpuBranchCode)
                                            selectedIndex = index;
                                    }
                                }
                                BranchStripComboBox.SelectedIndex = selectedIndex;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    internalRefresh = false;
                }
            }
            else
            {
                Enabled = false;
            }
            if (!WaitingListClientModule.IsLoaded)
                WLbutton.Enabled = false;
        }

        #region События

        /// <summary>
        /// Runs when the branch selection changes. It clears the selected cell, cell id and day
        /// button, so no selection survives from the previous branch, and then reloads through
        /// FullRefresh.
        /// </summary>
        private void BranchStripComboBox_SelectedIndexNewChanged(object sender, EventArgs e)
        {
            // Acts when the change did not come from code filling the combo, or while firstRefresh
            // is still true.
            if (!internalRefresh || firstRefresh)
            {
                selectCellId = new Guid("00000000-0000-0000-0000-000000000000");
                selectCell = null;
                selectDayButton = null;
                LpuBranchComboItem removeLpuBranchComboItem = BranchStripComboBox.SelectedItem as LpuBranchComboItem;
                // A SelectedItem that is not an LpuBranchComboItem leaves the branch code and data
                // unchanged, although the cell and day selection have already been cleared.
                if (removeLpuBranchComboItem != null)
                {
                    // The all-branches item carries a null code, so choosing it sets
                    // selectedBranchCode to null. With no resource, resource list or speciality,
                    // GetResponce then asks at LPU level.
                    selectedBranchCode = removeLpuBranchComboItem.Code;
                    FullRefresh();
                }
            }

        }

        #endregion

        #region Методы
        /// <summary>
        /// Builds a request for seven calendar days starting at currentDate, dateTo being
        /// currentDate plus 6 (for example, 10 March to 16 March), and stores the service reply in
        /// response. The branches are checked in a fixed order, so a fixed resource id outranks the
        /// preset EvveVik list, which outranks speciality, then branch, then the whole LPU.
        /// </summary>
        private void GetResponce()
        {
            request = new AKUZ.MessageObjects.DoRegistry.Request();
            Preset preset = null;

            request.dateFrom = currentDate;
            request.dateTo = currentDate.AddDays(6);
            request.sheduleNeed = true;

            response = null;

            // This may be null after the all-branches item was chosen. The constructors replace
            // only their own null or empty argument with the local branch.
            request.branchCode = selectedBranchCode;
            request.lpu = this.selectedLpu.LpuID.Value;
            // request.speciality is filled only when the constructor's lookup produced a
            // speciality object. The state choice below tests only the selectedSpecialityId
            // string.
            if (selectedSpeciality != null)
            {
                request.speciality = selectedSpeciality.SpecialityID.Value;
            }
            if (selectedResourceId.HasValue)
            {
                request.resource = selectedResourceId.Value;
            }
            if (selectedMedicalService != null)
            {
                request.serviceId = selectedMedicalService.MedicalServiceID.Value;
            }
            // The EvveVik preset applies only when no single resource was chosen. When a resId was
            // given, the else-if branch below builds the preset from that id alone.
            if (EvveVik != null && EvveVik.Length > 0 && !request.resource.HasValue)
            {
                preset = new Preset(selectedBranchCode, selectedSpecialityId, EvveVik);
                request.state = AKUZ.MessageObjects.DoRegistry.Request.State.resource;
            }
            else if (request.resource != null)
            {
                preset = new Preset(request.resource.Value);
                request.state = AKUZ.MessageObjects.DoRegistry.Request.State.resource;
            }
            else if (!string.IsNullOrEmpty(selectedSpecialityId))
            {
                request.state = AKUZ.MessageObjects.DoRegistry.Request.State.speciality;
            }
            else if (!string.IsNullOrEmpty(selectedBranchCode))
            {
                request.state = AKUZ.MessageObjects.DoRegistry.Request.State.branch;
            }
            else
            {
                request.state = AKUZ.MessageObjects.DoRegistry.Request.State.lpu;
            }
            request.preset = preset;
            // Runs the "GetDoRegistryResponse" process and casts its "Response" output; an output
            // of another type raises InvalidCastException.
            Process process = new Process("GetDoRegistryResponse", request);
            ProcessOutput output = process.Run();
            response = (AKUZ.MessageObjects.DoRegistry.Response)output["Response"];
        }
        #endregion
    }
}
