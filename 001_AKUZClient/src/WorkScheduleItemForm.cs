/*
 * Edits one work-schedule item. It binds the item's date, times, place, ticket counters,
 * distribution choice, breaks grid and ticket list to data paths, and runs the ticket operations.
 * On the first RefreshData it counts primary and repeat tickets into the two spinners and rebuilds
 * break rows from break tickets. Later refreshes only reapply the EPGU-mode restrictions. Adding,
 * editing, deleting, swapping and recalculating tickets each go through RegistrationEntryProcess
 * or a ticket Save and end with DoRefresh. When a process returns false, its last info text is
 * shown. Save writes only the edited place and times.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class WorkScheduleItemForm : AKUZDataForm
    {
        public WorkScheduleItemForm()
        {
            InitializeComponent();
            // The designer leaves both NumericUpDown controls at their default maximum of 100.
            // Assigning a larger count in RefreshData would then throw, so the ceiling is raised
            // to the largest int, which also matches the Convert.ToInt32 used when recalculating.
            PrimaryCount.Maximum = Int32.MaxValue;
            SecondaryCount.Maximum = Int32.MaxValue;
        }

        /// <summary>
        /// Casts the form's bound object on every access, so every handler reads and writes
        /// whatever DataObjectAtPath holds at that moment.
        /// </summary>
        private WORK_SCHEDULE_ITEM WorkScheduleItem
        {
            get { return (WORK_SCHEDULE_ITEM)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control gets its data path before Connect, so the binding knows what to load. All
        /// paths except the card number start at the schedule item.
        /// </summary>
        protected override void CustomInitControls()
        {
            DaysOfWeekLabel.SetDataPath(new Path(WORK_SCHEDULE_ITEM.sipDaysOfWeek, ENUMS.siaShortName));
            Connect(DaysOfWeekLabel);

            // The work-date label shows an expression named "date" that formats the item's work
            // date as "dd MMM yy", rather than the raw attribute.
            WorkDateLabel.SetDataPath(new StepLexem("date", new Str(WORK_SCHEDULE_ITEM.siaWorkDate, "dd MMM yy", null)));
            Connect(WorkDateLabel);

            PostFIOLabel.SetDataPath(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, BaseObject.SSDisplayName));
            Connect(PostFIOLabel);

            TimeBeginDateBox.SetDataPath(WORK_SCHEDULE_ITEM.siaTimeBegin);
            // The designer sets these boxes up for date entry; this switches them to time-of-day
            // input shown as HH:mm without the picker button.
            TimeBeginDateBox.DateTimeFormat = "HH:mm";
            TimeBeginDateBox.EditTextInShortDateFromat = false;
            TimeBeginDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            Connect(TimeBeginDateBox);

            TimeEndDateBox.SetDataPath(WORK_SCHEDULE_ITEM.siaTimeEnd);
            TimeEndDateBox.DateTimeFormat = "HH:mm";
            TimeEndDateBox.EditTextInShortDateFromat = false;
            TimeEndDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            Connect(TimeEndDateBox);

            PlaceLinkBox.SetDataPath(WORK_SCHEDULE_ITEM.sipPlace);
            Connect(PlaceLinkBox);

            cTalonTotalLabel.SetDataPath(WORK_SCHEDULE_ITEM.siacTalonTotal);
            Connect(cTalonTotalLabel);

            cTalonIssueLabel.SetDataPath(WORK_SCHEDULE_ITEM.siacTalonIssue);
            Connect(cTalonIssueLabel);

            DistributionDbcComboBox.SetDataPath(WORK_SCHEDULE_ITEM.sichDistribution);
            Connect(DistributionDbcComboBox);

            // The breaks grid gets three columns: a reason combo and begin/end time boxes. Each
            // delegate runs on the cell control the grid creates for that column, giving it the
            // same HH:mm time setup as the header boxes.
            FreeTimesDbcDataGrid.SetDataPath(WORK_SCHEDULE_ITEM.sicScheduleFreetimes);
            FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(SCHEDULE_FREETIME.sichReason, typeof(DbcComboBoxTbl),
                delegate(PriteTra.UI.Common.IDataControl dc)
                {
                    // инициализация DataControl'а
                    DbcComboBoxTbl dcbt = (DbcComboBoxTbl)dc;
                    dcbt.Height = 18;
                    dcbt.EnumAutoFillMode = false;
                    dcbt.ChoiceAttributeMode = true;
                    dcbt.DropDownStyle = ComboBoxStyle.DropDownList;
                }) { HeaderText = "Тип", Width = 160 });
            FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(SCHEDULE_FREETIME.siaBeginTime, typeof(VCLibDateBox), 
                delegate(PriteTra.UI.Common.IDataControl dc)
                {
                    // инициализация DataControl'а
                    VCLibDateBox vdb = (VCLibDateBox)dc;
                    vdb.EditTextInShortDateFromat = false;
                    vdb.InputDateFormat = VCLibDateBox.InputFormat.Time;
                    vdb.DateTimeFormat = "HH:mm";
                    vdb.ButtonVisible = false;
                }) { HeaderText = "Начало приема", Width = 100 });
            FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(SCHEDULE_FREETIME.siaEndTime, typeof(VCLibDateBox),
                delegate(PriteTra.UI.Common.IDataControl dc)
                {
                    // инициализация DataControl'а
                    VCLibDateBox vdb = (VCLibDateBox)dc;
                    vdb.EditTextInShortDateFromat = false;
                    vdb.InputDateFormat = VCLibDateBox.InputFormat.Time;
                    vdb.DateTimeFormat = "HH:mm";
                    vdb.ButtonVisible = false;
                }) { HeaderText = "Окончание", Width = 100 });
            Connect(FreeTimesDbcDataGrid);

            ticketListView.SetDataPath(WORK_SCHEDULE_ITEM.sicTickets);
            // This overrides the designer's single selection. The delete handler works on the
            // whole selected set, while open, up/down and the context menu use only
            // SelectedObject.
            ticketListView.MultiSelect = true;
            PathsList attr = new PathsList();
            // These attributes fill the seven designer columns in order: number, time, ticket
            // type, EPGU type, EPGU age, patient, length. If one is added or moved, the columns
            // must be changed to match.
            attr.Add(TICKET.siaDisplayNumber);
            attr.Add(TICKET.siaTicketTime);
            attr.Add(TICKET.sichTicketType);
            attr.Add(TICKET.sichEPGUType);
            attr.Add(TICKET.sichEPGUAge);
            attr.Add(new Path(TICKET.sipEntryBase, BaseObject.SSDisplayName));
            attr.Add(TICKET.siaTimeLength);
            ticketListView.Attributes = attr;
            // Rows are ordered by ticket time and then by ticket number.
            ticketListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(TICKET.siaTicketTime, false).Add(TICKET.siaNumber, false));
            Connect(ticketListView);
            ticketListView.SmallImageList = null;
            ticketListView.StyleType = "COLOR_TYPE";

            // The path starts at a ticket and casts its entry to ENTRY_TO_DOCTOR_INSPECTION to
            // reach the ambulance card number. The box is connected to the ticket list rather than
            // the form, so the path is resolved from the list's ticket and not from the schedule
            // item.
            CardNumberTextBox.SetDataPath(new Path(TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            ticketListView.Connect(CardNumberTextBox);
        }

        /// <summary>
        /// Builds the attribute set fetched with the item.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // The stored breaks collection is not fetched. The break rows the grid shows are built
            // from break tickets on the first refresh instead.
            int i = pc.GetIndexOf(WORK_SCHEDULE_ITEM.sicScheduleFreetimes);
            pc.RemoveAt(i);
            // Work date and Moment are used when a new ticket gets its default time and length in
            // ticketListView_OnAdd.
            pc.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
            pc.Add(WORK_SCHEDULE_ITEM.siaMoment);

            // от ресурса получаем ветку
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch));
            // от ресурса получаем количество талонов с одного слота
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaReservedTimeForSlot));
            // от ресурса получаем врача
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaDoctorID));
            // от ресурса получаем IdRes
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaFerResourceID));
            // от ресурса через ветку получаем токен
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
            // от ресурса через заведение получаем идентифкатор ЦКА
            pc.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaid));

            // The branch path fetched here is the one PlaceLinkBox_OnSelecting reads to filter
            // places.
            return pc;
        }

        /// <summary>
        /// Guards the one-time rebuild. Without it, every DoRefresh would append another full set
        /// of break rows and reset the spinners to the stored counts, discarding what the user
        /// typed.
        /// </summary>
        private bool FirstRefresh = true;
        public override void RefreshData()
        {
            if (FirstRefresh)
            {
                // Пересоздаем перерывы из талонов
                WorkScheduleItem.Tickets.Sort(new PathsList(TICKET.siaTicketTime, TICKET.siaDisplayNumber));
                // pc counts tickets of type 1 and sc tickets of type 2. Any other type value is
                // counted in neither.
                int pc = 0;
                int sc = 0;
                for (int i = 0; i < WorkScheduleItem.Tickets.Count; i++)
                {
                    TICKET ticket = (TICKET)WorkScheduleItem.Tickets[i];
                    switch (ticket.TicketType)
                    {
                        case 1/*Первоначальный*/:
                            pc++;
                            break;
                        case 2/*Повторный*/:
                            sc++;
                            break;
                    }

                    // Перерывы
                    if (ticket is FREETIME_TICKET)
                    {
                        // Each break ticket becomes a new break row. Its reason is the ticket's
                        // type value and it starts at the ticket's time.
                        SCHEDULE_FREETIME sft = (SCHEDULE_FREETIME)WorkScheduleItem.ScheduleFreetimes.AddNewChild();
                        sft.Reason.Value = ticket.TicketType;
                        sft.BeginTime.Value = ticket.TicketTime.Value;
                        // The last ticket has no successor, so its break runs to the item's end
                        // time. Example: break at 23:30, end at 00:30 gives −1380 minutes; adding
                        // 1440 gives 60, so the break ends at 00:30 the next day.
                        if (i == WorkScheduleItem.Tickets.Count - 1) // последний в коллекции
                        {
                            if (WorkScheduleItem.TimeEnd.IsNull)
                            {
                                // With no end time the break end stays null. IsValid then rejects
                                // the form until an end is entered.
                                sft.EndTime.IsNull = true;
                            }
                            else
                            {
                                int ftMinutes = (int)(WorkScheduleItem.TimeEnd.Value.TimeOfDay - ticket.TicketTime.Value.TimeOfDay).TotalMinutes;
                                sft.EndTime.Value = sft.BeginTime.Value.AddMinutes(ftMinutes < 0 ? ftMinutes + 1440 : ftMinutes);
                            }
                        }
                        else // не последний в коллекции
                        {
                            // A break lasts until the next ticket in time order, which is why the
                            // tickets are sorted first. Example: break at 11:00, next ticket at
                            // 11:20 gives an 11:00–11:20 break. A day is added to the length
                            // when the next time of day is earlier, as happens when the day runs
                            // past midnight.
                            int ftMinutes = (int)(((TICKET)WorkScheduleItem.Tickets[i + 1]).TicketTime.Value.TimeOfDay - ticket.TicketTime.Value.TimeOfDay).TotalMinutes;
                            sft.EndTime.Value = sft.BeginTime.Value.AddMinutes(ftMinutes < 0 ? ftMinutes + 1440 : ftMinutes);
                        }
                    }

                }
                // Assigned after the loop, and only on the first refresh. The raised maximum from
                // the constructor keeps large counts from throwing.
                PrimaryCount.Value = pc;
                SecondaryCount.Value = sc;
                // A missing or null distribution is given the value 1 before the combo box is
                // bound to it by base.RefreshData.
                if (!WorkScheduleItem.Distribution.HasValue || WorkScheduleItem.Distribution.IsNull) WorkScheduleItem.Distribution.Value = 1;

                FirstRefresh = false;
            }

            // 200908310918
            bool epguMode = RESOURCE.IsEpguMode(WorkScheduleItem.WorkSchedule.Resource);
            // The warning label follows the mode on every refresh. In EPGU mode, distribution
            // becomes read-only and the swap buttons are disabled.
            EPGULabel.Visible = epguMode;
            if (epguMode)
            {
                // Режим ЕПГУ - запрещаем распределять талоны и перемещать их по времени
                DistributionDbcComboBox.ForceReadOnly = true;
                upButton.Enabled = false;
                downButton.Enabled = false;
            }

            // Runs last, so the bound controls load after the breaks and the default distribution
            // are in place.
            base.RefreshData();
        }

        /// <summary>
        /// Ignores dirty notifications from the framework. _IsDirty changes only in
        /// ImpControls_OnEdited, which sets it, and in the recalculation button, which clears it.
        /// </summary>
        public override void SetDirty()
        {
            // void
        }

        /// <summary>
        /// Saves through the object returned by GetTheSame, copying onto it only what was edited on
        /// this form: the place, if its field was edited, and each time, if it was edited. Tickets
        /// are saved by their own handlers, not here.
        /// </summary>
        protected override void Save()
        {
            WORK_SCHEDULE_ITEM wsi = (WORK_SCHEDULE_ITEM)WorkScheduleItem.GetTheSame();
            if (WorkScheduleItem.Fields["Place"].WasEdited) wsi.Place = WorkScheduleItem.Place;
            if (WorkScheduleItem.TimeBegin.WasEdited) wsi.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin));
            if (WorkScheduleItem.TimeEnd.WasEdited) wsi.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd));
            wsi.Save();
        }

        /// <summary>
        /// In EPGU mode an item that has tickets must have both times. Every break row must have a
        /// begin and an end. The first failure shows a warning and returns false, and base.IsValid
        /// runs only when all of these pass.
        /// </summary>
        public override bool IsValid()
        {
            // 200908310918
            if (WorkScheduleItem.Tickets.Count > 0 && RESOURCE.IsEpguMode(WorkScheduleItem.WorkSchedule.Resource))
            {
                // Режим ЕПГУ - проверка указанных времен
                if (WorkScheduleItem.TimeBegin.IsNull || WorkScheduleItem.TimeEnd.IsNull)
                {
                    MessageBox.Show(this, "Укажите время начала/окончания приема.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            foreach (SCHEDULE_FREETIME ft in WorkScheduleItem.ScheduleFreetimes)
            {
                if (!ft.BeginTime.HasValue || ft.BeginTime.IsNull)
                {
                    MessageBox.Show(this, "В коллекции перерывов не указано поле Начало приема.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (!ft.EndTime.HasValue || ft.EndTime.IsNull)
                {
                    MessageBox.Show(this, "В коллекции перерывов не указано поле Окончание приема.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return base.IsValid();
        }

        /// <summary>
        /// Needs both times, because the default ticket time and the next-day rule below are
        /// derived from them.
        /// </summary>
        private void ticketListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (WorkScheduleItem.TimeBegin.IsNull || WorkScheduleItem.TimeEnd.IsNull)
            {
                MessageBox.Show(this, "Не указаны время начала/окончания приема.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // создаем талоны
            TICKET ticket = (PRIMARY_TICKET)BaseObject.GetInstance("AKUZ.PRIMARY_TICKET", true);
            // The new ticket is a primary ticket with category 2 and the next number from the
            // item. Its default time is the work date plus the begin time of day, and its length
            // is Moment when that is set.
            ticket.WorkScheduleItem = WorkScheduleItem.GetTheSame(ticket.Apartment);
            ticket.Category.Value = 2;
            ticket.Number.Value = WorkScheduleItem.GetNextNumber(2, true);
            ticket.TicketTime.Value = WorkScheduleItem.WorkDate.Value.Add(WorkScheduleItem.TimeBegin.Value.TimeOfDay);
            if (!WorkScheduleItem.Moment.IsNull) ticket.TimeLength.Value = WorkScheduleItem.Moment.Value;
            // A null result from the modal form means the user cancelled, and nothing is saved.
            ticket = (TICKET)OpenFormProcess.OpenModal(ticket);
            if (ticket != null)
            {
                // Times of day earlier than the begin time are placed on the next day, so spans
                // past midnight keep their order. Example: with a 20:00 begin, 01:15 becomes the
                // work date plus one day at 01:15, while 21:00 stays on the work date.
                if (ticket.TicketTime.Value.TimeOfDay < WorkScheduleItem.TimeBegin.Value.TimeOfDay)
                {
                    ticket.TicketTime.Value = WorkScheduleItem.WorkDate.Date.AddDays(1).Add(ticket.TicketTime.Value.TimeOfDay);
                }
                else
                {
                    ticket.TicketTime.Value = WorkScheduleItem.WorkDate.Date.Add(ticket.TicketTime.Value.TimeOfDay);
                }
                // When either time was edited on the form, both current times are copied onto the
                // item the ticket refers to before the ticket is saved.
                if (WorkScheduleItem.TimeBegin.WasEdited || WorkScheduleItem.TimeEnd.WasEdited) ticket.WorkScheduleItem.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin));
                if (WorkScheduleItem.TimeBegin.WasEdited || WorkScheduleItem.TimeEnd.WasEdited) ticket.WorkScheduleItem.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd));
                // A new IntID is generated just before the first save.
                ticket.IntID.Value = GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID", null);
                ticket.Save();
                DoRefresh();
            }
        }

        /// <summary>
        /// Deletes the selected tickets in one process call.
        /// </summary>
        private void ticketListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                if (e.DataObjects.Count > 0)
                {
                    // If any selected ticket has an entry, the whole batch is refused and nothing
                    // is deleted.
                    foreach (TICKET ticket in e.DataObjects)
                    {
                        if (ticket.EntryBase != null)
                        {
                            MessageBox.Show("На выделенный талон есть запись!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // The confirmation text changes for one ticket versus many; the plural form
                    // adds the count on a new line.
                    string bodyText = e.DataObjects.Count == 1 ?
                        "Вы действительно хотите удалить выделенный объект?" :
                        string.Format("Вы действительно хотите удалить выделенные объекты?{0}(количество объектов: {1})", Environment.NewLine, e.DataObjects.Count);
                    if (MessageBox.Show(bodyText, "Подтверждение удаления объекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!PELVETEC.Processes.RegistrationEntryProcess.DeleteTickets(WorkScheduleItem.WorkSchedule.Resource, new PriteTra.Common.QueryResult((IEnumerable<BaseObject>)e.DataObjects)))
                        {
                            string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                            if (info != null) MessageBox.Show(this, info, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Refreshes after every confirmed attempt, whether or not the delete
                        // succeeded. Only a No answer skips the refresh.
                        DoRefresh();
                    }
                }
            }
            finally
            {
                // The event is marked handled on every path: the early return, a No answer, or an
                // exception from the process.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recalculates tickets from the spinner counts. It runs only for an item that already
        /// exists and passes IsValid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!WorkScheduleItem.IsNew && IsValid())
            {
                WORK_SCHEDULE_ITEM wsiToRecalc = WorkScheduleItem;
                wsiToRecalc.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin));
                wsiToRecalc.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd));
                wsiToRecalc.Place = WorkScheduleItem.Place;
                // Пересчет талонов
                if (!PELVETEC.Processes.RegistrationEntryProcess.RunRecalcTicketsProcess(wsiToRecalc.WorkSchedule.Resource, wsiToRecalc, Convert.ToInt32(PrimaryCount.Value), Convert.ToInt32(SecondaryCount.Value)))
                {
                    string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (info != null) MessageBox.Show(this, info, "Пересчет талонов", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The dirty flag is cleared and the form refreshed whether or not the
                // recalculation succeeded.
                _IsDirty = false;
                DoRefresh();
            }
        }

        private void addTicketLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Delegates to the list's AddObject.
            ticketListView.AddObject();
        }

        /// <summary>
        /// Only a ticket without an entry can move.
        /// </summary>
        private void upButton_Click(object sender, EventArgs e)
        {
            TICKET ticket = (TICKET)ticketListView.SelectedObject;
            if (ticket != null && ticket.EntryBase == null)
            {
                int index = WorkScheduleItem.Tickets.IndexOf(ticket);
                TICKET ticketReplacer = null;
                // Walks back through the Tickets collection and skips booked tickets. Example:
                // with free A, booked B and the selected free C, C is swapped with A. When no
                // earlier free ticket exists, nothing happens.
                for (int i = index - 1; i >= 0; i--)
                {
                    TICKET ticketTmp = (TICKET)WorkScheduleItem.Tickets[i];
                    if (ticketTmp.EntryBase == null)
                    {
                        ticketReplacer = ticketTmp;
                        break;
                    }
                }
                if (ticketReplacer != null)
                {
                    // The swap is done by the process using both ticket IDs; the form only
                    // refreshes afterwards.
                    if (!PELVETEC.Processes.RegistrationEntryProcess.RunSwapTicketsProcess(WorkScheduleItem.WorkSchedule.Resource, ticket.TicketID.Value, ticketReplacer.TicketID.Value))
                    {
                        string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                        if (info != null) MessageBox.Show(this, info, "Ошибка изменения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Mirror of upButton_Click: finds the nearest later ticket without an entry and swaps with
        /// it.
        /// </summary>
        private void downButton_Click(object sender, EventArgs e)
        {
            TICKET ticket = (TICKET)ticketListView.SelectedObject;
            if (ticket != null && ticket.EntryBase == null)
            {
                int index = WorkScheduleItem.Tickets.IndexOf(ticket);
                TICKET ticketReplacer = null;
                for (int i = index + 1; i < WorkScheduleItem.Tickets.Count; i++)
                {
                    TICKET ticketTmp = (TICKET)WorkScheduleItem.Tickets[i];
                    if (ticketTmp.EntryBase == null)
                    {
                        ticketReplacer = ticketTmp;
                        break;
                    }
                }
                if (ticketReplacer != null)
                {
                    if (!PELVETEC.Processes.RegistrationEntryProcess.RunSwapTicketsProcess(WorkScheduleItem.WorkSchedule.Resource, ticket.TicketID.Value, ticketReplacer.TicketID.Value))
                    {
                        string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                        if (info != null) MessageBox.Show(this, info, "Ошибка изменения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Runs each time a place is being chosen. It limits the choice to visit places of the
        /// branch of the item's resource, read through the path fetched in GetRequiredAttributes.
        /// </summary>
        private void PlaceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            PlaceLinkBox.HiddenFilter = new Criterion(AKUZ.Entities.VISIT_PLACE.sipBranch,
                new BaseObjectOperand((BaseObject)WorkScheduleItem.GetAttribute(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch)), null));
        }

        /// <summary>
        /// Selects the whole text on entry so that typing replaces the count.
        /// </summary>
        private void PrimaryCount_Enter(object sender, EventArgs e)
        {
            PrimaryCount.Select(0, PrimaryCount.Text.Length);
        }

        private void SecondaryCount_Enter(object sender, EventArgs e)
        {
            SecondaryCount.Select(0, SecondaryCount.Text.Length);
        }

        /// <summary>
        /// Edits one ticket. It needs both times for the same reason as adding does.
        /// </summary>
        private void ticketListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if (WorkScheduleItem.TimeBegin.IsNull || WorkScheduleItem.TimeEnd.IsNull)
            {
                MessageBox.Show(this, "Не указаны время начала/окончания приема.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TICKET ticket = (TICKET)ticketListView.SelectedObject;
            // A ticket that already has an entry cannot be edited here; the context menu's rewrite
            // commands are the path for those.
            if (ticket.EntryBase != null)
            {
                MessageBox.Show("На выделенный талон есть запись!", "Редактирование талона", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The ticket form opens on the object returned by GetTheSame. It receives the ticket
            // type as its mode and this form as its owner, and its result is read from the
            // DefaultResult key. A null result means the user cancelled.
            Process process = OpenFormProcess.Create(ticket.GetTheSame(), true);
            process.SetParameterValue("Mode", ticket.TicketType);
            process.SetDataValue("Owner", this);

            ticket = (TICKET)process.Run()["UIProcessParameters.DefaultResult"];
            if (ticket != null)
            {
                // Same next-day rule as in ticketListView_OnAdd, applied to the edited time.
                if (ticket.TicketTime.Value.TimeOfDay < WorkScheduleItem.TimeBegin.Value.TimeOfDay)
                {
                    ticket.TicketTime.Value = WorkScheduleItem.WorkDate.Date.AddDays(1).Add(ticket.TicketTime.Value.TimeOfDay);
                }
                else
                {
                    ticket.TicketTime.Value = WorkScheduleItem.WorkDate.Date.Add(ticket.TicketTime.Value.TimeOfDay);
                }
                if (WorkScheduleItem.TimeBegin.WasEdited || WorkScheduleItem.TimeEnd.WasEdited) ticket.WorkScheduleItem.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeBegin));
                if (WorkScheduleItem.TimeBegin.WasEdited || WorkScheduleItem.TimeEnd.WasEdited) ticket.WorkScheduleItem.SetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd, WorkScheduleItem.GetAttribute(WORK_SCHEDULE_ITEM.siaTimeEnd));
                // Unlike a new ticket, an edited ticket is saved through SaveTicket together with
                // the resource. Any failure info is shown, and the form refreshes either way.
                if (!PELVETEC.Processes.RegistrationEntryProcess.SaveTicket(WorkScheduleItem.WorkSchedule.Resource, ticket))
                {
                    string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (info != null) MessageBox.Show(this, info, "Ошибка удаления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                DoRefresh();
            }
        }

        /// <summary>
        /// Both rewrite commands are enabled only when the selected ticket has an entry, and the
        /// second command always matches the first.
        /// </summary>
        private void EntryContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            TICKET ticket = (TICKET)ticketListView.SelectedObject;
            RewriteEntryToolStripMenuItem.Enabled = ticket != null && ticket.EntryBase != null;
            RewriteEntryDelToolStripMenuItem.Enabled = RewriteEntryToolStripMenuItem.Enabled;
        }

        /// <summary>
        /// Rebooks the selected ticket's entry. The entry is fetched with the attributes the
        /// rewrite form needs.
        /// </summary>
        private void EntryContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TICKET ticket = ticketListView.SelectedObject as TICKET;
            if (ticket != null && ticket.EntryBase != null)
            {
                ENTRY_BASE eb = (ENTRY_BASE)ticket.EntryBase.GetTheSame();
                eb.FetchAttributes = EntryAmbulanceForm.GetEntryRewriteAttributes(eb);
                eb.Fetch();

                // 201004071427
                if (eb.EntryDate.Value < LocalConfiguration.GetDateTime().Date)
                {
                    MessageBox.Show("Невозможно перезаписать на другое время старые записи!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Process process = new Process("OpenDoRegistryForm", eb);
                // The DeleteTicket flag is true only for the "with ticket deletion" item. The
                // speciality code, and for service entries the medical service ID, are passed
                // along with the form's context.
                process.SetDataValue("DeleteTicket", e.ClickedItem == RewriteEntryDelToolStripMenuItem);
                // специальность врача
                process.SetDataValue("AKUZ.SPECIALITY", eb.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode)));
                // идентификатор услуги
                if (eb is ENTRY_TO_MEDSERVICE)
                    process.SetDataValue("AKUZ.MEDICAL_SERVICE", eb.GetAttributeAsString(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID)));
                process.SetParameterValue("Context", Context);
                // The form refreshes only when the registry process returns a result.
                if (process.Run()[process] != null)
                {
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Wired to the begin time, the end time and the place box. Edits in these three controls
        /// mark the form dirty, because SetDirty ignores the framework's notifications.
        /// </summary>
        private void ImpControls_OnEdited(object sender, EventArgs e)
        {
            _IsDirty = true;
        }
    }
}
