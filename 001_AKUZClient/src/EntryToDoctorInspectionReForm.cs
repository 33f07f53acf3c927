/*
 * A Windows Forms screen for choosing a branch and a specialist resource, viewing that resource's
 * work-schedule days and each day's tickets, and registering the bound entry on a ticket.
 * RefreshData fills the branch list once and queries matching resources into SpecComboBox.
 * Selecting a resource runs UpdateWorkScheluleItem, which loads schedule days into the left list
 * and sets Entry.Resource. Selecting a day fills the ticket list. Activating a free ticket, or
 * pressing Ctrl+Enter or Ctrl+Insert to create an extra ticket, runs the registration process and
 * closes the form when it succeeds. The internalUpdate flag stops the branch list's change handler
 * from re-entering RefreshData while it is being filled, and PrintObject carries the entry chosen
 * when the context menu opens to the print click.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description.Realization;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;

using VCLib.SDProcessing;

using AKUZ.Entities;
using AKUZ.Data;
using AKUZ.Processes; 

using DataObject = VCLib.SDProcessing.DataObject;
namespace AKUZ.Client
{
    /// <summary>
    /// Serves as its own IComparer so that the tickets list can be ordered by the DataObject stored
    /// in each row's Tag.
    /// </summary>
    public class EntryToDoctorInspectionReForm :  AKUZDataForm, IComparer
    {
        /// <summary>
        /// Returned as-is by FormCommands; no commands are added to it in this class.
        /// </summary>
        private readonly CommandCollection commandCollection = new CommandCollection();
        /// <summary>
        /// True only while RefreshData is filling BranchesСomboBox, so that
        /// BranchesСomboBox_SelectedIndexChanged returns at once instead of calling RefreshData
        /// again.
        /// </summary>
        private bool internalUpdate;
        private LPU_MAIN CurrentLpuMain;
        /// <summary>
        /// Set by PrintContextMenuStrip_Opening for the ticket under the menu, read by
        /// PrintToolStripMenuItem_Click, and reset to null once printing is attempted.
        /// </summary>
        private BaseObject PrintObject;
        #region constructors
        public EntryToDoctorInspectionReForm(LPU_MAIN currentLpuMain = null)
        {
            InitializeComponent();
            // Only the tickets list gets this comparer; the schedule list keeps rows in the order
            // UpdateWorkScheluleItem adds them, blank separator rows included.
            TicketsListView.ListViewItemSorter = this;
            CurrentLpuMain = currentLpuMain;
        }
        #endregion

        #region 
        #region generated code
        private PriteTra.Controls.SimpleControls.SmartListView WorkScheluleItemListView;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private PriteTra.Controls.SimpleControls.SmartListView TicketsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label SpecNameLabel;
        private System.Windows.Forms.ComboBox SpecComboBox;
        private System.Windows.Forms.ContextMenuStrip PrintContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.ComboBox BranchesСomboBox;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #endregion

        #region properties
        /// <summary>
        /// The form's bound object cast to ENTRY_AMBULANCE; every registration call and the Caption
        /// go through it.
        /// </summary>
        private ENTRY_AMBULANCE Entry
        {
            get { return (ENTRY_AMBULANCE)DataObject; }
        }
        #endregion

        #region methods

        #region protected
        protected override void CustomInitControls()
        {
        }
        #endregion

        #region public
        /// <summary>
        /// Rebuilds the specialist list from a query filtered by the entry's post type, the chosen
        /// branch and recent work schedules, then picks the entry itself, or a room linked to it,
        /// or the first row.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // The branch list is filled only on the first refresh, so later refreshes triggered by
            // a branch change keep the user's choice.
            if (BranchesСomboBox.Items.Count == 0)
            {
                try
                {
                    // Setting SelectedIndex below raises SelectedIndexChanged; the flag makes that
                    // handler ignore it, and the finally block clears the flag even if filling
                    // throws.
                    internalUpdate = true;
                    var branches = new QueryResult();
                    branches.AddRange(LocalConfiguration.LpuMain.Branchs);
                    // Sorted by branch name before the loop, so the loop index i equals the combo
                    // index passed to SelectedIndex.
                    branches.Sort(new LexemList { BRANCH.siaName });
                    for (int i = 0; i < branches.Count; i++)
                    {
                        BRANCH branch = (BRANCH)branches[i];
                        BranchesСomboBox.Items.Add(new LpuBranchComboItem(branch.Name.Value, branch.LpuMain, branch));
                        // Preselects the branch from LocalConfiguration; when none matches,
                        // nothing is selected and the fallback below filters by
                        // LocalConfiguration.Branch.
                        if (BaseObject.Equals(branch, LocalConfiguration.Branch))
                        {
                            BranchesСomboBox.SelectedIndex = i;
                        }
                    }
                }
                finally
                {
                    internalUpdate = false;
                }
            }
            Criteria criteria = new Criteria();
            if (Entry.Resource != null && Entry.Resource.PostType != null)
            {
                // If the entry's post type code is one of POST_TYPE.TherapyCodes, every resource
                // whose post type code is in that set qualifies; any other code limits the list to
                // that exact post type.
                if (Array.Exists(POST_TYPE.TherapyCodes, (x) => x == Entry.Resource.PostType.Code.Value))
                {
                    criteria.Add(new Criterion(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode), new ConstOperand(POST_TYPE.TherapyCodes), CriterionOperator.In));
                }
                else
                {
                    criteria.Add(new Criterion(new Path(RESOURCE.sipPostType), new BaseObjectOperand(Entry.Resource.PostType)));
                }
            }
            // The selected branch is matched through its LpuID value, while the fallback compares
            // the division's branch with the configured branch object.
            LpuBranchComboItem branchItem = BranchesСomboBox.SelectedItem as LpuBranchComboItem;
            if (branchItem != null)
            {
                criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(branchItem.Branch.LpuID.Value)));
            }
            else
            {
                criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
            }
            // Keeps only resources that have a work schedule whose DateBegin is later than
            // midnight six days before today, by the LocalConfiguration clock.
            CriterionChildExists childResource = new CriterionChildExists();
            childResource.EntityName = "AKUZ.WORK_SCHEDULE";
            childResource.Path = new Path(RESOURCE.sicWorkSchedules);
            childResource.Condition = new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().AddDays(-6).Date), CriterionOperator.Greater);
            criteria.Add(childResource);
            
            Query query = new Query("AKUZ.RESOURCE", criteria); 
            query.ReturnAttributes = new PathsCollection
            {
                new Path(BaseObject.SSDisplayName),
                new Path(RESOURCE.sipPostType, POST_TYPE.siaName),
                new Path(RESOURCE.sipPostType, POST_TYPE.siaCode),
                new Path(RESOURCE.sipDivision, DIVISION.siaName),
                new Path(new StepAs("AKUZ.ROOM"), ROOM.sicPostRooms, POST_ROOM.sipPost)
            };
            QueryResult spetitialists = query.Run();
            // Sorting by display name fixes the order both of the combo entries and of the indices
            // recorded in the loop below.
            spetitialists.Sort(new LexemList{BaseObject.SSDisplayName});

            SpecComboBox.Items.Clear();
            if (spetitialists.Count > 0)
            {
                // The exact match and the match through a room are tracked apart so that an exact
                // match found later still wins.
                int selectedIndex = -1;
                int selectedIndexByRoom = -1;
                PathsList paths = new PathsList {
                    new Path(BaseObject.SSDisplayName),
                    new Path(RESOURCE.sipPostType, POST_TYPE.siaName),
                    new Path(RESOURCE.sipPostType, POST_TYPE.siaCode)
                };
                for (int i = 0; i < spetitialists.Count; i++)
                {
                    BaseObject post = spetitialists[i];
                    SpecComboBox.Items.Add(new BaseObjectComboItem(post, "{0}, {1}, {2}", paths));
                    // Once either index is found, later rows are no longer searched for a room
                    // link, so the first room that lists the entry's resource is the one kept.
                    if (BaseObject.Equals(post, Entry.Resource)) { selectedIndex = i; }
                    else if (selectedIndex == -1 && selectedIndexByRoom == -1)
                    {
                        ROOM room = post as ROOM;
                        if (room != null)
                        {
                            foreach (POST_ROOM pr in room.PostRooms)
                            {
                                if (BaseObject.Equals(pr.Post, Entry.Resource))
                                {
                                    selectedIndexByRoom = i;
                                    break;
                                }
                            }                            
                        }
                    }
                }
                // Example: the entry's resource is not itself a row, and the room at index 2 lists
                // it in PostRooms, so index 2 is selected; with no match at all, index 0 is used.
                // Setting the index raises SpecComboBox_SelectedIndexChanged, which loads the
                // schedule.
                SpecComboBox.SelectedIndex = selectedIndex != -1 ? selectedIndex : (selectedIndexByRoom != -1 ? selectedIndexByRoom : 0);
            }
            else
            {
                // With an empty result no index is set and no change event fires, so the schedule
                // and ticket lists are cleared by calling this directly; it returns as soon as it
                // finds no selection.
                UpdateWorkScheluleItem();
            }
        }
        public override CommandCollection FormCommands
        {
            get { return commandCollection; }
        }
        /// <summary>
        /// Adds the resource's display name and its post type code to the base attributes;
        /// RefreshData reads the code and Caption reads the name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            paths.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaCode));
            return paths;
        }
        /// <summary>
        /// Left empty, as are IsValid, which always returns true, and Save: this form acts through
        /// the registration process, not by saving the bound entry.
        /// </summary>
        public override void SetDirty()
        {
        }
        #endregion
        #endregion

        #region private methods
        public override bool IsValid()
        {
            return true;            
        }
        #endregion

        #region protected methods
        protected override void Save()
        {
        }
        #endregion

        #region properties
        /// <summary>
        /// Because UpdateWorkScheluleItem assigns Entry.Resource, the caption follows the
        /// specialist chosen in SpecComboBox.
        /// </summary>
        public override string Caption
        {
            get { return Entry.Resource.DisplayName; }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Reloads the schedule days for the resource chosen in SpecComboBox and points
        /// Entry.Resource at it; the ticket list refills when the day for today is selected.
        /// </summary>
        private void UpdateWorkScheluleItem()
        {
            TicketsListView.Items.Clear();
            WorkScheluleItemListView.Items.Clear();

            BaseObjectComboItem postSelectedItem = SpecComboBox.SelectedItem as BaseObjectComboItem;
            if (postSelectedItem == null) { return; }

            // The process gets the resource's primary key as a string along with the entry; a
            // result named "error" carries its message under "Description".
            var getWorkSchedule = GetResourceWorkScheduleItemsProcess.Run(postSelectedItem.BaseObject.PrimaryKey.ToString(), Entry);
            if (getWorkSchedule.Name == "error")
            {
                ExceptionHandler.Catch(new Exception((string)getWorkSchedule.GetString("Description")), this);
                // Returning here leaves both lists empty and Entry.Resource unchanged.
                return;                
            }

            DateTime currentDate = LocalConfiguration.GetDateTime().Date;
            ListViewItem currentItem = null;
            DataObjectList wsItems;
            if (getWorkSchedule != null && getWorkSchedule.TryGetList("WSItems", out wsItems))
            {
                // The flag flips at each Monday, so whole weeks take turns between DarkBlue and
                // the default color. Example: days starting on a Wednesday are DarkBlue until the
                // first Monday, the week that follows uses the default color, and the week after
                // that is DarkBlue again.
                bool backColorSwitch = true;
                foreach (DataObject wsItem in wsItems)
                {
                    DateTime workDate = wsItem.GetDateTime("WorkDate");
                    // The first column is the current culture's short day name, indexed by
                    // DayOfWeek (Sunday is 0).
                    ListViewItem lvItem = new ListViewItem(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)workDate.DayOfWeek]);
                    if (workDate.DayOfWeek == DayOfWeek.Monday) { backColorSwitch = !backColorSwitch; }
                    if (backColorSwitch) { lvItem.ForeColor = Color.DarkBlue; }
                    // The row keeps its DataObject in Tag; the ticket list, the key handlers and
                    // registration read "Tickets", "ID", "WorkDate" and the time fields from it.
                    lvItem.Tag = wsItem;
                    lvItem.SubItems.Add(workDate.ToString("dd MMM yy"));
                    lvItem.SubItems.Add(wsItem.GetString("Surgery"));
                    lvItem.SubItems.Add(wsItem.GetString("TalonTotal"));
                    lvItem.SubItems.Add(wsItem.GetString("TalonIssue"));
                    lvItem.SubItems.Add(wsItem.GetString("Place"));

                    // Remembers the row for today so that it can be selected after the loop.
                    if (workDate == currentDate) { currentItem = lvItem; }

                    WorkScheluleItemListView.Items.Add(lvItem);

                    // A blank row of six empty cells follows each Sunday to split weeks; its Tag
                    // is null, which the null check in
                    // WorkScheluleItemListView_SelectedIndexChanged allows for.
                    if (workDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        WorkScheluleItemListView.Items.Add(new ListViewItem(new string[]{null, null,null,null,null,null}));
                    }
                }
                if (currentItem != null)
                {
                    // Selecting today's row raises SelectedIndexChanged, which fills the ticket
                    // list for that day.
                    currentItem.Selected = true;
                    currentItem.Focused = true;
                }
            }
            else
            {
                TicketsListView.Items.Clear();
            }

            // Done after the lists are loaded so that the entry's resource tracks the combo
            // selection; registration and Caption use it.
            Entry.Resource = (RESOURCE)postSelectedItem.BaseObject;
        }
        #endregion

        #region IComparer Members
        /// <summary>
        /// Picks the field to compare from the Name of x alone: "WSItem" compares WorkDate,
        /// "Ticket" compares TicketTime, and any other name throws NotImplementedException.
        /// </summary>
        public int Compare(object x, object y)
        {
            var xItem = (ListViewItem)x;
            var yItem = (ListViewItem)y;
            DataObject xDataObject = (DataObject)xItem.Tag;
            DataObject yDataObject = (DataObject)yItem.Tag;
            IComparable xVal;
            IComparable yVal;
            switch (xDataObject.Name)
            {
                case "WSItem":
                    xVal = xDataObject.GetDateTime("WorkDate"); yVal = yDataObject.GetDateTime("WorkDate");
                    break;
                case "Ticket":
                    xVal = xDataObject.GetDateTime("TicketTime"); yVal = yDataObject.GetDateTime("TicketTime");
                    break;
                default:
                    throw new NotImplementedException();
            }
            if (xVal == null || yVal == null) { throw new ArgumentNullException(); }
            return xVal.CompareTo(yVal);
        }
        #endregion

        /// <summary>
        /// Together with ListView_Leave, gives whichever list has focus the Info color, which helps
        /// since Ctrl+Enter and Ctrl+Insert act only when one of the lists has focus.
        /// </summary>
        private void ListView_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = SystemColors.Info;
        }

        private void ListView_Leave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = SystemColors.Window;
        }
 
        /// <summary>
        /// Fills the ticket list from the "Tickets" list of the selected schedule row; the blank
        /// separator row and a row without tickets leave it empty.
        /// </summary>
        private void WorkScheluleItemListView_SelectedIndexChanged(Object sender, EventArgs e)
        {
            TicketsListView.Items.Clear();
            if (WorkScheluleItemListView.SelectedItems.Count > 0)
            {
                DataObject workScheduleItem = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                DataObjectList tickets;
                if (workScheduleItem != null && workScheduleItem.TryGetList("Tickets", out tickets))
                {
                    // The TicketType choice description turns the numeric type into its caption
                    // for tickets that hold no patient.
                    ChoiceAttributeDescription choice = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.TICKET").
                       Attributes["TicketType"];
                    foreach (DataObject ticket in tickets)
                    {
                        int ticketTypeValue = ticket.GetInt("TicketType");
                        string ticketType = TICKET.TicketTypeEntity(ticketTypeValue);
                        int number = ticket.GetInt("Number");
                        int category = ticket.GetInt("Category");
                        // The shown number is moved into a range by category: a Preferential
                        // ticket numbered 3 shows as 503, a Reception ticket 4 as 804, and a
                        // ReceptionAdditional ticket 2 as 902; other categories show the stored
                        // number.
                        if (category == (int)TicketCategory.Preferential) { number += 500; }
                        else if (category == (int)TicketCategory.Reception) { number += 800; }
                        else if (category == (int)TicketCategory.ReceptionAdditional) { number += 900; }

                        var lvItem = new ListViewItem(number.ToString());
                        lvItem.Tag = ticket;
                        // Secondary tickets are red when of the Reception category and gray
                        // otherwise; quartz, work-break and other-free-time tickets are purple
                        // italic.
                        switch (ticketType)
                        {
                            case "AKUZ.SECONDARY_TICKET":
                                if (category == (int)TicketCategory.Reception) { lvItem.ForeColor = Color.Red; }
                                else { lvItem.ForeColor = Color.Gray; }
                                break;
                            case "AKUZ.QUARTZ_TICKET":
                            case "AKUZ.WORKBREAK_TICKET":
                            case "AKUZ.OTHER_FREETIME_TICKET":
                                lvItem.ForeColor = Color.Purple;
                                lvItem.Font = new Font(lvItem.Font, FontStyle.Italic);
                                break;
                        }
                        lvItem.SubItems.Add(ticket.GetDateTime("TicketTime").ToString("HH:mm"));
                        // Those three types show the type caption in the patient column; the
                        // others show "EntryDN".
                        if (ticketType == "AKUZ.QUARTZ_TICKET" || ticketType == "AKUZ.WORKBREAK_TICKET" || ticketType == "AKUZ.OTHER_FREETIME_TICKET")
                        {
                            lvItem.SubItems.Add(choice.GetString(ticketTypeValue));
                        }
                        else
                        {
                            lvItem.SubItems.Add(ticket.GetString("EntryDN", true));
                        }
                        TicketsListView.Items.Add(lvItem);
                    }
                }
            }
        }

        /// <summary>
        /// Activating a ticket registers the entry on it, if it is a free secondary or
        /// teleconsultation ticket of the selected day.
        /// </summary>
        private void TicketsListView_ItemActivate(object sender, EventArgs e)
        {
            if (WorkScheluleItemListView.SelectedItems.Count > 0 && TicketsListView.SelectedItems.Count > 0)
            {
                DataObject workScheduleItem = ((DataObject)WorkScheluleItemListView.SelectedItems[0].Tag);
                DataObject ticket = ((DataObject)TicketsListView.SelectedItems[0].Tag);

                string ticketType = TICKET.TicketTypeEntity(ticket.GetInt("TicketType"));
                if (ticketType != "AKUZ.SECONDARY_TICKET" &&
                    ticketType != "AKUZ.TELECONSULTATION_TICKET") { return; } // Ticket is busy
                // A ticket with an EntryID already holds an entry, so activation does nothing.
                if (ticket.Contains("EntryID")) { return; } // Ticket is busy

                DateTime workDate = workScheduleItem.GetDateTime("WorkDate");
                TICKET secondaryTicket = null;
                // The ticket is loaded by its "ID" as the entity type matching its TicketType
                // before it is passed to registration.
                if (ticketType == "AKUZ.TELECONSULTATION_TICKET")
                {
                    secondaryTicket = (TELECONSULTATION_TICKET)BaseObject.GetInstance("AKUZ.TELECONSULTATION_TICKET", new Guid(ticket.GetString("ID")));
                }
                else
                {
                    secondaryTicket = (SECONDARY_TICKET)BaseObject.GetInstance("AKUZ.SECONDARY_TICKET", new Guid(ticket.GetString("ID")));
                }

                // On failure the process's last info, when it is a string, is shown and the lists
                // are reloaded; on success the form closes.
                if (!PELVETEC.Processes.RegistrationEntryProcess.Run(Entry.Resource, Entry, secondaryTicket))
                {
                    string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (info != null)
                    {
                        MessageBox.Show(this, info, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    UpdateWorkScheluleItem();
                    return;
                }
                CloseFormProcess.Run(this);
            }
        }

        #region Key hooks

        /// <summary>
        /// Ctrl+Enter and Ctrl+Insert go to the handlers below, which always return true, so those
        /// keys are consumed even when nothing is created.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
                {
                    switch (keyData)
                    {
                        case Keys.Control | Keys.Enter:
                            return ProcessControlEnter();
                        case Keys.Control | Keys.Insert:
                            return ProcessControlInsert();
                        default:
                            return base.ProcessCmdKey(ref msg, keyData);
                    }
                }
        /// <summary>
        /// Creates an extra ticket of the ReceptionAdditional category on the selected schedule
        /// day, lets the user edit it in the ticket form, then registers the entry on it.
        /// </summary>
        private bool ProcessControlEnter() // Поликлинический прием
        {
            try
            {
                // Requires the extra ticket module to be loaded and a specialist to be selected;
                // otherwise the key is swallowed with no action.
                if (!ExtraTicketClientModule.IsLoaded()) { return true; }
                BaseObjectComboItem postSelectedItem = SpecComboBox.SelectedItem as BaseObjectComboItem;
                if (postSelectedItem == null) { return true; }
                RESOURCE resource = (RESOURCE)postSelectedItem.BaseObject;

                DataObject workScheduleItem = null;
                if (WorkScheluleItemListView.SelectedItems.Count > 0) workScheduleItem = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                DataObject currentTicket = null;
                if (TicketsListView.SelectedItems.Count > 0) currentTicket = (DataObject)TicketsListView.SelectedItems[0].Tag;
                // Acts only when a schedule row is selected and focus is in one of the two lists,
                // so the key does nothing while a combo box has focus.
                if (workScheduleItem != null && (WorkScheluleItemListView.Focused || TicketsListView.Focused))
                {
                    // The day's begin and end times are needed for the default ticket time and for
                    // the rule about times after midnight below.
                    if (!workScheduleItem.Contains("TimeBegin") ||
                        !workScheduleItem.Contains("TimeEnd")) { return true; }

                    DateTime workDate = workScheduleItem.GetDateTime("WorkDate");
                    WORK_SCHEDULE_ITEM wsItem = (WORK_SCHEDULE_ITEM)BaseObject.GetInstance(
                        "AKUZ.WORK_SCHEDULE_ITEM", new Guid(workScheduleItem.GetString("ID")));
                    // The schedule item object takes its times from the schedule row instead of
                    // loading them, with WasEdited cleared and WasReaded set after each value.
                    wsItem.TimeBegin.Value = workScheduleItem.GetDateTime("TimeBegin");
                    wsItem.TimeBegin.WasEdited = false; wsItem.TimeBegin.WasReaded = true;
                    wsItem.TimeEnd.Value = workScheduleItem.GetDateTime("TimeEnd");
                    wsItem.TimeEnd.WasEdited = false; wsItem.TimeEnd.WasReaded = true;

                    // The new ticket is created in the schedule item's Apartment and linked to
                    // that item.
                    TICKET ticket = (SECONDARY_TICKET)wsItem.Apartment.GetInstance("AKUZ.SECONDARY_TICKET", true);
                    ticket.WorkScheduleItem = wsItem;
                    ticket.Category.Value = (int)TicketCategory.ReceptionAdditional;
                    // Uses the lowest free number in the category, so gaps are refilled: existing
                    // 1, 2 and 4 give 3.
                    ticket.Number.Value = GetNextFreeNumber((int)TicketCategory.ReceptionAdditional, workScheduleItem);
                    ticket.IntID.Value = GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID", null);

                    // Starts at the selected ticket's time if one is selected, else at the day's
                    // begin time on the work date.
                    if (currentTicket != null)
                    {   
                        ticket.TicketTime.Value = currentTicket.GetDateTime("TicketTime");
                    }
                    else
                    {
                        ticket.TicketTime.Value = workDate.Date.Add(wsItem.TimeBegin.Value.TimeOfDay);
                    }

                    // A "Moment" value that parses as an integer is used as the length; otherwise
                    // DoRegistryForm.GetTicketTimeLength computes it from the schedule row, the
                    // selected ticket, the end time and the start time.
                    string moment = workScheduleItem.GetString("Moment", true); int momentInt = 0;
                    if (!String.IsNullOrEmpty(moment) && int.TryParse(moment, out momentInt))
                    {
                        ticket.TimeLength.Value = momentInt;
                    }
                    else
                    {
                        ticket.TimeLength.Value = DoRegistryForm.GetTicketTimeLength(workScheduleItem, currentTicket, wsItem.TimeEnd.Value, ticket.TicketTime.Value);
                    }

                    // The ticket form opens in Entry mode; its default result is the edited
                    // ticket, and a null result ends the method with no registration.
                    VCLib.Common.Process process = OpenFormProcess.Create(ticket, true);
                    process.SetParameterValue(OpenFormProcess.ParameterNames.Mode, FormMode.Entry);
                    ticket = (TICKET)process.Run()["UIProcessParameters.DefaultResult"];

                    if (ticket != null)
                    {
                        // A time of day before the day's begin time is placed on the next day, for
                        // schedules that run past midnight. Example: begin 20:00 on work date D;
                        // 01:30 becomes D+1 01:30, while 21:15 stays on D. Any date typed in the
                        // form is replaced by the work date.
                        if (ticket.TicketTime.Value.TimeOfDay < wsItem.TimeBegin.Value.TimeOfDay)
                        {
                            ticket.TicketTime.Value = workDate.Date.AddHours(24).Add(ticket.TicketTime.Value.TimeOfDay);
                        }
                        else
                        {
                            ticket.TicketTime.Value = workDate.Date.Add(ticket.TicketTime.Value.TimeOfDay);
                        }

                        // Drops seconds and fractions, so 21:15:40 is stored as 21:15:00.
                        ticket.TicketTime.Value = new DateTime(ticket.TicketTime.Value.Year, ticket.TicketTime.Value.Month, ticket.TicketTime.Value.Day,
                                ticket.TicketTime.Value.Hour, ticket.TicketTime.Value.Minute, 0);

                        if (!PELVETEC.Processes.RegistrationEntryProcess.Run(resource, Entry, ticket))
                        {
                            string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                            if (info != null)
                            {
                                MessageBox.Show(this, info, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            CloseFormProcess.Run(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            return true;
        }
        /// <summary>
        /// Creates a Reception ticket a few minutes from now on today's schedule row and registers
        /// the entry on it at once, with no form opened.
        /// </summary>
        private bool ProcessControlInsert()
        {
            try
            {
                if (!ExtraTicketClientModule.IsLoaded()) { return true; }

                BaseObjectComboItem postSelectedItem = SpecComboBox.SelectedItem as BaseObjectComboItem;
                if (postSelectedItem == null) { return true; }
                RESOURCE resource = (RESOURCE)postSelectedItem.BaseObject;

                DataObject workScheduleItem = null;
                if (WorkScheluleItemListView.SelectedItems.Count > 0) workScheduleItem = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                if (workScheduleItem != null)
                {
                    if (WorkScheluleItemListView.Focused || TicketsListView.Focused)
                    {
                        if (!workScheduleItem.Contains("TimeBegin") ||
                            !workScheduleItem.Contains("TimeEnd")) { return true; }

                        DateTime currentTime = LocalConfiguration.GetDateTime();
                        DateTime today = currentTime.Date;
                        // Only the schedule row whose WorkDate is today qualifies; on any other
                        // day the key does nothing.
                        if (DateTime.Equals(today, workScheduleItem.GetDateTime("WorkDate").Date))
                        {
                            // This ticket is created in the entry's Apartment, and its schedule
                            // item is loaded in that same Apartment below.
                            var ticket = (SECONDARY_TICKET)Entry.Apartment.GetInstance("AKUZ.SECONDARY_TICKET", true);
                            ticket.Category.Value = (int)TicketCategory.Reception;
                            // Time is now plus three minutes on today's date, cut to whole
                            // minutes: 14:27:45 gives 14:30:00. As the time span is added to the
                            // date, 23:58 gives 00:01 on the next day.
                            ticket.TicketTime.Value = workScheduleItem.GetDateTime("WorkDate").Date.Add(currentTime.TimeOfDay.Add(TimeSpan.FromMinutes(3)));
                            ticket.TicketTime.Value = new DateTime(ticket.TicketTime.Value.Year, ticket.TicketTime.Value.Month, ticket.TicketTime.Value.Day,
                                ticket.TicketTime.Value.Hour, ticket.TicketTime.Value.Minute, 0);
                            ticket.WorkScheduleItem = (WORK_SCHEDULE_ITEM)ticket.Apartment.GetInstance(
                                "AKUZ.WORK_SCHEDULE_ITEM", new Guid(workScheduleItem.GetString("ID")));
                            // Unlike Ctrl+Enter, this takes the highest Reception number plus one
                            // and does not refill gaps: existing 1, 2 and 5 give 6.
                            ticket.Number.Value = GetMaxNextNumber((int)TicketCategory.Reception, workScheduleItem);
                            ticket.IntID.Value = GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID", null);
                            string moment = workScheduleItem.GetString("Moment", true); int momentInt = 0;
                            if (!String.IsNullOrEmpty(moment) && int.TryParse(moment, out momentInt))
                            {
                                ticket.TimeLength.Value = momentInt;
                            }
                            else
                            {
                                // No ticket is selected for the length calculation, and the end
                                // time comes straight from the schedule row.
                                ticket.TimeLength.Value = DoRegistryForm.GetTicketTimeLength(workScheduleItem, null, workScheduleItem.GetDateTime("TimeEnd"), ticket.TicketTime.Value);
                            }

                            if (!PELVETEC.Processes.RegistrationEntryProcess.Run(resource, Entry, ticket))
                            {
                                string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                                if (info != null)
                                {
                                    MessageBox.Show(this, info, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                            else
                            {
                                CloseFormProcess.Run(this);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            return true;
        }
        #endregion
        #region Print
        #region helpers
        /// <summary>
        /// Returns one more than the highest Number among the row's tickets of the given category;
        /// with no "Tickets" list or no tickets in that category the result is 1.
        /// </summary>
        public static int GetMaxNextNumber(int category, DataObject workScheduleItem)
        {
            int maxPrimaryTicketNumber = 0;
            DataObjectList tickets;
            if (!workScheduleItem.TryGetList("Tickets", out tickets)) { return 1; }
            foreach (DataObject ticket in tickets)
            {
                if (ticket.GetInt("Category") == category)
                {
                    int num = ticket.GetInt("Number");
                    if (num > maxPrimaryTicketNumber) { maxPrimaryTicketNumber = num; }
                }
            }
            return maxPrimaryTicketNumber + 1;
        }
        /// <summary>
        /// Returns the smallest positive number not used in the category, or one past the largest
        /// if numbers run from 1 with no gap; with no "Tickets" list the result is 1.
        /// </summary>
        public static int GetNextFreeNumber(int category, DataObject workScheduleItem)
        {
            int nextFreeTicketNumber = 0;
            List<int> usedTicketNumbers = new List<int>();
            DataObjectList tickets;
            if (!workScheduleItem.TryGetList("Tickets", out tickets)) { return 1; }
            foreach (DataObject ticket in tickets)
            {
                if (ticket.GetInt("Category") == category)
                {
                    usedTicketNumbers.Add(ticket.GetInt("Number"));
                }
            }
            usedTicketNumbers.Sort();
            // After sorting, a full run holds value i+1 at index i; the first index where this
            // fails is the gap. Example: 1, 2, 4 fails at index 2, giving 3; 2, 3 fails at index
            // 0, giving 1.
            for (int i = 0; i < usedTicketNumbers.Count; i++)
            {
                if (i + 1 != usedTicketNumbers[i])
                {
                    nextFreeTicketNumber = i + 1;
                    break;
                }
            }
            // Zero means no gap was found: an empty list gives 1, and 1, 2, 3 gives 4.
            if (nextFreeTicketNumber == 0)
            {
                if (usedTicketNumbers.Count == 0) { nextFreeTicketNumber = 1; }
                else { nextFreeTicketNumber = usedTicketNumbers[usedTicketNumbers.Count - 1] + 1; }
            }
            return nextFreeTicketNumber;
        }
        #endregion

        /// <summary>
        /// Also raised when RefreshData sets SelectedIndex, which is how a refresh loads the
        /// schedule.
        /// </summary>
        private void SpecComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateWorkScheluleItem();
        }

        /// <summary>
        /// The menu opens only for a primary or secondary ticket that holds an entry of one of the
        /// two printable entry types; that entry is loaded into PrintObject, and in every other
        /// case the opening is cancelled.
        /// </summary>
        private void PrintContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (WorkScheluleItemListView.SelectedItems.Count > 0 && TicketsListView.SelectedItems.Count > 0)
            {
                DataObject ticket = (DataObject)TicketsListView.SelectedItems[0].Tag;
                string ticketType = TICKET.TicketTypeEntity(ticket.GetInt("TicketType"));
                if (ticketType == "AKUZ.PRIMARY_TICKET" ||
                    ticketType == "AKUZ.SECONDARY_TICKET")
                {
                    // -1 stands for a ticket with no "EntryType"; otherwise the value is compared
                    // with the index of each printable type's description.
                    int entryType = -1;
                    if (ticket.Contains("EntryType")) { entryType = ticket.GetInt("EntryType"); }
                    if (entryType == BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION").Index ||
                        entryType == BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE").Index)
                    {
                        if (ticket.Contains("EntryID"))
                        {
                            // The stored entry type index picks the entity type for loading the
                            // entry by its EntryID.
                            PrintObject = BaseObject.GetInstance(entryType, new Guid(ticket.GetString("EntryID")));
                            e.Cancel = false;
                            return;
                        }
                    }
                }
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Prints the stat talon for the entry chosen when the menu opened; the type check picks
        /// the matching PrintStatTalon call.
        /// </summary>
        private void PrintToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (PrintObject != null)
            {
                try
                {
                    if (PrintObject is ENTRY_TO_DOCTOR_INSPECTION)
                    {
                        EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION)PrintObject, this.GetSchemaComponent().CI.Provider);
                    }
                    else if (PrintObject is ENTRY_TO_DOCTOR_INSPECTION_RE)
                    {
                        EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION_RE)PrintObject, this.GetSchemaComponent().CI.Provider);
                    }
                }
                finally
                {
                    // Cleared even if printing throws, so a later click cannot print an entry left
                    // over from an earlier menu.
                    PrintObject = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// A change made by the user reruns RefreshData, which rebuilds the specialist list for the
        /// new branch; changes made while the list is filled are skipped.
        /// </summary>
        private void BranchesСomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (internalUpdate) { return; }
            RefreshData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed cleanup, when disposing, frees the designer container before the base
            // class disposes the rest.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkScheluleItemListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.TicketsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.PrintContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpecNameLabel = new System.Windows.Forms.Label();
            this.SpecComboBox = new System.Windows.Forms.ComboBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchesСomboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PrintContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkScheluleItemListView
            // 
            this.WorkScheluleItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.WorkScheluleItemListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.WorkScheluleItemListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WorkScheluleItemListView.FullRowSelect = true;
            this.WorkScheluleItemListView.GridLines = true;
            this.WorkScheluleItemListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.WorkScheluleItemListView.HideSelection = false;
            this.WorkScheluleItemListView.Location = new System.Drawing.Point(3, 54);
            this.WorkScheluleItemListView.MultiSelect = false;
            this.WorkScheluleItemListView.Name = "WorkScheluleItemListView";
            this.WorkScheluleItemListView.Size = new System.Drawing.Size(448, 397);
            this.WorkScheluleItemListView.TabIndex = 2;
            this.WorkScheluleItemListView.UseCompatibleStateImageBehavior = false;
            this.WorkScheluleItemListView.View = System.Windows.Forms.View.Details;
            this.WorkScheluleItemListView.SelectedIndexChanged += new System.EventHandler(this.WorkScheluleItemListView_SelectedIndexChanged);
            this.WorkScheluleItemListView.Enter += new System.EventHandler(this.ListView_Enter);
            this.WorkScheluleItemListView.Leave += new System.EventHandler(this.ListView_Leave);
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "День";
            this.columnHeader15.Width = 50;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Дата";
            this.columnHeader16.Width = 90;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Время";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Талоны";
            this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader18.Width = 63;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Выдано";
            this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader19.Width = 65;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Каб.";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader20.Width = 44;
            // 
            // TicketsListView
            // 
            this.TicketsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.TicketsListView.ContextMenuStrip = this.PrintContextMenuStrip;
            this.TicketsListView.FullRowSelect = true;
            this.TicketsListView.GridLines = true;
            this.TicketsListView.HideSelection = false;
            this.TicketsListView.Location = new System.Drawing.Point(454, 2);
            this.TicketsListView.MultiSelect = false;
            this.TicketsListView.Name = "TicketsListView";
            this.TicketsListView.Size = new System.Drawing.Size(259, 452);
            this.TicketsListView.TabIndex = 3;
            this.TicketsListView.UseCompatibleStateImageBehavior = false;
            this.TicketsListView.View = System.Windows.Forms.View.Details;
            this.TicketsListView.ItemActivate += new System.EventHandler(this.TicketsListView_ItemActivate);
            this.TicketsListView.Enter += new System.EventHandler(this.ListView_Enter);
            this.TicketsListView.Leave += new System.EventHandler(this.ListView_Leave);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "№";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Время";
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Пациент";
            this.columnHeader4.Width = 165;
            // 
            // PrintContextMenuStrip
            // 
            this.PrintContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.PrintContextMenuStrip.Name = "PrintContextMenuStrip";
            this.PrintContextMenuStrip.Size = new System.Drawing.Size(114, 26);
            this.PrintContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.PrintContextMenuStrip_Opening);
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.PrintHS;
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.PrintToolStripMenuItem.Text = "Печать";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // SpecNameLabel
            // 
            this.SpecNameLabel.AutoSize = true;
            this.SpecNameLabel.Location = new System.Drawing.Point(6, 30);
            this.SpecNameLabel.Name = "SpecNameLabel";
            this.SpecNameLabel.Size = new System.Drawing.Size(67, 13);
            this.SpecNameLabel.TabIndex = 5;
            this.SpecNameLabel.Text = "Специалист";
            // 
            // SpecComboBox
            // 
            this.SpecComboBox.DropDownHeight = 300;
            this.SpecComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpecComboBox.DropDownWidth = 500;
            this.SpecComboBox.FormattingEnabled = true;
            this.SpecComboBox.IntegralHeight = false;
            this.SpecComboBox.Location = new System.Drawing.Point(82, 28);
            this.SpecComboBox.Name = "SpecComboBox";
            this.SpecComboBox.Size = new System.Drawing.Size(369, 21);
            this.SpecComboBox.TabIndex = 1;
            this.SpecComboBox.TabStop = false;
            this.SpecComboBox.SelectedIndexChanged += new System.EventHandler(this.SpecComboBox_SelectedIndexChanged);
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(6, 6);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(56, 13);
            this.BranchLabel.TabIndex = 4;
            this.BranchLabel.Text = "Филиалы";
            // 
            // BranchesСomboBox
            // 
            this.BranchesСomboBox.DropDownHeight = 300;
            this.BranchesСomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchesСomboBox.DropDownWidth = 500;
            this.BranchesСomboBox.FormattingEnabled = true;
            this.BranchesСomboBox.IntegralHeight = false;
            this.BranchesСomboBox.Location = new System.Drawing.Point(82, 3);
            this.BranchesСomboBox.Name = "BranchesСomboBox";
            this.BranchesСomboBox.Size = new System.Drawing.Size(369, 21);
            this.BranchesСomboBox.TabIndex = 0;
            this.BranchesСomboBox.TabStop = false;
            this.BranchesСomboBox.SelectedIndexChanged += new System.EventHandler(this.BranchesСomboBox_SelectedIndexChanged);
            // 
            // EntryToDoctorInspectionReForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BranchesСomboBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.SpecComboBox);
            this.Controls.Add(this.TicketsListView);
            this.Controls.Add(this.WorkScheluleItemListView);
            this.Controls.Add(this.SpecNameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(715, 456);
            this.MinimumSize = new System.Drawing.Size(715, 456);
            this.Name = "EntryToDoctorInspectionReForm";
            this.Size = new System.Drawing.Size(715, 456);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PrintContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
