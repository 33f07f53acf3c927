/*
 * Shows the staff or room work schedules of one medical organisation branch, one week at a time,
 * and lets the user add or delete a weekly schedule. The toolstrip chooses the organisation, then
 * the branch, then the mode. A branch change reloads the division list, and the selected division
 * becomes the form's data object. The posts list is connected to that object and the hidden
 * schedule list to the selected post; SetFilters narrows both to the week chosen in comboBox1. The
 * internalRefresh flag is shared by all handlers: it is raised while code sets a selection itself,
 * so their SelectedIndexChanged handlers skip refreshing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Common;
using PriteTra.UI.Common;
using CSE = PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Extensions.BaseObject;

using Entities_ = VCLib.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Processes;
using PriteTra.Client;


namespace AKUZ.Client
{
    public partial class LpuWorkScheduleForm : AKUZDataForm
    {        
        /// <summary>
        /// Added to the form's commands, but ExecCommand only returns null for it.
        /// </summary>
        PriteTra.UI.Common.FormCommand selectLpuCommand = new PriteTra.UI.Common.FormCommand("Выбрать МО", "SelectLpu");
        /// <summary>
        /// Mode tag (1 = specialists, 2 = rooms) that the posts list columns are set up for.
        /// RefreshData compares it with ModeComboBox to decide whether to rebuild them.
        /// </summary>
        private int CurrentMode;
        /// <summary>
        /// True while this class changes a selection itself. Handlers that see it skip their
        /// refresh, which prevents re-entrant RefreshData calls.
        /// </summary>
        bool internalRefresh = false;
        /// <summary>
        /// Shows the full organisation name over the narrow organisation combo box.
        /// </summary>
        private ToolTip LpuToolTip;

        public LpuWorkScheduleForm()
        {
            // The Add link is shown only when the registry-manager or supervisor client module is
            // loaded. The tooltip is created in the components container, so Dispose releases it
            // with the form.
            InitializeComponent();
            addWorkScheduleLinkLabel.Visible = RegistryManagerClientModule.IsLoaded || SupervisorClientModule.IsLoaded;
            this.LpuToolTip = new ToolTip(components);
        }

        BRANCH Lpu
        {
            // The selected branch, or null when nothing is selected. The name says Lpu, but the
            // value comes from the branch combo box.
            get { return (this.BranchStripComboBox.SelectedItem as LpuBranchComboItem)?.Branch; }
        }

        DIVISION Division
        {
            // The current data object at the form's path, cast to a division.
            get { return (DIVISION)DataObjectAtPath; }
        }

        public override string Caption
        {
            // Falls back to the literal "Регистратура" until a branch is selected.
            // BranchStripComboBox_SelectedIndexChanged flags the caption for refresh when the
            // branch changes.
            get { return Lpu?.DisplayName ?? "Регистратура"; }
        }

        public override string FormID
        {
            get { return this.Name; }
        }

        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                // Adds the organisation-select command to the collection the base form returns.
                var formCommands = base.FormCommands;
                formCommands.AddToAll(selectLpuCommand);
                return formCommands;
            }
        }

        public override object ExecCommand(PriteTra.Common.Command command)
        {
            // The select-organisation command is answered here with no action. Every other command
            // goes to the base form.
            if (command == selectLpuCommand)
                return null;

            return base.ExecCommand(command);
        }

        protected override void CustomInitControls()
        {
            // Mode items carry their tag in ComboItem.Tag; RefreshData and FillDivisions cast it
            // to int.
            ModeComboBox.Items.Clear();
            ModeComboBox.Items.Add(new ComboItem("Расписание специалистов", 1));
            ModeComboBox.Items.Add(new ComboItem("Расписание кабинетов", 2));
            try
            {
                // The flag stops ModeComboBox_SelectedIndexChanged from calling RefreshData before
                // the lists are configured. Setting CurrentMode to 1 matches the specialists
                // layout set up below, so the first RefreshData does not rebuild the columns.
                this.internalRefresh = true;
                ModeComboBox.SelectedIndex = 0;
                CurrentMode = 1;
            }
            finally
            {
                this.internalRefresh = false;
            }

            workScheduleViewForm.Initialize();
            // Divisions are ordered by name.
            this.divisionListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new OrderBy(new CSE::Path(DIVISION.siaName), false));

            // The posts list starts in specialists mode: it shows the division's posts with worker
            // name and speciality.
            postsListView.SetDataPath(new CSE::Path(DIVISION.sicPosts));
            CSE::PathsList attributes = new CSE::PathsList();
            attributes.Add(new CSE::Path(POST.sipWorker, WORKER.siaFIO));
            attributes.Add(new CSE::Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
            postsListView.Attributes = attributes;
            postsListView.ListViewItemSorter = new PriteTra.UI.ListViewSorter(this.postsListView, 0);
            // Connecting the posts list to the form makes it follow the form's data object, which
            // is the selected division.
            this.Connect(postsListView);

            // The hidden schedule list shows the work schedules of the post selected in the posts
            // list. The connection below links it to that list, and its selection drives
            // workScheduleViewForm and the Add/Delete link.
            workScheduleListView.SetDataPath(new CSE::Path(RESOURCE.sicWorkSchedules));
            attributes = new CSE::PathsList(new CSE::Path(WORK_SCHEDULE.siaDateBegin));
            attributes.Add(new CSE::Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            workScheduleListView.Attributes = attributes;
            workScheduleListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new CSE::Path(WORK_SCHEDULE.siaDateBegin), false));
            workScheduleListView.ForceEditable = true;
            postsListView.Connect(workScheduleListView);
        }

        /// <summary>
        /// Displays the value reported by the schedule viewer in the label next to "Норматив: …
        /// мин".
        /// </summary>
        private void workScheduleViewForm_MomentChanged(int moment)
        {
            this.MomentLabel.Text = moment.ToString();
        }

        public override CSE::PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Requests the data for both modes at once: post schedules, plus room names, room
            // managers, specialities and room schedules. A mode switch can then rebuild the
            // columns from data already loaded.
            var paths = base.GetRequiredAttributes(context);

            paths.Add(new CSE::Path(DIVISION.sicPosts, RESOURCE.sicWorkSchedules, WORK_SCHEDULE.siaDateBegin));
            paths.Add(new CSE::Path(DIVISION.sicRooms, ROOM.siaName));
            paths.Add(new CSE::Path(DIVISION.sicRooms, ROOM.sipPost, POST.sipWorker, WORKER.siaFIO));
            paths.Add(new CSE::Path(DIVISION.sicRooms, ROOM.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            paths.Add(new CSE::Path(DIVISION.sicRooms, RESOURCE.sicWorkSchedules, WORK_SCHEDULE.siaDateBegin));

            return paths;
        }

        public override void RefreshData()
        {
            DateTime now = LocalConfiguration.GetDateTime().Date;

            // The week list is built only on the first refresh. Its length comes from the
            // ScheduleWeeksCount setting, and falls back to 8 when the setting is missing, is not
            // a number or is below 1. For example, "12" gives 12 weeks, while "0" or "abc" gives
            // 8.
            if (comboBox1.Items.Count == 0)
            {
                int weekCount = 8;
                string tempSetting;
                if (LocalConfiguration.LpuSettings.GetSettingsParameter("ScheduleWeeksCount", out tempSetting))
                {
                    if (!Int32.TryParse(tempSetting, out weekCount) || weekCount < 1)
                        weekCount = 8;
                }
                // Item i is built from today's date and offset i. SetFilters and FillDivisions
                // read WeekBeginDate from these items.
                for (int i = 0; i < weekCount; i++)
                    comboBox1.Items.Add(new WeekItem(now, i));

                try
                {
                    // Selecting the first week with the flag raised keeps
                    // comboBox1_SelectedIndexChanged from calling RefreshData again from inside
                    // RefreshData.
                    this.internalRefresh = true;
                    comboBox1.SelectedIndex = 0;
                }
                finally
                {
                    this.internalRefresh = false;
                }
            }

            var postsAttributes = new CSE::PathsList();

            // CustomInitControls must already have filled and selected ModeComboBox, because the
            // selected item is cast directly.
            var comboItem = (ComboItem)ModeComboBox.SelectedItem;
            int menuItemModeValue = (int)comboItem.Tag;
            // The columns and data path are rebuilt only when the selected mode differs from the
            // one the list is set up for.
            if (menuItemModeValue != CurrentMode)
            {
                switch ((int)comboItem.Tag)
                {
                    case 1:
                        {   // Специалисты
                            FirstColumn.Text = "Специалист";
                            SecondColumn.Text = "Специальность";
                            ThirdColumn.Text = string.Empty;
                            // A width of 1 hides the third column in specialists mode.
                            ThirdColumn.Width = 1;
                            postsListView.SetDataPath(new CSE::Path(DIVISION.sicPosts));
                            postsAttributes.Add(new CSE::Path(POST.sipWorker, WORKER.siaFIO));
                            postsAttributes.Add(new CSE::Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
                            postsAttributes.Add(new CSE::Path(new CSE::StepAs("AKUZ.ROOM"), ROOM.siaName));
                            postsListView.Attributes = postsAttributes;                            
                            break;
                        }
                    case 2:
                        {   // Кабинеты
                            FirstColumn.Text = "Кабинет";
                            SecondColumn.Text = "Заведующий";
                            ThirdColumn.Text = "Специальность";
                            ThirdColumn.Width = 220;
                            // Rooms mode lists the division's rooms, with room name, the worker of
                            // the room's post and speciality.
                            postsListView.SetDataPath(new CSE::Path(DIVISION.sicRooms));
                            postsAttributes.Add(new CSE::Path(ROOM.siaName));
                            postsAttributes.Add(new CSE::Path(ROOM.sipPost, POST.sipWorker, WORKER.siaFIO));
                            postsAttributes.Add(new CSE::Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
                            postsListView.Attributes = postsAttributes;
                            break;
                        }
                }
                // Asks the form for more data after the attribute set changed, and only then
                // records the new mode as current.
                this.NeedMoreData();
                this.CurrentMode = menuItemModeValue;
            }

            // Filters must be set before the base refresh loads the lists. They depend on the week
            // selected above, which is why the week list is filled first.
            this.SetFilters();
            base.RefreshData();
            this.SetWorkScheduleLinkLable();

            // The organisation list is filled only on the first refresh. By then the week list
            // exists, which FillDivisions needs once the branch selection below fires.
            if (LpuMainStripComboBox.Items.Count == 0)
                this.FillLpuMainStripComboBox();
        }

        private void FillLpuMainStripComboBox()
        {
            // Lists organisation settings whose organisation has at least one branch.
            LPU_MAIN lpuMain = LocalConfiguration.LpuMain;

            CSE::CriterionChildExists correctBranchChild = new CSE::CriterionChildExists();
            correctBranchChild.EntityName = "AKUZ.BRANCH";
            correctBranchChild.Path = new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.sicBranchs);

            CSE::Criteria conditions = new CSE::Criteria();
            conditions.Add(correctBranchChild);

            // Without the supervisor module, the list is limited to the local organisation and
            // cannot be changed. The branch choice stays enabled only if the registry-manager
            // module is loaded.
            if (!SupervisorClientModule.IsLoaded)
            {
                conditions.Add(new CSE::Criterion(new CSE::Path(LPU_SETTINGS.sipLpuMain),
                    new CSE::BaseObjectOperand(lpuMain)));
                LpuMainStripComboBox.Enabled = false;
                if (!RegistryManagerClientModule.IsLoaded)
                {
                    BranchStripComboBox.Enabled = false;
                }
            }

            CSE::Query query = new CSE::Query("AKUZ.LPU_SETTINGS", conditions);
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.siaName));
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.siaDateAdd));
            query.ReturnAttributes.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.siaDateRemove));

            // Results are sorted by organisation name. Each organisation's branches are then
            // sorted by branch code before they are offered in the branch combo box.
            QueryResult results = query.Run();

            CSE::LexemList sorting = new CSE::LexemList();
            sorting.Add(new CSE::Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaName));
            results.Sort(sorting);


            int selectedMainIndex = -1;

            int maxDropdownItemWidth;
            using (Graphics graphics = this.CreateGraphics())
            {
                maxDropdownItemWidth = 0;
                for (int i = 0; i < results.Count; i++)
                {
                    LPU_SETTINGS settings = (LPU_SETTINGS)results[i];
                    // Remembers which result is the local organisation, so it can be preselected.
                    // If none matches, the index stays -1.
                    if (settings.LpuMain.EqualsTo(lpuMain))
                        selectedMainIndex = i;

                    // Сортируем филиалы по коду филиала
                    settings.LpuMain.Branchs.Sort(new CSE::PathsList(new CSE::Path(BRANCH.siaBranchCode)));
                    
                    LpuMainStripComboBox.Items.Add(new LpuBranchComboItem(settings.LpuMain.Name.Value, settings.LpuMain, null));

                    maxDropdownItemWidth = Math.Max((int)graphics.MeasureString(settings.LpuMain.Name.Value,
                        LpuMainStripComboBox.Font).Width, maxDropdownItemWidth);
                }

                // The drop-down is only ever widened to fit the longest organisation name, never
                // narrowed.
                if (maxDropdownItemWidth > LpuMainStripComboBox.DropDownWidth)
                {
                    LpuMainStripComboBox.DropDownWidth = maxDropdownItemWidth;
                }
            }

            int selectedBranchIndex = -1;

            try
            {
                // Under the flag, the selection below still runs
                // LpuMainStripComboBox_SelectedIndexChanged, which fills the branch list but does
                // not pick a branch. The local branch is then looked up in that list.
                this.internalRefresh = true;
                LpuMainStripComboBox.SelectedIndex = selectedMainIndex;
                this.LpuToolTip.SetToolTip(LpuMainStripComboBox.Control, LpuMainStripComboBox.SelectedItem == null ? 
                    string.Empty : LpuMainStripComboBox.SelectedItem.ToString());
                BRANCH lpu = LocalConfiguration.Branch;
                for (int i=0; i < BranchStripComboBox.Items.Count; i++)
                {
                    if (((LpuBranchComboItem)BranchStripComboBox.Items[i]).Branch.EqualsTo(lpu))
                    {
                        selectedBranchIndex = i;
                        break;
                    }
                }
            }
            finally
            {
                this.internalRefresh = false;
            }
            // The local branch is selected after the flag is lowered, so
            // BranchStripComboBox_SelectedIndexChanged loads the divisions. If the local branch is
            // not listed, nothing is selected.
            if (selectedBranchIndex != -1)
                BranchStripComboBox.SelectedIndex = selectedBranchIndex;
        }

        /// <summary>
        /// Dirty tracking, validation and saving do nothing here. Schedules are changed through
        /// processes and modal forms instead.
        /// </summary>
        public override void SetDirty()
        {
        }

        public override bool IsValid()
        {
            return true;
        }

        protected override void Save()
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Picking another week reapplies the week filters and reloads, unless the
                // selection was made by code.
                if (!this.internalRefresh)
                    this.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        void SetFilters()
        {
            //получить начало недели, если эта неделя четная - установить WeekType в "четная"(2). если эта неделя нечетная - установить WeekType в "нечетная"(4)
            WeekItem weekItem = (WeekItem)comboBox1.SelectedItem;
            // Week parity is decided by the week-of-year number of the week's first date, counted
            // with the Monday-first, FirstDay rule. For example, week 10 gives 2 and week 11 gives
            // 4.
            int weekType = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(weekItem.WeekBeginDate,
                CalendarWeekRule.FirstDay, DayOfWeek.Monday) % 2 == 0
                ? 2 : 4;

            // A post or room passes if it has a work schedule that starts exactly on this week's
            // first date. It also passes if it has a resource schedule that applies to this week.
            CSE::Criteria conditions = new CSE::Criteria(CSE::ConditionType.Or);
            CSE::CriterionChildExists workSchedulesChildren = new CSE::CriterionChildExists();
            workSchedulesChildren.Path = new CSE::Path(RESOURCE.sicWorkSchedules);
            workSchedulesChildren.EntityName = "AKUZ.WORK_SCHEDULE";
            workSchedulesChildren.Condition = new CSE::Criterion(new CSE::Path(
                WORK_SCHEDULE.siaDateBegin), new CSE::ConstOperand(weekItem.WeekBeginDate));
            conditions.Add(workSchedulesChildren);
            CSE::CriterionChildExists resourceScedulesChildren = new CSE::CriterionChildExists();
            resourceScedulesChildren.Path = new CSE::Path(RESOURCE.sicResourceSchedules);
            resourceScedulesChildren.EntityName = "AKUZ.RESOURCE_SCHEDULE";
            // medChild refers to the same object as resourceScedulesChildren, so the criteria
            // given to it below belong to the child condition added to conditions.
            CSE::CriterionChildExists medChild = resourceScedulesChildren;
            CSE::Criteria criteria = new CSE::Criteria();
            // The bitwise AND tests the schedule's week-type mask against this week's parity. A
            // mask of 6 matches both parities (6 & 2 = 2, 6 & 4 = 4), while 2 matches only even
            // weeks.
            criteria.Add(new CSE::Criterion(new CSE::MathOperator()
                                                {
                                                    Sign = "&",
                                                    Operand1 = new CSE::Path(RESOURCE_SCHEDULE.sichWeekType),
                                                    Operand2 = new CSE::ConstOperand(weekType)
                                                },
                                            new CSE::ConstOperand(0),
                                            CSE::CriterionOperator.Greater));
            // Together with the next criterion, this requires the week's first date to lie
            // strictly between the resource schedule's begin and end dates.
            criteria.Add(new CSE::Criterion(new CSE::ConstOperand(weekItem.WeekBeginDate),
                                            RESOURCE_SCHEDULE.siaBeginDate,
                                            CSE::CriterionOperator.Greater));
            criteria.Add(new CSE::Criterion(new CSE::ConstOperand(weekItem.WeekBeginDate),
                                            RESOURCE_SCHEDULE.siaEndDate,
                                            CSE::CriterionOperator.Less));
            medChild.Condition = criteria;
            conditions.Add(resourceScedulesChildren);
            this.postsListView.ViewFilter = conditions;

            // Only a schedule starting on the selected week's first date stays in the hidden list.
            this.workScheduleListView.ViewFilter = new CSE::Criterion(new CSE::Path(WORK_SCHEDULE.siaDateBegin),
                new CSE::ConstOperand(weekItem.WeekBeginDate));
        }

        private void workScheduleListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The viewer is reloaded only when the selected schedule actually changed, which
                // avoids a refresh on every selection event.
                if (!BaseObject.Equals(workScheduleViewForm.DataObject, this.workScheduleListView.SelectedObject))
                {
                    workScheduleViewForm.DataObject = workScheduleListView.SelectedObject;
                    workScheduleViewForm.ExecCommand(this.refreshCommand);
                }
                this.SetWorkScheduleLinkLable();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void SetWorkScheduleLinkLable()
        {
            // The link switches between adding and deleting. Deleting is offered only for a
            // selected schedule that has exactly 7 items; a schedule with any other count, for
            // example 5, shows "Добавить". A null Tag marks add mode, and a non-null Tag marks
            // delete mode for addWorkScheduleLinkLabel_LinkClicked.
            if (this.workScheduleListView.Items.Count == 0 ||
                this.workScheduleListView.SelectedObject == null ||
                ((WORK_SCHEDULE)this.workScheduleListView.SelectedObject).WorkScheduleItems.Count != 7)
            {
                this.addWorkScheduleLinkLabel.Text = "Добавить";
                this.addWorkScheduleLinkLabel.Tag = null;
                // Adding is allowed only with a selected post and sufficient rights. Its branch
                // must be the local branch, or the local-admin module must be loaded and the
                // organisation be the local one, or the supervisor module must be loaded.
                this.addWorkScheduleLinkLabel.Enabled = (((RESOURCE)this.postsListView.SelectedObject) != null) &&
                    (((RESOURCE)this.postsListView.SelectedObject).Division.Branch.EqualsTo(LocalConfiguration.Branch) ||
                    (LocalAdminClientModule.IsLoaded && ((RESOURCE)this.postsListView.SelectedObject).Division.Branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain)) ||
                    SupervisorClientModule.IsLoaded);
            }
            else
            {
                this.addWorkScheduleLinkLabel.Text = "Удалить";
                this.addWorkScheduleLinkLabel.Tag = this.addWorkScheduleLinkLabel.Text;
                WORK_SCHEDULE workSchedul = (WORK_SCHEDULE)this.workScheduleListView.SelectedObject;
                // Deleting is disabled as soon as any ticket of any item has an entry attached.
                // The method returns at once without checking rights.
                foreach (WORK_SCHEDULE_ITEM workScheduleItem in workSchedul.WorkScheduleItems)
                {
                    foreach (TICKET ticket in workScheduleItem.Tickets)
                    {
                        if (ticket.EntryBase != null)
                        {
                            this.addWorkScheduleLinkLabel.Enabled = false;
                            return;
                        }
                    }
                }
                // The same rights rule as for adding, applied to the schedule's own resource.
                this.addWorkScheduleLinkLabel.Enabled = workSchedul.Resource.Division.Branch.EqualsTo(LocalConfiguration.Branch)
                    || (LocalAdminClientModule.IsLoaded && workSchedul.Resource.Division.Branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain))
                    || SupervisorClientModule.IsLoaded;
            }
        }

        private void addWorkScheduleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Nothing happens without a selected post or room. Focus still returns to the
                // posts list at the end, where Left and Right switch weeks.
                if (this.postsListView.SelectedObject != null)
                {
                    if (this.addWorkScheduleLinkLabel.Tag == null)
                    {
                        AddWorkSchedule();
                    }
                    else
                    {
                        WORK_SCHEDULE workSchedule = (WORK_SCHEDULE)this.workScheduleListView.SelectedObject;
                        // The deletion gets the schedule's resource and the object GetTheSame
                        // returns for the schedule. On failure, the process's last info is shown
                        // only if it is a string. The form refreshes whether or not the deletion
                        // succeeded.
                        if (!PELVETEC.Processes.RegistrationEntryProcess.DeleteWorkSchedule(workSchedule.Resource, ((WORK_SCHEDULE)(workSchedule.GetTheSame())), true))
                        {
                            string message = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                            if (message != null)
                            {
                                MessageBox.Show(this, message, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        this.ExecCommand(this.refreshCommand);
                    }
                }
                this.postsListView.Select();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        void AddWorkSchedule()
        {
            // Both a selected post or room and a selected week are required; otherwise nothing
            // happens and no refresh runs.
            RESOURCE posts = (RESOURCE)this.postsListView.SelectedObject;
            if (posts == null)
                return;

            WeekItem weekItem = this.comboBox1.SelectedItem as WeekItem;
            if (weekItem == null)
                return;

            VCLib.Common.Process genProcess = new VCLib.Common.Process("GenerateTicketsProcess");

            genProcess.SetParameterValue("Resource", posts.GetTheSame());
            genProcess.SetParameterValue("FromDate", weekItem.WeekBeginDate);
            // The range covers seven calendar days, from the week's first date to that date plus
            // 6.
            genProcess.SetParameterValue("ToDate", weekItem.WeekBeginDate.AddDays(6));

            ProcessOutput genOutput = genProcess.Run();

            if (genOutput != null)
            {
                // The generation output is looked up by the process itself. Entries are registered
                // in one group save only when that output is a dictionary of entry info by Guid.
                Dictionary<Guid, ENTRY_BASE.EntryInfo> entries = genOutput[genProcess] as Dictionary<Guid, ENTRY_BASE.EntryInfo>;
                if (entries != null)
                {
                    VCLib.Common.Process regProcess = new VCLib.Common.Process("RegistrationEntries", entries);
                    regProcess.SetParameterValue("GroupSave", true);
                    regProcess.Run();
                }
            }

            // Refreshes even when generation produced nothing.
            this.ExecCommand(this.refreshCommand);
        }

        private void postsListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try {
                // Space leaves the week as it is.
                if (e.KeyCode == Keys.Space)
                {
                    return;
                }
                int comboBoxSelectedIndex = comboBox1.SelectedIndex;
                // KeyData includes modifiers, so only a plain Left or Right arrow moves the week.
                // The index is clamped to the list: with 8 weeks, Right at index 7 gives 8, equal
                // to Count, and is pulled back to 7. Left at 0 stays at 0.
                if (e.KeyData == Keys.Right)
                {
                    comboBoxSelectedIndex++;
                    if (comboBoxSelectedIndex == comboBox1.Items.Count)
                        comboBoxSelectedIndex--;
                }
                else if (e.KeyData == Keys.Left)
                {
                    comboBoxSelectedIndex--;
                    if (comboBoxSelectedIndex < 0)
                        comboBoxSelectedIndex++;
                }
                // Changing the week index runs comboBox1_SelectedIndexChanged, which reloads the
                // form for the new week.
                comboBox1.SelectedIndex = comboBoxSelectedIndex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void postsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // A clone is edited in a modal form, so the list's object is not changed directly. The
            // result is handed back through the event's DataObjects.
            PriteTra.Common.BaseObject edited = this.postsListView.SelectedObject.Clone() as PriteTra.Common.BaseObject;
            edited = OpenFormProcess.OpenModal(edited) as PriteTra.Common.BaseObject;

            e.DataObjects.Add(edited);
        }

        private void listView_OnOpened(object sender, DbcListViewEventArgs e)
        {
            // After the list has applied an opened object, the whole form reloads.
            this.ExecCommand(this.refreshCommand);
        }

        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.internalRefresh)
                return;
            // Rows from the old mode are cleared before RefreshData rebuilds the columns and data
            // path for the new mode.
            this.postsListView.Items.Clear();
            this.RefreshData();
        }

        private void BranchStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.internalRefresh)
                return;
            // A new branch reloads its divisions and clears the current division, so the posts
            // list empties until a division is chosen. The caption, which shows the branch name,
            // is marked for refresh.
            this.FillDivisions();
            this.DataObject = null;
            this.DoRefresh();

            this.needRefreshCaption = true;
            this.SendFormStateChanged();
        }

        void FillDivisions()
        {
            BRANCH lpu = ((LpuBranchComboItem)BranchStripComboBox.SelectedItem)?.Branch;
            this.divisionListView.Items.Clear();
            if (lpu != null)
            {
                CSE::Path postsPath = null;
                // Mode 1 checks the division's posts, and any other mode its rooms.
                if ((int)((ComboItem)ModeComboBox.SelectedItem).Tag == 1)
                {
                    postsPath = new CSE::Path(DIVISION.sicPosts);
                }
                else
                {
                    postsPath = new CSE::Path(DIVISION.sicRooms);
                }
                // The first week's start is the cutoff, so comboBox1 must already be filled.
                // RefreshData fills it before this can run.
                DateTime minimalEndDate = ((WeekItem)this.comboBox1.Items[0]).WeekBeginDate;
                CSE::Criteria criteria = new CSE::Criteria();
                // A division is listed if it is active, belongs to the branch, and has a post or
                // room that has either kind of schedule below.
                criteria.Add(new CSE::Criterion(DIVISION.siaIsActive, new CSE::ConstOperand(true)));
                criteria.Add(new CSE::Criterion(DIVISION.sipBranch, new CSE::ConstOperand(lpu.LpuID.Value)));
                CSE::Criteria correctFilterCriteria = new CSE::Criteria(CSE::ConditionType.Or);
                CSE::CriterionChildExists criteriaChildCorrectEndDate = new CSE::CriterionChildExists()
                {
                    Path = postsPath,
                    EntityName = "AKUZ.RESOURCE"
                };
                CSE::CriterionChildExists resourceSchedulesChild = new CSE::CriterionChildExists()
                {
                    Path = new CSE::Path(RESOURCE.sicResourceSchedules),
                    EntityName = "AKUZ.RESOURCE_SCHEDULE"
                };
                // First kind: a resource schedule ending after the cutoff.
                resourceSchedulesChild.Condition = new CSE::Criterion(new CSE::Path(RESOURCE_SCHEDULE.siaEndDate), new CSE::ConstOperand(minimalEndDate), CSE::CriterionOperator.Greater);
                criteriaChildCorrectEndDate.Condition = resourceSchedulesChild;
                correctFilterCriteria.Add(criteriaChildCorrectEndDate);
                CSE::CriterionChildExists criteriaHasLessWorkDate = new CSE::CriterionChildExists()
                {
                    EntityName = "AKUZ.RESOURCE",
                    Path = postsPath
                };
                CSE::CriterionChildExists workSchedulesChild = new CSE::CriterionChildExists()
                {
                    EntityName = "AKUZ.WORK_SCHEDULE",
                    Path = new CSE::Path(RESOURCE.sicWorkSchedules)
                };
                // Second kind: a work schedule beginning after the cutoff.
                workSchedulesChild.Condition = new CSE::Criterion(WORK_SCHEDULE.siaDateBegin, new CSE::ConstOperand(minimalEndDate), CSE::CriterionOperator.Greater);
                criteriaHasLessWorkDate.Condition = workSchedulesChild;
                correctFilterCriteria.Add(criteriaHasLessWorkDate);
                criteria.Add(correctFilterCriteria);

                CSE::Query query = new CSE::Query("AKUZ.DIVISION", criteria);
                query.ReturnAttributes = new CSE::PathsCollection(DIVISION.siaName);

                foreach (DIVISION division in query.Run())
                {
                    ListViewItem item = new ListViewItem(division.Name.Value);
                    // Each item keeps its division in Tag, which the selection and activation
                    // handlers read back.
                    item.Tag = division;
                    this.divisionListView.Items.Add(item);
                }
            }
        }

        private void LpuMainStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The branch list is rebuilt for the chosen organisation. The tooltip shows the full
            // organisation name.
            LpuBranchComboItem selectedMainMOItem = LpuMainStripComboBox.SelectedItem as LpuBranchComboItem;
            if (selectedMainMOItem != null)
            {
                this.LpuToolTip.SetToolTip(LpuMainStripComboBox.Control, selectedMainMOItem.ToString());
                this.BranchStripComboBox.Items.Clear();


                // Defaults to the first branch when the local branch is not among those listed.
                int selectedBranchIndex = 0; // Индекс филила, находящегося в авторизации

                BRANCH localLpu = LocalConfiguration.Branch;

                using (Graphics graphics = this.CreateGraphics())
                {
                    int maxItemWidth = 0;
                    DateTime today = LocalConfiguration.GetDateTime().Date;

                    foreach (BRANCH branch in selectedMainMOItem.LpuMain.Branchs)
                    {
                        // Only branches without a removal date, or removed after today, are
                        // offered. A branch removed today is left out, because the comparison is
                        // strict.
                        if (branch.DateRemove.IsNull || (branch.DateRemove.Value > today))
                        {
                            // The index returned by Add is kept, so the local branch can be
                            // preselected.
                            int tempItemIndex = BranchStripComboBox.Items.Add(new LpuBranchComboItem(branch.Name.Value, selectedMainMOItem.LpuMain, branch));
                            if (branch.EqualsTo(localLpu))
                                selectedBranchIndex = tempItemIndex;

                            maxItemWidth = Math.Max((int)graphics.MeasureString(branch.Name.Value,
                                BranchStripComboBox.Font).Width, maxItemWidth);
                        }
                    }

                    // The drop-down is never narrower than the combo box itself.
                    BranchStripComboBox.DropDownWidth = maxItemWidth > BranchStripComboBox.Width
                        ? maxItemWidth : BranchStripComboBox.Width;
                }

                // During FillLpuMainStripComboBox the flag is raised, and that method selects the
                // branch itself.
                if (!this.internalRefresh)
                    BranchStripComboBox.SelectedIndex = selectedBranchIndex;
            }
        }

        private void divisionListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected division becomes the form's data object, or null when the selection is
            // cleared. The refresh then reloads the connected posts list.
            if (this.divisionListView.SelectedItems.Count > 0)
                this.DataObject = (DIVISION)this.divisionListView.SelectedItems[0].Tag;
            else
                this.DataObject = null;
            this.DoRefresh();
        }

        private void divisionListView_ItemActivate(object sender, EventArgs e)
        {
            // A division is edited in a modal form on a clone. A returned object overwrites the
            // listed division, and the row text shows its possibly changed name.
            ListViewItem item = this.divisionListView.SelectedItems[0];
            if (item != null)
            {
                DIVISION division = item.Tag as DIVISION;
                if (division != null)
                {
                    BaseObject bo = OpenFormProcess.OpenModal(((DIVISION)division.Clone())) as BaseObject;
                    if (bo != null)
                    {
                        division.MergeFrom(bo, MergeOverwriteMode.Overwrite, null);
                        item.Text = division.Name.Value;
                    }
                }
            }
        }
    }
}
