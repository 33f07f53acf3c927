/*
 * Edits one division through four tabs: staff with their holidays, bed profiles with planned free
 * beds, division services, and chambers. CustomInitControls binds the lists to the division's
 * collections, and RefreshData shows the bed page that suits the division, then builds the holiday
 * list from the staff grid rows. Free beds have two modes, chosen by Division.IsBedsFund. In
 * bed-fund mode, beds are grouped by BedSettings and PERMANENT_BED_FREE objects are edited through
 * the freeBeds cache. Otherwise, FREE_BEDS_INFORMATION per link and date lives in DivP, discharge
 * cards live in cards, and Closing attaches the new non-zero entries to the division's links. The
 * selection handlers set linkBed or selectBedsCollection, and the grid and button handlers rely on
 * that being done first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using PriteTra.UI.Tools;
using System.Data;
using System.Text;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра и редактирования профиля отделения.
    /// </summary>
    public partial class ARMDivisionPropertyForm : AKUZDataForm
    {
        /// <summary>
        /// Drives PostsListView in query mode over DIVISION.sicPosts. CustomInitControls configures
        /// and connects it, and RefreshData later reads the rows it fills.
        /// </summary>
        private DbcGridAdapter resourcegridAdapter = new DbcGridAdapter("testConetext");

        /// <summary>
        /// Read only in AddHolidayLinkLabel_Click, where it is cast to RESOURCE to take the LpuMain
        /// of its division's branch for a new holiday.
        /// </summary>
        private POST CurrentPost;
        /// <summary>
        /// Reference day for the free-bed queries, which select dates strictly after its Date. The
        /// one-argument constructor takes it from LocalConfiguration.GetDateTime().
        /// </summary>
        private DateTime CurrentDateTime;
        /// <summary>
        /// Set by Closing, so callers can tell whether the form was closed with its data discarded.
        /// </summary>
        public bool DiscardData;
        public MEDICAL_EXAMINATION Examination;

        /// <summary>
        /// Scratch slot shared by the grid handlers, GetFBI and AddRow. Every use overwrites it
        /// with the entry just looked up or created, so it carries no meaning from one event to the
        /// next.
        /// </summary>
        private FREE_BEDS_INFORMATION fbi = null;
        /// <summary>
        /// Link of the profile selected in StrucuteBedListView in non-bed-fund mode. GetFBI,
        /// GetFBIAtDate, AddRow, FindPrevDate and the non-bed-fund grid branches dereference it.
        /// Selecting a bed group sets it to null.
        /// </summary>
        private DIVISION_LINK_STRUCTURE_BED linkBed;
        /// <summary>
        /// Bed group chosen in BedGroupsListView. Its BedSettings is the key into freeBeds for
        /// AddButton_Click and AddRow.
        /// </summary>
        private BedsCollection selectBedsCollection;
        /// <summary>
        /// Cache of PERMANENT_BED_FREE rows per bed group, sorted by date, created lazily. Entries
        /// are only ever added, so in-memory edits survive reloading the grid. Grouping depends on
        /// how BedSettings compares as a dictionary key.
        /// </summary>
        private Dictionary<BedSettings, SortedDictionary<DateTime, PERMANENT_BED_FREE>> freeBeds;

        /// <summary>
        /// Read-only view of DivP, which Closing walks to find new entries to save.
        /// </summary>
        public Dictionary<STRUCTURE_BED, SortedDictionary<DateTime, FREE_BEDS_INFORMATION>> GetDivP
        {
            get { return DivP; }
        }

        /// <summary>
        /// Read-only view of the discharge cards loaded per structure bed.
        /// </summary>
        public Dictionary<STRUCTURE_BED, Dictionary<DateTime, List<MOVEMENTS_DIVISION_CARD>>> GetCards
        {
            get { return cards; }
        }

        /// <summary>
        /// Per structure bed and day, the FREE_BEDS_INFORMATION shown in the grid. It holds both
        /// stored entries cached by GetFBIAtDate and new zeroed ones from GetFBI and AddRow. Only
        /// new entries with a non-zero Amount reach the division in Closing.
        /// </summary>
        private Dictionary<STRUCTURE_BED, SortedDictionary<DateTime, FREE_BEDS_INFORMATION>> DivP = new Dictionary<STRUCTURE_BED, SortedDictionary<DateTime, FREE_BEDS_INFORMATION>>();
        /// <summary>
        /// Per structure bed, the discharge cards grouped by the date of their planned out date. A
        /// key being present means the query for that bed has already run.
        /// StrucuteBedListView_SelectedIndexChanged uses that to decide between filling the grid
        /// and enabling ShowButton.
        /// </summary>
        private Dictionary<STRUCTURE_BED, Dictionary<DateTime, List<MOVEMENTS_DIVISION_CARD>>> cards = new Dictionary<STRUCTURE_BED, Dictionary<DateTime, List<MOVEMENTS_DIVISION_CARD>>>();

        public ARMDivisionPropertyForm(POST currentPost, DateTime currentDateTime)
        {
            // Must run first: the lines below index FreeBedsGridView.Columns, which exist only
            // after the designer code adds them.
            InitializeComponent();

            CurrentPost = currentPost;
            CurrentDateTime = currentDateTime;

            // Indices 3 to 5 are the Install, increment and decrement button columns, in the order
            // the designer adds them. They start hidden, and GetFreeBedsGridViewInformation()
            // hides them again after each load.
            FreeBedsGridView.Columns[3].Visible = false;
            FreeBedsGridView.Columns[4].Visible = false;
            FreeBedsGridView.Columns[5].Visible = false;
        }

        /// <summary>
        /// Same as the main constructor, with the reference day taken from LocalConfiguration at
        /// construction time.
        /// </summary>
        public ARMDivisionPropertyForm(POST currentPost)
            : this(currentPost, LocalConfiguration.GetDateTime()) { }

        private bool firstRefresh = true;

        /// <summary>
        /// Thin wrapper over the base class's _IsDirty flag. The handlers below mark changes
        /// through SetDirty instead.
        /// </summary>
        public bool Dirty
        {
            get { return _IsDirty; }
            set { _IsDirty = value; }
        }

        /// <summary>
        /// Chooses between the two free-bed modes. It reads the flag's Value, which
        /// GetRequiredAttributes asks to be fetched with the division.
        /// </summary>
        private bool IsBedFund
        {
            get { return Division.IsBedsFund.Value; }
        }

        private DIVISION Division
        {
            // Hard cast of the bound object. A C# cast throws InvalidCastException if the form is
            // bound to anything other than a DIVISION.
            get { return (DIVISION)DataObjectAtPath; }
        }

        public override string Caption { get { return "Установки отделения"; } }

        /// <summary>
        /// Adds to the base paths everything the tabs read from the division: the bed-fund flag,
        /// each chamber's beds with the profile attributes GetBedGroups groups by, and the
        /// PERMANENT_BED_FREE parameters. DivisionServiceListView_OnAdd also calls this with a null
        /// context and takes the sub-collection for the services path.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(DIVISION.siaIsBedsFund));
            paths.Add(new Path(DIVISION.siaBedNumerator));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.siaNumber));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.siaBedsNumber));
            // These permanent-bed paths match the fields GetBedGroups copies into BedSettings and
            // filters on. A new grouping field needs its path added here, or it is read unfetched.
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sichHospitalisationType));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sipGenderType, EHR.Entities.EHR_RUS_C51007.siaIdEHR));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sichAgeType));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaRehabTreatment));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaHasOxygen));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaUseForCovid));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaIsRemoved));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.siaDoesNotWork));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, PERMANENT_BED.sipStructureBed, STRUCTURE_BED.siaName));
            // Start, finish and card of each bed's occupancy records. GetCountRealFreeBed's query
            // also counts these records on the server.
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sicBeingBedInfos, BEING_BED_INFO.siaDataTimeStart));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sicBeingBedInfos, BEING_BED_INFO.siaDateTimeFinish));
            paths.Add(new Path(DIVISION.sicDivisionChambers, DIVISION_CHAMBER.sicPermanentBeds, BED_IN_PROFILE.sicBeingBedInfos, BEING_BED_INFO.sipMovementsDivisionCard));
            // Stored free-bed counts per link with their full parameter set.
            // GetFreeBedsGridViewInformation(BedsCollection) matches on these fields.
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.siaDate));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.siaCount));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichHospitalisationType));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichAgeType));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichGenderType));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsRehab));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsOxygen));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsCovid));
            paths.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicPermanentBedFrees, PERMANENT_BED_FREE.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
            return paths;
        }

        /// <summary>
        /// Инициализация компонентов на форме.
        /// </summary>
        protected override void CustomInitControls()
        {
            resourcegridAdapter.SetDataPath(new PriteTra.Expression.Path(DIVISION.sicPosts));
            resourcegridAdapter.NetGrid = PostsListView;
            PostsListView.GroupBox.Visible = true;

            // Query mode, with edits routed to ResourcegridAdapter_OnValueEdited, which answers
            // false for every edit.
            resourcegridAdapter.Mode = GridAdapter.AdapterMode.Query;

            resourcegridAdapter.OnValueEdited += ResourcegridAdapter_OnValueEdited;

            // Connecting makes the base refresh fill PostsListView. RefreshData depends on those
            // rows existing after base.RefreshData.
            this.Connect(resourcegridAdapter);

            // Uses the same LocalConfiguration year that RefreshData filters holidays by, so the
            // label matches the list.
            HolidayLabel.Text = string.Format("График отпусков на {0} год", LocalConfiguration.GetDateTime().Year);

            StrucuteBedListView.SetDataPath(new Path(DIVISION.sicDivisionLinkStructureBeds));
            PathsList paths = new PathsList();
            paths.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaCode));
            paths.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaName));
            // The count column comes from the link's AMOUNT_BED records.
            paths.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaBedsCount));

            StrucuteBedListView.Attributes = paths;
            this.Connect(StrucuteBedListView);

            // Path relative to a DIVISION_LINK_STRUCTURE_BED. Connecting the combo to
            // StrucuteBedListView rather than the form makes it follow the selected link.
            CalculationFreeBedsComboBox.SetDataPath(new Path(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType));
            StrucuteBedListView.Connect(CalculationFreeBedsComboBox);

            OperationsDbcListView.SetDataPath(new PriteTra.Expression.Path(DIVISION.sicDivisionServices));
            // Sorts the operations list by service name through an OrderBy on that path.
            OperationsDbcListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(DIVISION_SERVICE.siaDivisionServiceName), false));
            this.Connect(OperationsDbcListView);

            PalaceListView.SetDataPath(new Path(DIVISION.sicDivisionChambers));
            paths = new PathsList();
            paths.Add(new Path(BaseObject.SSDisplayName));
            paths.Add(new Path(DIVISION_CHAMBER.siaBedsNumber));
            paths.Add(new Path(DIVISION_CHAMBER.siaIsWorked));
            // The doctor column follows the chamber's post to its worker's name.
            paths.Add(new Path(DIVISION_CHAMBER.sipPost, POST.sipWorker, WORKER.siaFIO));
            PalaceListView.Attributes = paths;
            this.Connect(PalaceListView);
        }

        public override void RefreshData()
        {
            // Only clears the flag. No shown code reads it.
            if (firstRefresh)
                firstRefresh = false;

            // Bed-fund divisions get the grouped view. ActivatePage(1) is BedFundVCPage in the
            // Pages order the designer sets, and ActivatePage(0) is the per-profile list.
            if (Division.IsBedsFund.Value)
            {
                // Rebuilt from the division's chambers on every refresh, so groups follow edits
                // made elsewhere on the form.
                GetBedGroups();
                BedProfilesVCPageControl.ActivatePage(1);
            }
            else
            {
                BedProfilesVCPageControl.ActivatePage(0);
            }

            base.RefreshData();
            // The holiday list is built only while it is empty. Later refreshes, including those
            // from the add and delete handlers, leave it alone, and those handlers patch the row
            // text themselves.
            if (HolidayListView.Items.Count == 0)
                foreach (iGRow row in PostsListView.Rows)
                {
                    var item = new ListViewItem();
                    var t = ((GridDataRow)row.Tag).BaseObject;
                    // Each staff object is fetched separately with its holiday dates and display
                    // name, so this costs one fetch per row.
                    t.FetchAttributes.Add(new Path(RESOURCE.sicWorkerHolidays, WORKER_HOLIDAY.siaBeginDate));
                    t.FetchAttributes.Add(new Path(RESOURCE.sicWorkerHolidays, WORKER_HOLIDAY.siaEndDate));
                    t.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
                    t.Fetch();

                    item.Text = t.DisplayName;

                    // The last holiday in the collection decides. If it ends before the current
                    // year, the row shows "Не установлено". Otherwise every holiday ending this
                    // year or later is listed as "dd.MM - dd.MM", joined by ", ".
                    if (((RESOURCE)t).WorkerHolidays.Count > 0 && ((WORKER_HOLIDAY)((RESOURCE)t).WorkerHolidays[((RESOURCE)t).WorkerHolidays.Count - 1]).EndDate.Value.Year >= LocalConfiguration.GetDateTime().Year)
                    {
                        var childs = ((RESOURCE)t).WorkerHolidays;
                        var sb = new StringBuilder();
                        bool isFirst = true;
                        foreach (WORKER_HOLIDAY h in childs)
                        {
                            if (h.EndDate.Value.Year >= LocalConfiguration.GetDateTime().Year)
                            {
                                if (isFirst)
                                    isFirst = false;
                                else
                                    sb.Append(", ");
                                sb.Append(h.BeginDate.Value.Date.ToString("dd.MM"));
                                sb.Append(" - ");
                                sb.Append(h.EndDate.Value.Date.ToString("dd.MM"));
                            }
                        }
                        item.SubItems.Add(sb.ToString());
                    }
                    else
                        item.SubItems.Add("Не установлено");
                    HolidayListView.Items.Add(item);
                    // The tag keeps the grid row's GridDataRow, which the add and delete handlers
                    // cast back to reach the RESOURCE.
                    HolidayListView.Items[HolidayListView.Items.Count - 1].Tag = row.Tag;
                }
        }

        public override void Closing(bool discardData)
        {
            // Stored before base.Closing runs.
            DiscardData = discardData==true;

            if (!discardData)
            {
                // Copies new free-bed entries from DivP into the matching link's collection and
                // sets their back-reference. Zero-amount placeholders that GetFBI creates for
                // every day are dropped here.
                foreach (var v in GetDivP)
                {
                    foreach (DIVISION_LINK_STRUCTURE_BED link in Division.DivisionLinkStructureBeds)
                    {
                        // Matches links to DivP keys by structure bed. The break stops at the
                        // first matching link.
                        if (BaseObject.Equals(link.StructureBed, v.Key))
                        {
                            foreach (var o in v.Value)
                            {
                                // IsNew excludes entries GetFBIAtDate found already stored on the
                                // link, so they are not added twice.
                                if (o.Value.IsNew && o.Value.Amount.Value != 0)
                                {
                                    link.FreeBedsInformations.Add(o.Value);
                                    o.Value.DivisionLinkStructureBed = link;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            // Runs after attaching, so the base close sees the new children.
            base.Closing(discardData);
        }

        /// <summary>
        /// Answers false for every edit in the staff grid, whatever the path or values.
        /// </summary>
        private bool ResourcegridAdapter_OnValueEdited(BaseObject bo, Path path, object oldValue, object newValue)
        {
            return false;
        }

        #region Вкладка отпуска

        /// <summary>
        /// The new holiday is added to a clone of the staff resource, so cancelling the dialog
        /// leaves the real object untouched. A non-null result is merged back with overwrite, and
        /// the row text is patched in place, because RefreshData does not rebuild a non-empty
        /// holiday list.
        /// </summary>
        private void AddHolidayLinkLabel_Click(object sender, EventArgs e)
        {
            if (HolidayListView.SelectedItems.Count > 0)
            {
                var resource = (RESOURCE)((GridDataRow)HolidayListView.SelectedItems[0].Tag).BaseObject;
                RESOURCE cloneResource = (RESOURCE)resource.Clone();
                WORKER_HOLIDAY addedHoliday = (WORKER_HOLIDAY)cloneResource.WorkerHolidays.AddNewChild();
                // Holiday type 0 and the LpuMain of the current post's branch are preset before
                // the editor opens.
                addedHoliday.HolidayType.Value = 0;
                addedHoliday.LpuMain = ((RESOURCE)CurrentPost).Division.Branch.LpuMain;
                addedHoliday = OpenFormProcess.Run(addedHoliday, true, null, this, null) as WORKER_HOLIDAY;

                if (addedHoliday != null)
                {
                    resource.MergeFrom(cloneResource, MergeOverwriteMode.Overwrite);
                    ChildList childs = resource.WorkerHolidays;
                    var sb = new StringBuilder();
                    if (childs.Count == 1) HolidayListView.SelectedItems[0].SubItems[1].Text = ""; // если этой строчки не будет - в строке отсется "Не установлено"
                    // With more than one holiday, the new range is appended after ", " to the
                    // existing text. Example: "01.02 - 10.02" becomes "01.02 - 10.02, 05.07 -
                    // 20.07".
                    if (childs.Count != 1) sb.Append(", ");
                    sb.Append(addedHoliday.BeginDate.Value.Date.ToString("dd.MM"));
                    sb.Append(" - ");
                    sb.Append(addedHoliday.EndDate.Value.Date.ToString("dd.MM"));
                    HolidayListView.SelectedItems[0].SubItems[1].Text += sb.ToString();
                    DeleteHolidayLinkLabel.Enabled = true;
                    SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Removes the last holiday in the collection. The row then shows just the range of the new
        /// last holiday, not the full list that RefreshData builds. When none are left, it shows
        /// "Не установлено" and disables deleting.
        /// </summary>
        private void DeleteHolidayLinkLabel_Click(object sender, EventArgs e)
        {
            if (HolidayListView.SelectedItems.Count > 0)
            {
                var resource = (RESOURCE)((GridDataRow)HolidayListView.SelectedItems[0].Tag).BaseObject;
                // With no selection nothing happens. Once a row is selected, an empty collection
                // is guarded against only through the link being disabled for "Не установлено"
                // rows.
                resource.WorkerHolidays.RemoveAt(resource.WorkerHolidays.Count - 1);
                if (resource.WorkerHolidays.Count > 0)
                {
                    var workerHoliday = (WORKER_HOLIDAY)resource.WorkerHolidays[resource.WorkerHolidays.Count - 1];

                    var sb = new StringBuilder();
                    sb.Append(workerHoliday.BeginDate.Value.Date.ToString("dd.MM"));
                    sb.Append(" - ");
                    sb.Append(workerHoliday.EndDate.Value.Date.ToString("dd.MM"));
                    HolidayListView.SelectedItems[0].SubItems[1].Text = sb.ToString();
                }
                else
                {
                    HolidayListView.SelectedItems[0].SubItems[1].Text = "Не установлено";
                    DeleteHolidayLinkLabel.Enabled = false;
                }
                SetDirty();
                this.RefreshData();
            }
        }

        private void HolidayListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deleting is enabled from the row's displayed text, so it depends on the exact
            // placeholder string that RefreshData and the delete handler write.
            if (e.Item.SubItems[1].Text == "Не установлено")
                DeleteHolidayLinkLabel.Enabled = false;
            else
                DeleteHolidayLinkLabel.Enabled = true;
        }

        #endregion

        #region Вкладка Профили коек

        /// <summary>
        /// Opens the link's editor in the "DivisionHeaderWorkSpace" context. The object the process
        /// returns, if any, is merged into the selected link with overwrite, and the form
        /// refreshes. A null result, as on cancel, changes nothing.
        /// </summary>
        private void StrucuteBedListView_DoubleClick(object sender, EventArgs e)
        {
            var selectBed = (DIVISION_LINK_STRUCTURE_BED)((VCLibListView)sender).SelectedObject;
            var clonedBed = (DIVISION_LINK_STRUCTURE_BED)(selectBed).Clone();
            var process = OpenFormProcess.Create(selectBed, true, "DivisionHeaderWorkSpace");
            clonedBed = process.Run()[process] as DIVISION_LINK_STRUCTURE_BED;

            if (clonedBed != null)
            {
                selectBed.MergeFrom(clonedBed, MergeOverwriteMode.Overwrite);
                RefreshData();
            }
        }

        /// <summary>
        /// Bed-fund divisions edit free beds through BedGroupsListView instead, so here the three
        /// buttons are just disabled.
        /// </summary>
        private void StrucuteBedListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsBedFund)
            {
                AddButton.Enabled = false;
                ShowButton.Enabled = false;
                SetFreeBedsButton.Enabled = false;
                return;
            }

            if (StrucuteBedListView.SelectedItems.Count == 1)
            {
                // Sets the shared linkBed that the grid handlers and AddRow use, and empties the
                // grid before AmountCheck decides whether the link is still active.
                linkBed = (DIVISION_LINK_STRUCTURE_BED)StrucuteBedListView.SelectedItems[0].Tag;
                FreeBedsGridView.Rows.Clear();

                if (AmountCheck())
                {
                    // If the discharge cards for this structure bed are already cached, the grid
                    // is filled at once. Otherwise the user must press ShowButton to run the
                    // query.
                    if (cards.ContainsKey(linkBed.StructureBed))
                    {
                        ShowButton.Enabled = false;
                        GetFreeBedsGridViewInformation();
                    }
                    else
                    {
                        AddButton.Enabled = false;
                        ShowButton.Enabled = true;
                    }
                }
            }
        }

        private void StrucuteBedListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Explains that a bed profile is ended by setting its end date rather than deleted.
            MessageBox.Show(this, "Удалить профиль койки нельзя, чтобы сделать профиль койки недействительным нужно установить дату окончания действия профиля койки", "Удалить профиль койки", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Бригады
        /// <summary>
        /// Builds the bed-fund list. It skips removed beds, groups the rest by BedSettings, counts
        /// each group's beds and non-working beds, and shows one row per group with its profile
        /// name and decoded settings.
        /// </summary>
        private void GetBedGroups()
        {
            BedGroupsListView.BeginUpdate();
            BedGroupsListView.Items.Clear();

            var bedProfiles = new Dictionary<BedSettings, BedsCollection>();
            foreach (DIVISION_CHAMBER chamber in Division.DivisionChambers)
                foreach (PERMANENT_BED bed in chamber.PermanentBeds)
                    if (!((BED_IN_PROFILE)bed).IsRemoved.Value)
                    {
                        // The grouping key holds the structure bed ID, hospitalisation type,
                        // gender IdEHR, age type, rehab and oxygen flags. The Covid flag is not
                        // part of it.
                        var s = new BedSettings();
                        s.StructureBedID = (Guid)bed.StructureBed.StructureBedID.Value;
                        s.HospitalizationType = ((BED_IN_PROFILE)bed).HospitalisationType.Value;
                        s.GenderType = ((BED_IN_PROFILE)bed).GenderType.IdEHR.Value;
                        s.AgeType = ((BED_IN_PROFILE)bed).AgeType.Value;
                        s.IsRehab = ((BED_IN_PROFILE)bed).RehabTreatment.Value;
                        s.IsOxygen = ((BED_IN_PROFILE)bed).HasOxygen.Value;

                        BedsCollection bc;
                        // Beds share a group only when their BedSettings compare equal as
                        // dictionary keys. The first bed of a group supplies its StructureBed.
                        if (bedProfiles.TryGetValue(s, out bc))
                        {
                            bc.Beds.Add(bed);
                            bc.BedsCount++;
                            if (((BED_IN_PROFILE)bed).DoesNotWork.Value) bc.RepeirBedsCount++;
                        }
                        else
                        {
                            var nc = new BedsCollection();
                            nc.Beds = new List<PERMANENT_BED>();
                            nc.Beds.Add(bed);
                            nc.BedsCount = 1;
                            nc.BedSettings = s;
                            nc.StructureBed = (STRUCTURE_BED)bed.StructureBed;
                            if (((BED_IN_PROFILE)bed).DoesNotWork.Value)
                                nc.RepeirBedsCount = 1;

                            bedProfiles.Add(s, nc);
                        }
                    }

            foreach (var profile in bedProfiles.Values)
            {
                var item = new ListViewItem(profile.StructureBed.Name.Value);
                // Hospitalisation 1, 2, 3 map to planned, emergency and urgent.
                switch (profile.BedSettings.HospitalizationType)
                {
                    case 1: item.SubItems.Add("Плановая"); break;
                    case 2: item.SubItems.Add("Экстренная"); break;
                    case 3: item.SubItems.Add("Неотложная"); break;
                }

                // Gender 1, 2, 3 map to male, female and shared.
                switch (profile.BedSettings.GenderType)
                {
                    case 1: item.SubItems.Add("Мужской"); break;
                    case 2: item.SubItems.Add("Женский"); break;
                    case 3: item.SubItems.Add("Общий"); break;
                }

                // Age 0, 1, 2 map to mixed, adult and children.
                switch (profile.BedSettings.AgeType)
                {
                    case 0: item.SubItems.Add("Смешанный"); break;
                    case 1: item.SubItems.Add("Взрослый"); break;
                    case 2: item.SubItems.Add("Детский"); break;
                }

                if (profile.BedSettings.IsRehab)
                    item.SubItems.Add("Да");
                else
                    item.SubItems.Add("Нет");

                if (profile.BedSettings.IsOxygen)
                    item.SubItems.Add("Да");
                else
                    item.SubItems.Add("Нет");

                // BedGroupsListView_SelectedIndexChanged reads the group back from the tag.
                item.Tag = (object)profile;

                BedGroupsListView.Items.Add(item);
            }
            BedGroupsListView.EndUpdate();
        }

        /// <summary>
        /// Switches the grid to the selected group. Clearing linkBed keeps per-link state out of
        /// bed-fund edits. AddButton is enabled only if the group has beds, and GetBedGroups
        /// creates each group with at least one.
        /// </summary>
        private void BedGroupsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BedGroupsListView.SelectedItems.Count == 1)
            {
                linkBed = null;
                selectBedsCollection = BedGroupsListView.SelectedItems[0].Tag as BedsCollection;
                GetFreeBedsGridViewInformation(selectBedsCollection);
                if (selectBedsCollection.Beds.Count != 0)
                    AddButton.Enabled = true;
            }
        }

        /// <summary>
        /// Loads future stored free-bed counts for one bed group and shows them with the real
        /// free-bed count per day. Query results are merged into freeBeds by date, keeping any
        /// entry already cached, so unsaved changes survive a reload. The division's own instance
        /// of each object is stored through Division.Apartment[p].
        /// </summary>
        private void GetFreeBedsGridViewInformation(BedsCollection bedsCollection)
        {
            FreeBedsGridView.Rows.Clear();

            ((System.ComponentModel.ISupportInitialize)FreeBedsGridView).BeginInit();
            // The first criterion uses Greater, so only days after CurrentDateTime's date are
            // loaded, and today is excluded.
            var query = new Query("AKUZ.PERMANENT_BED_FREE");
            var criteria = new Criteria();
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.siaDate), new ConstOperand(CurrentDateTime.Date), CriterionOperator.Greater));
            // The structure bed ID and each BedSettings field must match. Rows whose Covid flag
            // differs still match, because IsCovid is not filtered.
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new ConstOperand(bedsCollection.BedSettings.StructureBedID)));
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichHospitalisationType), new ConstOperand(bedsCollection.BedSettings.HospitalizationType)));
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichAgeType), new ConstOperand(bedsCollection.BedSettings.AgeType)));
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichGenderType), new ConstOperand(bedsCollection.BedSettings.GenderType)));
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsRehab), new ConstOperand(bedsCollection.BedSettings.IsRehab)));
            criteria.Add(new Criterion(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsOxygen), new ConstOperand(bedsCollection.BedSettings.IsOxygen)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.siaDate));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.siaCount));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichHospitalisationType));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichAgeType));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.sichGenderType));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsRehab));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsOxygen));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipBedParameters, BED_PARAMETERS.siaIsCovid));
            query.ReturnAttributes.Add(new Path(PERMANENT_BED_FREE.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
            QueryResult result = query.Run();

            if (freeBeds == null)
                freeBeds = new Dictionary<BedSettings, SortedDictionary<DateTime, PERMANENT_BED_FREE>>();
            if (!freeBeds.ContainsKey(bedsCollection.BedSettings))
                freeBeds.Add(bedsCollection.BedSettings, new SortedDictionary<DateTime, PERMANENT_BED_FREE>());
            foreach (PERMANENT_BED_FREE p in result)
            {
                // One entry per date: later query rows for a date already cached are ignored.
                if (!freeBeds[bedsCollection.BedSettings].ContainsKey(p.Date.Value))
                    freeBeds[bedsCollection.BedSettings].Add(p.Date.Value, (PERMANENT_BED_FREE)Division.Apartment[p]);
            }

            // SortedDictionary enumerates in date order, so rows appear chronologically.
            foreach (var p in freeBeds[bedsCollection.BedSettings])
            {
                var w = p.Value;
                // Runs one bed query per displayed date.
                int realBeds = GetCountRealFreeBed(bedsCollection, p.Key);
                // Dates are written as "dd.MM.yyyy" text. The click, edit and validation handlers
                // parse column 0 back with the current culture.
                var rowIndex = FreeBedsGridView.Rows.Add(p.Key.ToString("dd.MM.yyyy"), w.Count.Value, realBeds, "Установить", "+", "-");
                // The row tag is the PERMANENT_BED_FREE that bed-fund edits write to.
                FreeBedsGridView.Rows[rowIndex].Tag = w;
            }
            ((System.ComponentModel.ISupportInitialize)FreeBedsGridView).EndInit();
        }

        /// <summary>
        /// Counts how many beds of a group are free on a given day. The query finds this division's
        /// beds (an EXISTS on DIVISION_CHAMBER correlated to the outer bed through OwnerQueryLevel
        /// 1) that either have no occupancy records or meet one of the two card criteria. Then it
        /// counts the group's beds that are neither removed nor marked not working and appear in
        /// that result. Example: a group of 5 beds, 1 not working, with the query returning 3 of
        /// the working ones, gives 3.
        /// </summary>
        private int GetCountRealFreeBed(BedsCollection bedsCollection, DateTime dateTime)
        {
            int result = 0;
            var query = new Query("AKUZ.PERMANENT_BED");
            Criteria criteriaSubject = new Criteria();
            Criteria criteriaSubjectInNested = new Criteria();
            var criteriaSubjectExists = new CriterionExists();
            criteriaSubjectExists.EntityName = "AKUZ.DIVISION_CHAMBER";
            var criteriaExists = new Criteria();
            criteriaExists.Add(new Criterion(new Path(DIVISION_CHAMBER.sipDivision), new BaseObjectOperand(Division)));
            criteriaExists.Add(new Criterion(new Path(DIVISION_CHAMBER.siaDivisionChamberID), new Path(PERMANENT_BED.sipDivisionChamber, DIVISION_CHAMBER.siaDivisionChamberID) { OwnerQueryLevel = 1 }));
            criteriaSubjectExists.Condition = criteriaExists;
            criteriaSubjectInNested.Add(criteriaSubjectExists);
            criteriaSubject.Add(criteriaSubjectInNested);

            // ConditionType.Or: any one of the three criteria qualifies a bed.
            var criteraContent = new Criteria(ConditionType.Or);
            var childCountPath = new ChildCount(new Path(BED_IN_PROFILE.sicBeingBedInfos), new Count());
            criteraContent.Add(new Criterion(childCountPath, new ConstOperand(0)));
            criteraContent.Add(new Criterion(new Path(BED_IN_PROFILE.sipMovementsDivisionCard), new BaseObjectOperand("AKUZ.MOVEMENTS_DIVISION_CARD")));
            // Compares the card's planned out date with the exact DateTime passed in, which
            // GetFreeBedsGridViewInformation gives as a dictionary date key.
            criteraContent.Add(new Criterion(new Path(BED_IN_PROFILE.sipMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.siaPlannedOutDate), new ConstOperand(dateTime)));
            criteriaSubject.Add(criteraContent);
            query.Condition = criteriaSubject;

            // Used as a set of BedInProfileID values. Dictionary.Add throws ArgumentException if
            // the same ID appears twice in the result.
            var beds = new Dictionary<Guid, string>();
            foreach (PERMANENT_BED bed in query.Run())
            {
                beds.Add((Guid)((BED_IN_PROFILE)bed).BedInProfileID.Value, null);
            }

            foreach (PERMANENT_BED bed in bedsCollection.Beds)
            {
                if (!((BED_IN_PROFILE)bed).IsRemoved.Value && !((BED_IN_PROFILE)bed).DoesNotWork.Value && beds.ContainsKey((Guid)((BED_IN_PROFILE)bed).BedInProfileID.Value))
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the Install, increment and decrement buttons. Edits are allowed only for rows
        /// dated after today by LocalConfiguration; any other row shows a message. In bed-fund mode
        /// the row's PERMANENT_BED_FREE count changes; otherwise it is the FREE_BEDS_INFORMATION
        /// for that date, found through GetFBIAtDate.
        /// </summary>
        private void FreeBedsGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            var date = DateTime.MinValue;
            if (DateTime.TryParse(FreeBedsGridView[0, e.RowIndex].Value.ToString(), out date) && date > LocalConfiguration.GetDateTime().Date)
            {
                if (e.ColumnIndex == 3)
                {
                    // Install acts only on a zero count. It copies column 2 into column 1, which
                    // is the real free-bed count in bed-fund mode or the discharge count
                    // otherwise.
                    if ((int)FreeBedsGridView[1, e.RowIndex].Value == 0)
                    {
                        FreeBedsGridView[1, e.RowIndex].Value = FreeBedsGridView[2, e.RowIndex].Value;
                        if (IsBedFund)
                        {
                            var m = FreeBedsGridView.Rows[e.RowIndex].Tag as PERMANENT_BED_FREE;
                            m.Count.Value = (int)FreeBedsGridView[2, e.RowIndex].Value;
                            m.DivisionLinkStructureBed.Division = m.DivisionLinkStructureBed.Division; // для обновления гридвью
                            m.DivisionLinkStructureBed = m.DivisionLinkStructureBed;
                        }
                        else
                        {
                            // Column 0 holds the date as text, so it is parsed back to find the
                            // day's entry in DivP or on the link.
                            fbi = GetFBIAtDate(DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value));
                            fbi.Amount.Value = (int)FreeBedsGridView[1, e.RowIndex].Value;
                        }
                        SetDirty();
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    // Increment has no upper bound.
                    FreeBedsGridView[1, e.RowIndex].Value = (int)FreeBedsGridView[1, e.RowIndex].Value + 1;
                    if (IsBedFund)
                    {
                        ((PERMANENT_BED_FREE)FreeBedsGridView.Rows[e.RowIndex].Tag).Count.Value++;
                    }
                    else
                    {
                        fbi = GetFBIAtDate(DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value));
                        fbi.Amount.Value++;
                    }
                    SetDirty();
                }
                else if (e.ColumnIndex == 5)
                {
                    // Decrement stops at zero. Example: from 2, two clicks reach 0, and a third
                    // changes nothing.
                    if ((int)FreeBedsGridView[1, e.RowIndex].Value > 0)
                    {
                        FreeBedsGridView[1, e.RowIndex].Value = (int)FreeBedsGridView[1, e.RowIndex].Value - 1;
                        if (IsBedFund)
                        {
                            ((PERMANENT_BED_FREE)FreeBedsGridView.Rows[e.RowIndex].Tag).Count.Value--;
                        }
                        else
                        {
                            fbi = GetFBIAtDate(DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value));
                            fbi.Amount.Value--;
                        }
                        SetDirty();
                    }
                }
            }
            else
                MessageBox.Show("Редактирование информации о высвобождающихся койках возможно только с даты более текущей на один день", "Информация"); 
        }


        /// <summary>
        /// Accepts only a non-negative whole number in the free-beds column. Anything else sets
        /// e.Cancel, keeping the cell in edit. A valid value is written to the model during
        /// validation, before the cell commits, and the form is marked dirty even if the number is
        /// unchanged.
        /// </summary>
        private void FreeBedsGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                int val;
                if (int.TryParse((string)e.FormattedValue, out val))
                {
                    if (val >= 0)
                    {
                        if (IsBedFund)
                        {
                            if (FreeBedsGridView.Rows[e.RowIndex].Tag != null)
                                ((PERMANENT_BED_FREE)FreeBedsGridView.Rows[e.RowIndex].Tag).Count.Value = val;
                        }
                        else
                        {
                            // In non-bed-fund mode, a date with no entry leaves GetFBIAtDate
                            // returning null, and only the model write is skipped.
                            fbi = GetFBIAtDate(DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value));
                            if (fbi != null)
                                fbi.Amount.Value = val;
                        }
                        SetDirty();
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// In non-bed-fund mode, adds a tooltip to the discharge-count cells listing the patients
        /// due out that day. Dates with no cards get no tooltip.
        /// </summary>
        private void FreeBedsGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!IsBedFund)
                if (e.ColumnIndex == 2 && e.Value != null)
                {
                    // Looks up the row's date in the cached cards of the selected link. Both
                    // levels are checked, because the cache holds only dates that have cards.
                    if (cards.ContainsKey(linkBed.StructureBed) && cards[linkBed.StructureBed].ContainsKey(DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value)))
                    {
                        SetTpForGrid(cards[linkBed.StructureBed][DateTime.Parse((string)FreeBedsGridView[0, e.RowIndex].Value)], FreeBedsGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                    }
                }
        }

        /// <summary>
        /// Writes one line per card: the patient's name and chamber number.
        /// GetFreeBedsGridViewInformation() requests the name path and the chamber in its return
        /// attributes.
        /// </summary>
        private void SetTpForGrid(List<MOVEMENTS_DIVISION_CARD> cards, DataGridViewCell cell)
        {
            var tooltip = new StringBuilder();

            foreach (MOVEMENTS_DIVISION_CARD card in cards)
            {
                tooltip.AppendLine(card.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value + " Палата №" + card.Chamber.Value);
            }
            cell.ToolTipText = tooltip.ToString();
        }

        /// <summary>
        /// Fills every zero row with discharges minus reserved beds, floored at 0. The reserve
        /// comes from the first AMOUNT_BED, which is the earliest by begin date after AmountCheck's
        /// sort. Example: 5 discharges with reserve 2 gives 3; 1 discharge with reserve 2 gives 0.
        /// </summary>
        private void SetFreeBedsButton_Click(object sender, EventArgs e)
        {
            // выясняем, сколько мест зарезервировано
            ((AMOUNT_BED)(linkBed.AmountBeds[0])).FetchAttributes.Add(new Path(AMOUNT_BED.siaReserveBed));
            ((AMOUNT_BED)(linkBed.AmountBeds[0])).Fetch(false);

            // устанавливаем свободные койки
            for (int i = 0; i < FreeBedsGridView.Rows.Count; i++)
            {
                // Rows with a non-zero count keep the value already entered.
                if ((int)FreeBedsGridView[1, i].Value == 0)
                {
                    FreeBedsGridView[1, i].Value = ((int)FreeBedsGridView[2, i].Value - ((AMOUNT_BED)linkBed.AmountBeds[0]).ReserveBed.Value) > 0 ? ((int)FreeBedsGridView[2, i].Value - ((AMOUNT_BED)linkBed.AmountBeds[0]).ReserveBed.Value) : 0;
                    fbi = GetFBIAtDate(DateTime.Parse((string)FreeBedsGridView[0, i].Value));
                    fbi.Amount.Value = (int)FreeBedsGridView[1, i].Value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Opens the date picker with the dates already present for the current group or link,
        /// passing today's date in bed-fund mode too. If the picker was not discarded, the chosen
        /// date becomes a new row through AddRow.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            ARMDivisionPropertyCalendarForm form = null;
            if (IsBedFund)
                form = new ARMDivisionPropertyCalendarForm(freeBeds[selectBedsCollection.BedSettings].Keys, CurrentDateTime.Date);
            else
                form = new ARMDivisionPropertyCalendarForm(DivP[linkBed.StructureBed].Keys);
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Run(form, true);
            if (!form.DiscardData)
                AddRow(form.SelectedDate);
        }

        private void ShowButton_Click(object sender, EventArgs e)
        {
            // Disabled first. The call below caches the cards for this link, so later selections
            // of it fill the grid without this button.
            ShowButton.Enabled = false;
            GetFreeBedsGridViewInformation();
        }

        #region Методы
        /// <summary>
        /// Sorts the link's AMOUNT_BED records by begin date and checks the first. If its end date
        /// is empty or after CurrentDateTime, the grid and buttons are enabled and true is
        /// returned; otherwise all of them are disabled and false is returned.
        /// </summary>
        private bool AmountCheck()
        {
            var amounts = linkBed.AmountBeds;
            LexemList lexemList = new LexemList();
            lexemList.Add(new Path(AMOUNT_BED.siaDateBegin));
            amounts.Sort(lexemList, new List<bool>(new bool[1] { true }));

            if (((AMOUNT_BED)linkBed.AmountBeds[0]).DateEnd.IsNull || ((AMOUNT_BED)linkBed.AmountBeds[0]).DateEnd.Value > CurrentDateTime)
            {
                FreeBedsGridView.Enabled = true;
                SetFreeBedsButton.Enabled = true;
                ShowButton.Enabled = true;
                AddButton.Enabled = true;
                return true;
            }
            else
            {
                FreeBedsGridView.Enabled = false;
                SetFreeBedsButton.Enabled = false;
                ShowButton.Enabled = false;
                AddButton.Enabled = false;
            }
            return false;
        }

        /// <summary>
        /// Non-bed-fund loader for the selected link. It caches discharge cards on first use, makes
        /// sure an entry exists for each day from today to the furthest discharge or stored entry,
        /// and shows one row per day with amount and discharge count.
        /// </summary>
        private void GetFreeBedsGridViewInformation()
        {
            AddButton.Enabled = true;

            DateTime max;
            // default(DateTime) is DateTime.MinValue. When cards are already cached, max stays
            // there, and the day range in GetFBI is set by the stored entries alone.
            max = default(DateTime).Date;

            if (!cards.ContainsKey(linkBed.StructureBed))
            {
                var query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                var criteria1 = new Criteria();
                // Cards of this structure bed and division that are planned to leave after today.
                // Their episode must have an out date after today, or none.
                criteria1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate), new ConstOperand(CurrentDateTime.Date), CriterionOperator.Greater));
                criteria1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed), new BaseObjectOperand(linkBed.StructureBed)));
                criteria1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(Division)));
                var criteria2 = new Criteria(ConditionType.Or);
                criteria2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(CurrentDateTime.Date), CriterionOperator.Greater));
                criteria2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
                criteria1.Add(criteria2);
                query.Condition = criteria1;
                PathsCollection returnAttributes = new PathsCollection();
                returnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
                returnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                returnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
                query.ReturnAttributes = returnAttributes;
                QueryResult temp = query.Run();
                // This local shadows the field. It is registered in this.cards before filling, so
                // the field sees every card added below.
                Dictionary<DateTime, List<MOVEMENTS_DIVISION_CARD>> cards = new Dictionary<DateTime, List<MOVEMENTS_DIVISION_CARD>>();
                this.cards.Add(linkBed.StructureBed, cards);
                foreach (MOVEMENTS_DIVISION_CARD card in temp)
                {
                    if (cards.ContainsKey(card.PlannedOutDate.Value.Date))
                        cards[card.PlannedOutDate.Value.Date].Add(card);
                    else
                        cards.Add(card.PlannedOutDate.Value.Date, new List<MOVEMENTS_DIVISION_CARD>() { card });
                    // Tracks the latest planned out day so that GetFBI can create entries up to
                    // it.
                    if (card.PlannedOutDate.Value.Date > max)
                        max = card.PlannedOutDate.Value.Date;
                }
            }

            max = GetFBI(max);

            SortedDictionary<DateTime, FREE_BEDS_INFORMATION> FbI;

            if (DivP.TryGetValue(linkBed.StructureBed, out FbI))
            {
                foreach (var v in FbI)
                {
                    var informatin = v.Value;
                    // Column 2 here is the number of cards planned out on that day, or 0.
                    var rowIndex = FreeBedsGridView.Rows.Add(v.Key.ToString("d"), informatin.Amount.Value, cards.ContainsKey(linkBed.StructureBed) ? (cards[linkBed.StructureBed].ContainsKey(v.Key) ? cards[linkBed.StructureBed][v.Key].Count : 0) : 0);

                    var but0 = FreeBedsGridView[3, rowIndex] as DataGridViewButtonCell;
                    if (but0 != null) but0.Value = "Установить";
                    var but1 = FreeBedsGridView[4, rowIndex] as DataGridViewButtonCell;
                    if (but1 != null) but1.Value = "+";
                    var but2 = FreeBedsGridView[5, rowIndex] as DataGridViewButtonCell;
                    if (but2 != null) but2.Value = "-";
                }
                // Typed as int so the (int) casts in the click handlers read the edited values.
                FreeBedsGridView.Columns[1].ValueType = typeof(int);
                FreeBedsGridView.AllowUserToAddRows = false;
                FreeBedsGridView.Columns[3].Visible = false;
                FreeBedsGridView.Columns[4].Visible = false;
                FreeBedsGridView.Columns[5].Visible = false;
            }
            else
                throw new Exception("У Петра ошибка");
        }

        /// <summary>
        /// Fetches the link's stored entries, sorts them by date, and stretches LastOut to the
        /// latest stored day if that is later. For each day from today to LastOut inclusive it
        /// reuses the entry GetFBIAtDate finds, or creates a zeroed one in DivP. Example: with
        /// LastOut two days after today, TotalDays is 2, so i runs 0, 1, 2 for three days. It
        /// returns the possibly extended LastOut.
        /// </summary>
        private DateTime GetFBI(DateTime LastOut)
        {
            linkBed.FetchAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaActualDate));
            linkBed.FetchAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaAmount));
            linkBed.Fetch(false);
            DateTime from = CurrentDateTime.Date;
            LexemList sortList = new LexemList();
            sortList.Add(new Path(FREE_BEDS_INFORMATION.siaActualDate));
            linkBed.FreeBedsInformations.Sort(sortList);
            // An empty collection gives DateTime.MinValue, which leaves LastOut unchanged.
            var LastDate = linkBed.FreeBedsInformations.Count == 0 ? default(DateTime).Date : ((FREE_BEDS_INFORMATION)linkBed.FreeBedsInformations[linkBed.FreeBedsInformations.Count - 1]).ActualDate.Date;
            if (LastDate > LastOut)
                LastOut = LastDate.Date;

            SortedDictionary<DateTime, FREE_BEDS_INFORMATION> FbI;

            if (!DivP.TryGetValue(linkBed.StructureBed, out FbI))
            {
                FbI = new SortedDictionary<DateTime, FREE_BEDS_INFORMATION>();
                DivP.Add(linkBed.StructureBed, FbI);
            }

            for (int i = 0; i < LastOut.Subtract(from).TotalDays + 1; i++)
            {
                fbi = GetFBIAtDate(from.AddDays(i));
                // When the link has no stored entries at all, every day gets a new entry.
                if (linkBed.FreeBedsInformations.Count == 0 || fbi == null)
                {
                    // GetInstance with true makes a new object in the link's apartment that is not
                    // yet in the link's collection. Closing adds it there only if its Amount
                    // becomes non-zero.
                    fbi = (FREE_BEDS_INFORMATION)linkBed.Apartment.GetInstance("AKUZ.FREE_BEDS_INFORMATION", true);
                    fbi.DivisionLinkStructureBed = linkBed;
                    fbi.ActualDate.Value = from.AddDays(i);
                    fbi.Amount.Value = 0;
                    fbi.MaleBed.Value = 0;
                    fbi.ChildBed.Value = 0;
                    fbi.FemaleBed.Value = 0;
                    if (!FbI.ContainsKey(fbi.ActualDate.Value)) FbI.Add(fbi.ActualDate.Value, fbi);
                }
            }
            return LastOut;
        }


        /// <summary>
        /// Finds the entry for a day. It checks the DivP cache first, then scans the link's stored
        /// entries for the same date and structure bed, caching a hit in DivP. It returns null when
        /// neither has one.
        /// </summary>
        private FREE_BEDS_INFORMATION GetFBIAtDate(DateTime date)
        {
            if (DivP.ContainsKey(linkBed.StructureBed) && DivP[linkBed.StructureBed].ContainsKey(date))
                return DivP[linkBed.StructureBed][date];
            
            foreach (FREE_BEDS_INFORMATION information in linkBed.FreeBedsInformations.Value)
            {
                if (information.DivisionLinkStructureBed != null)
                    if (date == information.ActualDate.Value.Date && information.DivisionLinkStructureBed.StructureBed == linkBed.StructureBed)
                    {
                        if (!DivP.ContainsKey(linkBed.StructureBed))
                            DivP.Add(linkBed.StructureBed, new SortedDictionary<DateTime, FREE_BEDS_INFORMATION>());
                        if (!DivP[linkBed.StructureBed].ContainsKey(information.ActualDate.Date))
                            DivP[linkBed.StructureBed].Add(information.ActualDate.Date, information);
                        return information;
                    }
            }
            return null;
        }

        /// <summary>
        /// Adds a day chosen in the date picker. In bed-fund mode it creates a PERMANENT_BED_FREE
        /// under the division's link for the group and reloads the grid. Otherwise it inserts a row
        /// at its sorted place and registers a zeroed entry in DivP.
        /// </summary>
        private void AddRow(DateTime d)
        {
            if (IsBedFund)
            {
                DIVISION_LINK_STRUCTURE_BED ds = null;

                // There is no break, so if several links share the structure bed, the last one
                // wins.
                foreach (DIVISION_LINK_STRUCTURE_BED b in Division.DivisionLinkStructureBeds)
                {
                    if (BaseObject.Equals(b.StructureBed, selectBedsCollection.StructureBed))
                        ds = b;
                }

                if (ds == null)
                {
                    MessageBox.Show("Не найдено связи отделения и профиля");
                    return;
                }

                var p = ds.PermanentBedFrees.AddNewChild() as PERMANENT_BED_FREE;
                p.Date.Value = d;
                p.DivisionLinkStructureBed = ds;
                // Each new record gets its own BED_PARAMETERS, copied from the group's settings
                // with Covid set to false.
                p.BedParameters = p.Apartment.GetInstance("AKUZ.BED_PARAMETERS", true) as BED_PARAMETERS;

                p.BedParameters.HospitalisationType.Value = selectBedsCollection.BedSettings.HospitalizationType;
                p.BedParameters.GenderType.Value = selectBedsCollection.BedSettings.GenderType;
                p.BedParameters.AgeType.Value = selectBedsCollection.BedSettings.AgeType;
                p.BedParameters.IsRehab.Value = selectBedsCollection.BedSettings.IsRehab;
                p.BedParameters.IsOxygen.Value = selectBedsCollection.BedSettings.IsOxygen;
                p.BedParameters.IsCovid.Value = false;

                // SortedDictionary.Add throws ArgumentException if the date is already cached for
                // this group.
                freeBeds[selectBedsCollection.BedSettings].Add(d, p);
                
                    
                SetDirty();
                GetFreeBedsGridViewInformation(selectBedsCollection);
            }
            else
            {
                // The insert position is computed before the date is added to DivP. Example: with
                // days +1 and +3 cached, a new day +2 lands at index 1.
                int rowIndex = FindPrevDate(d);
                // The row starts with 0 free beds and 0 discharges.
                FreeBedsGridView.Rows.Insert(rowIndex, d.ToString("d"), 0, 0);
                var but0 = FreeBedsGridView[3, rowIndex] as DataGridViewButtonCell;
                if (but0 != null) but0.Value = "Установить";
                var but1 = FreeBedsGridView[4, rowIndex] as DataGridViewButtonCell;
                if (but1 != null) but1.Value = "+";
                var but2 = FreeBedsGridView[5, rowIndex] as DataGridViewButtonCell;
                if (but2 != null) but2.Value = "-";
                // Moves focus to the new row's count cell for editing.
                FreeBedsGridView.CurrentCell = FreeBedsGridView[1, rowIndex];
                fbi = (FREE_BEDS_INFORMATION)linkBed.Apartment.GetInstance("AKUZ.FREE_BEDS_INFORMATION", true);
                fbi.DivisionLinkStructureBed = linkBed;
                fbi.ActualDate.Value = d;
                fbi.Amount.Value = 0;
                fbi.FemaleBed.Value = 0;
                fbi.MaleBed.Value = 0;
                fbi.ChildBed.Value = 0;
                if (!DivP.ContainsKey(linkBed.StructureBed))
                    DivP.Add(linkBed.StructureBed, new SortedDictionary<DateTime, FREE_BEDS_INFORMATION>());
                // If the date is already present, the existing entry stays in DivP, and the new
                // object goes only to fbi.
                if (!DivP[linkBed.StructureBed].ContainsKey(d.Date))
                    DivP[linkBed.StructureBed].Add(d.Date, fbi);
            }
        }

        /// <summary>
        /// Returns the position of the first cached day after dt, or the count if none is later. It
        /// assumes the grid rows are in the same order as DivP's keys for the link.
        /// </summary>
        private int FindPrevDate(DateTime dt)
        {
            int ot = 0;
            foreach (DateTime temp in DivP[linkBed.StructureBed].Keys)
            {
                if (temp > dt)
                    return ot;
                ot++;
            }
            return DivP[linkBed.StructureBed].Keys.Count;
        }

        /// <summary>
        /// Edits a clone of the selected service in DivisionServiceForm. A non-null result is
        /// merged back with overwrite and the form refreshes; cancelling leaves the service
        /// untouched.
        /// </summary>
        private void DivisionServiceListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            var selectedService = (DIVISION_SERVICE)OperationsDbcListView.SelectedObject;
            var clonedService = (DIVISION_SERVICE)selectedService.Clone();
            Process process = OpenFormProcess.Create(new DivisionServiceForm() { DataObject = clonedService, SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            clonedService = process.Run()[process] as DIVISION_SERVICE;

            if (clonedService != null)
            {
                selectedService.MergeFrom(clonedService, MergeOverwriteMode.Overwrite);
                RefreshData();
            }
        }

        /// <summary>
        /// Adds the service to a clone of the whole division, so cancelling leaves Division
        /// untouched. On success the clone is merged into Division with overwrite. The form is
        /// opened with the attributes this form requires under the services path.
        /// </summary>
        private void DivisionServiceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            DIVISION division = (DIVISION)Division.Clone();
            var serv = (DIVISION_SERVICE)division.DivisionServices.AddNewChild();
            Process process = OpenFormProcess.Create(new DivisionServiceForm() { DataObject = serv, SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, null, GetRequiredAttributes(null).GetCollection(OperationsDbcListView.DataPath));
            serv = process.Run()[process] as DIVISION_SERVICE;

            if (serv != null)
            {
                Division.MergeFrom(division, MergeOverwriteMode.Overwrite);
                RefreshData();
            }
        }

        private void DivisionServiceListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Explains that an operation is ended by setting its end date rather than deleted.
            MessageBox.Show(this, "Удалить операцию нельзя, чтобы сделать операцию недействительной нужно установить дату окончания действия операции", "Удалить операцию", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion


        /// <summary>
        /// Blocks typing into rows dated today or earlier, by the same rule the button handler
        /// applies. The date is read back from the column 0 text.
        /// </summary>
        private void FreeBedsGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var date = DateTime.MinValue;
            if (!DateTime.TryParse(FreeBedsGridView[0, e.RowIndex].Value.ToString(), out date) || !(date > LocalConfiguration.GetDateTime().Date))
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        /// Sets e.Handled when the administration module is not loaded; otherwise the event is left
        /// as it is.
        /// </summary>
        private void StrucuteBedListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
                if (!AdministrationClientModule.IsLoaded())
                    e.Handled = true;
        }

    }
}
