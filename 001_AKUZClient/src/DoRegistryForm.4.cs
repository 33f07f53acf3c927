/*
 * Event handlers for the registry form: a user picks a schedule day to book the current Entry,
 * switches branch, acts on booked tickets through context menus, moves between days and weeks, and
 * sends patients to a waiting list. The handlers share form state: RegistryData (MO, branch, mode,
 * resource IDs), Entry, CurrentRR, the week combo comboBox1, and the internalRefresh and
 * lockDayOfWeek flags that keep nested selection changes from re-running work. A branch change
 * replaces RegistryData and reloads the form's DataObject through GetRegistryProcess before
 * DoRefresh. Day navigation goes through SelectDay, which changes the week in comboBox1 when the
 * target day lies outside the shown week. Most handlers that change an entry end by calling
 * UpdateWorkScheluleItem(CurrentRR, false) so the schedule shows current ticket counts.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Description;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Processes;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Processes.UI;

using Utils = AKUZ.Client.Utils;
using DataObject = VCLib.SDProcessing.DataObject;
using PriteTra.Controls.SimpleControls;
using PriteTra.UI.Input;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма работы с регистратурой.
    /// </summary>
    public partial class DoRegistryForm : AKUZDataForm, IComparer
    {
        #region Методы

        /// <summary>
        /// Picks the place code stored on a new entry: the "doctor" context always gives Doctor;
        /// otherwise the static EntryByCall flag chooses Callcenter over Registry.
        /// </summary>
        private int GetEntryPlace()
        {

            if (Context == "doctor")
                return (int)ENTRY_BASE.OperatorEntryPlace.Doctor;

            if (!DoRegistryForm.EntryByCall)
                return (int)ENTRY_BASE.OperatorEntryPlace.Registry;
            else
                return (int)ENTRY_BASE.OperatorEntryPlace.Callcenter;

        }

        #endregion Методы

        #region Обработчики событий

        private void WorkScheluleItemListView_ItemActivate(object sender, EventArgs e)
        {
            // Ignores the activation when no day is selected, when the entry is remote, or when an
            // existing entry whose ticket is already saved is being edited.
            if (WorkScheluleItemListView.SelectedItems.Count == 0
                || Entry is REMOTE_ENTRY
                || Entry != null && !Entry.IsNew && Entry.Ticket != null && !Entry.Ticket.IsNew) //редактирование существующей записи
                return;

            // Booking is only allowed in the MO of the local configuration; any other MO shown in
            // RegistryData gets a refusal.
            if (LocalConfiguration.LpuMain.Code.Value != RegistryData.LpuCode)
            {
                MessageBox.Show(this, "У Вас недостаточно прав для записи в указанную МО.\nЗа дополнительными сведениями обращайтесь к администратору системы.",
                    "Запись в \"" + RegistryData.DisplayName + "\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataObject wsi = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
            // Rows without both TimeBegin and TimeEnd cannot be booked and are skipped silently.
            if (!wsi.Contains("TimeBegin") || !wsi.Contains("TimeEnd"))
                return;

            // Refuses only when Available is present and both Available and FreeTickets are zero
            // or less; for example Available 0 with FreeTickets 2 still proceeds to booking.
            if (wsi.Contains("Available") && wsi.GetInt("Available") <= 0 && wsi.GetInt("FreeTickets") <= 0)
            {
                MessageBox.Show(this, "На указанную дату нет талонов для записи.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The row's ID field is the Guid of the schedule item whose tickets are booked.
            WORK_SCHEDULE_ITEM wsItem = (WORK_SCHEDULE_ITEM)BaseObject.GetInstance("AKUZ.WORK_SCHEDULE_ITEM", new Guid(wsi.GetString("ID")));
            // Passed to the booking process as false on this path.
            bool tempTicket = false;
            if (Entry != null)
            {
                // A false return means the booking failed; the explanation comes from the
                // process's last info and last entry error.
                if (!PELVETEC.Processes.RegistrationEntryProcess.Run((RESOURCE)BaseObject.GetInstance("AKUZ.RESOURCE", CurrentRR.ResourceID.Value), Entry, wsItem, tempTicket))
                {
                    string info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;

                    // The entry error is appended after a blank line; when info is null and only
                    // the error exists, the concatenation still yields a non-null message starting
                    // with two line breaks.
                    string errMes = PELVETEC.Processes.RegistrationEntryProcess.GetLastEntryError();
                    if (errMes != null)
                        info += Environment.NewLine + Environment.NewLine + errMes;

                    // With neither info nor an error nothing is shown, and the handler falls
                    // through to the final schedule refresh.
                    if (info != null)
                        MessageBox.Show(this, info, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (Entry is ENTRY_PRE)
                {
                    //обновление расписания, во избежании ошибки "запись на указанную дату невозможна"...
                    UpdateWorkScheluleItem(CurrentRR, false);
                    // Button2 (No) is the default, so pressing Enter closes the form instead of
                    // starting another booking.
                    if (DialogResult.Yes == MessageBox.Show(this, "Запись произведена, хотите записать еще?",
                        "Пациент " + ((ENTRY_PRE)Entry).PatientName.Value,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        // A fresh pre-entry carries over only the patient name, so the next
                        // booking for the same patient starts from a blank entry.
                        ENTRY_PRE newEntry = (ENTRY_PRE)BaseObject.GetInstance("AKUZ.ENTRY_PRE", true);
                        newEntry.PatientName.Value = ((ENTRY_PRE)Entry).PatientName.Value;
                        // Replacing Entry keeps the form open for the next booking; the early
                        // return skips the second refresh because the schedule was already updated
                        // above.
                        Entry = newEntry;
                        // The new entry has no place yet, so it is set the same way as the first
                        // one.
                        Entry.EntryPlace.Value = GetEntryPlace();
                        return;
                    }
                    else
                    {
                        // Declining further bookings closes the form.
                        CloseFormProcess.Run(this);
                        return;
                    }
                }
                else
                {
                    // Any other successful entry type closes the form at once, without offering a
                    // repeat booking.
                    CloseFormProcess.Run(this);
                    return;
                }
            }
            else
            {
                // With no entry to book, the schedule item is opened for viewing in a modal form;
                // the list is refreshed afterwards in case it was changed there.
                OpenFormProcess.OpenModal(wsItem);
            }
            UpdateWorkScheluleItem(CurrentRR, false);
        }

        private void BranchStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set while code changes the week or branch selection itself, so this handler does not
            // reload data in the middle of that change.
            if (internalRefresh)
                return;

            LpuBranchComboItem linkBranchItem = BranchStripComboBox.SelectedItem as LpuBranchComboItem;
            if (linkBranchItem != null)
            {
                // The branch address is shown as the combo's tooltip.
                BranchToolTip.SetToolTip(BranchStripComboBox.Control, linkBranchItem.Address);
                // A null code is the item for all branches of the MO.
                if (linkBranchItem.Code == null)
                {
                    // EvveVik holds RegistryData items per branch; for all branches their resource
                    // IDs for the current MO are merged into a new RegistryData without a branch,
                    // e.g. lists {1, 2} and {3} give {1, 2, 3}; duplicates are kept.
                    if (EvveVik != null && EvveVik.Length > 0)
                    {
                        RegistryData rd = new RegistryData();
                        rd.LpuCode = RegistryData.LpuCode;
                        rd.LpuName = RegistryData.LpuName;
                        rd.Mode = RegistryData.Mode;
                        rd.ResourceIDs = new System.Collections.Generic.List<int>();

                        foreach (RegistryData rd2 in EvveVik)
                            if (rd2.LpuCode == RegistryData.LpuCode && rd2.ResourceIDs != null)
                                foreach (int id in rd2.ResourceIDs)
                                    rd.ResourceIDs.Add(id);

                        RegistryData = rd;
                    }
                    else
                    {
                        // Without EvveVik the existing RegistryData is kept and only its branch is
                        // cleared.
                        RegistryData.BranchCode = null;
                        RegistryData.BranchName = null;
                    }
                }
                else if (EvveVik != null && EvveVik.Length > 0)
                {
                    RegistryData rd = null;
                    foreach (RegistryData rd2 in EvveVik)
                    {
                        // Takes the first EvveVik item for the same MO and the chosen branch code.
                        if (rd2.LpuCode == RegistryData.LpuCode && rd2.BranchCode == linkBranchItem.Code)
                        {
                            rd = rd2;
                            break;
                        }
                    }

                    if (rd != null)
                    {
                        // The found item itself becomes RegistryData, so it is given the current
                        // mode before the swap.
                        rd.Mode = RegistryData.Mode;
                        RegistryData = rd;
                    }
                    else
                    {
                        // No matching item means the patient has no attachment in that branch;
                        // after the warning a bare RegistryData for the branch is used, with no
                        // resource list set here.
                        MessageBox.Show("У пациента отсутствует прикрепление в данном филиале.",
                            "Запись к участковому врачу", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        rd = new RegistryData();
                        rd.LpuCode = RegistryData.LpuCode;
                        rd.LpuName = RegistryData.LpuName;
                        rd.Mode = RegistryData.Mode;
                        rd.BranchCode = linkBranchItem.Code;
                        rd.BranchName = linkBranchItem.Text;

                        RegistryData = rd;
                    }
                }
                else
                {
                    // Without EvveVik the branch is simply written into the current RegistryData.
                    RegistryData.BranchCode = linkBranchItem.Code;
                    RegistryData.BranchName = linkBranchItem.Text;
                }

                // When EvveVik is in use but the chosen RegistryData has no resource IDs, the
                // form's data is cleared instead of queried, so DoRefresh shows nothing to book.
                if (EvveVik != null && EvveVik.Length > 0 && RegistryData.ResourceIDs == null)
                    this.DataObject = null;
                else
                    this.DataObject = GetRegistryProcess.Run(RegistryData);

                DoRefresh();
            }
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            if (WorkScheluleItemListView.SelectedItems.Count > 0)
            {
                DataObject wsi = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;

                // Prints the "TicketsEntries" report for the schedule item of the selected day,
                // loaded by the Guid in the row's ID field.
                Utils.Print(BaseObject.GetInstance("AKUZ.WORK_SCHEDULE_ITEM", new Guid(wsi.GetString("ID"))), "TicketsEntries", RegistryClientModule.ReportsPrintMode, true);
            }
        }

        private void EntryContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            LPU_MAIN lpu;
            // With the call-center module loaded and AnyMO set, its current MO is used, falling
            // back to the local one when that is null.
            if (!CallCenterClientModule.IsLoaded() || !CallCenterClientModule.AnyMO)
                lpu = LocalConfiguration.LpuMain;
            else
                lpu = CallCenterClientModule.CurrentLpuMain ?? LocalConfiguration.LpuMain;
            
            // The menu opens only for a selected ticket in that MO; ItemClicked relies on this to
            // read SelectedItems[0] without checking.
            if (TicketsListView.SelectedItems.Count == 0 || lpu.Code.Value != RegistryData.LpuCode)
            {
                e.Cancel = true;
                return;
            }

            // Hidden by default and shown below only for pre-entries and EPGU entries that pass
            // the creator and kind check.
            EntryPreToolStripMenuItem.Visible = false;
            DataObject curTi = (DataObject)TicketsListView.SelectedItems[0].Tag;

            // Rows without EntryType have no entry to act on, so every action is disabled in the
            // else branch.
            if (curTi.Contains("EntryType"))
            {
                // A missing IsReserve counts as 0; only the value 1 marks the ticket as reserved
                // and blocks deletion.
                int isReserve = curTi.Contains("IsReserve") ? curTi.GetInt("IsReserve") : 0;
                bool reserved = isReserve == 1;

                // EntryType is an object description number; its Name is the entity name the
                // checks below compare against.
                IObjectDescription od = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(curTi.GetInt("EntryType"));
                string entName = od.Name;

                OpenCardToolStripMenuItem.Enabled = entName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"
                    || entName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE"
                    || entName == "AKUZ.ENTRY_TO_MEDSERVICE"
                    || entName == "AKUZ.ENTRY_DISPANSERISATION"
                    || entName == "AKUZ.CLINIC_EXAMINATION_ENTRY";
                // Pre-entries can be printed only when IsReserve is 2 or 3.
                PrintToolStripMenuItem.Enabled = entName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"
                    || entName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE"
                    || entName == "AKUZ.ENTRY_TO_MEDSERVICE"
                    || entName == "AKUZ.ENTRY_DISPANSERISATION" 
                    || (entName == "AKUZ.ENTRY_PRE" && (isReserve == 2 || isReserve == 3));
                
                DeleteEntryToolStripMenuItem.Enabled = (entName == "AKUZ.ENTRY_PRE" || entName == "AKUZ.EPGU_ENTRY"
                    || entName == "AKUZ.CLINIC_EXAMINATION_ENTRY") && !reserved;

                if (entName == "AKUZ.ENTRY_PRE" || entName == "AKUZ.EPGU_ENTRY")
                {
                    // Loads only the creator user and entry kind, the two fields the check below
                    // needs.
                    var ent = (ENTRY_BASE)BaseObject.GetInstance(entName, new Guid(curTi.GetString("EntryID")));
                    ent.FetchAttributes = new PathsCollection();
                    ent.FetchAttributes.Add(new Path((Step)ENTRY_BASE.sipCreatorUser));
                    ent.FetchAttributes.Add(new Path((Step)ENTRY_BASE.sichEntryKind));
                    ent.Fetch();
                    // Because && binds before ||, the menu item is shown for any entry of kind
                    // CALL, or for a REGISTRATION entry created by the current user.
                    if (BaseObject.Equals(ent.CreatorUser, LocalConfiguration.CurrentUser) && ent.EntryKind.Value == ((int)EntryKind.REGISTRATION) || (ent.EntryKind.Value == (int)EntryKind.CALL))
                    {
                        EntryPreToolStripMenuItem.Visible = true;
                        // Here deletion is narrowed again to pre-entries, which switches it off
                        // for EPGU entries that passed the check.
                        DeleteEntryToolStripMenuItem.Enabled = entName == "AKUZ.ENTRY_PRE" && !reserved;
                    }
                }
            }
            else
            {
                OpenCardToolStripMenuItem.Enabled = false;
                PrintToolStripMenuItem.Enabled = false;
                DeleteEntryToolStripMenuItem.Enabled = false;
                RewriteEntryToolStripMenuItem.Visible = false;
            }
        }

        private void EntryContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first so the dialogs and forms opened below are not left under
            // it.
            EntryContextMenuStrip.Close();

            DataObject curTi = (DataObject)TicketsListView.SelectedItems[0].Tag;
            ENTRY_BASE entry = null;
            if (curTi.Contains("EntryType"))
            {
                // entry stays null for rows without EntryType; the Opening handler disables the
                // actions that would use it.
                entry = (ENTRY_BASE)BaseObject.GetInstance(curTi.GetInt("EntryType"), new Guid(curTi.GetString("EntryID")));
            }
            if (e.ClickedItem == DeleteEntryToolStripMenuItem)
            {
                // Deletion needs a reason; cancelling the dialog leaves the entry untouched.
                DeleteReasonForm df = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);

                if (df.ShowDialog() == DialogResult.OK)
                {
                    // The deletion is recorded with the WorkingPlace place code, together with the
                    // reason text and type from the dialog.
                    PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(
                        entry, true, (int)ENTRY_BASE.OperatorEntryPlace.WorkingPlace, null, df.ReasonText, df.TypeDeleteReason).Run();
                }
            }
            else if (e.ClickedItem == OpenCardToolStripMenuItem)
            {
                // The card is reached by a different path for each entry type; other types leave
                // contextPath null and nothing opens.
                Path contextPath = null;
                if (entry is ENTRY_AMBULANCE)
                {
                    contextPath = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard);
                    // The path is added to the entry's fetch list so a single Fetch loads the
                    // card.
                    entry.FetchAttributes.Add(contextPath);
                }
                else if (entry is CLINIC_EXAMINATION_ENTRY)
                {
                    contextPath = new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAmbulanceCard);
                    entry.FetchAttributes.Add(contextPath);
                }

                if (contextPath != null)
                {
                    entry.Fetch();
                    // A null result, for example when the chain has no card, produces the warning
                    // below instead of a form.
                    AMBULANCE_CARD ambCard = entry.GetAttribute(contextPath) as AMBULANCE_CARD;
                    if (ambCard != null)
                        OpenFormProcess.Run(ambCard, true, "registry", (PathsCollection)null);
                    else
                        MessageBox.Show("Амбулаторная карта пациента не найдена!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (e.ClickedItem == PrintToolStripMenuItem)
            {
                if (entry is ENTRY_TO_DOCTOR_INSPECTION || entry is ENTRY_TO_DOCTOR_INSPECTION_RE || entry is ENTRY_TO_MEDSERVICE)
                {
                    // Doctor and medical service entries print the statistical ticket through
                    // EntryAmbulanceForm using this form's schema provider.
                    EntryAmbulanceForm.PrintStatTalon((ENTRY_AMBULANCE) entry, this.GetSchemaComponent().CI.Provider);
                }
                else if (entry is ENTRY_PRE)
                {
                    Utils.Print(entry.GetTheSame(), "StatTalonEntryPre", RegistryClientModule.ReportsPrintMode, true);
                }
            }
            else if (e.ClickedItem == viewHistoryToolStripMenuItem)
            {
                StandardListFormParameters slp = new StandardListFormParameters();
                slp.Caption = "История записей на прием";
                slp.Entity = "AKUZ.ENTRY_HISTORY";
                slp.Context = "history";
                slp.StyleType = "COLOR_TYPE";
                // The history list is filtered by the ticket's own ID, not the entry ID, so it
                // shows every entry made on that ticket.
                slp.HiddenFilterLexem = new Criterion(ENTRY_HISTORY.siaTicketID, new ConstOperand(new Guid(curTi.GetString("ID"))));
                slp.MultiSelect = false;
                OpenListProcess.Run(slp, true);
                // Viewing history changes nothing, so the schedule refresh at the end is skipped.
                return;
            }
            else if (e.ClickedItem == EntryPreToolStripMenuItem)
            {
                // Opens the patient search for pre-entries and EPGU entries; the Opening handler
                // shows this item only for them.
                if (entry is ENTRY_PRE || entry is EPGU_ENTRY)
                    OpenFormFindAndCreatePatient(entry);
            }
            // Refreshes the schedule after a deletion, card, print or patient action.
            UpdateWorkScheluleItem(CurrentRR, false);
        }
        
        private void NextWeekButton_Click(object sender, System.EventArgs e)
        {
            // Without a selected resource there is no schedule to search.
            REGISTRY_RESOURCE r = postsListView.SelectedObject as REGISTRY_RESOURCE;
            if (r == null)
                return;

            // The search starts from the selected day, or from the start of the shown week when no
            // day is selected.
            DateTime? date = null;
            if (WorkScheluleItemListView.SelectedItems.Count > 0)
            {
                DataObject wsi = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                date = wsi.GetDateTime("WorkDate").Date;
            }
            else
            {
                WeekItem twd = comboBox1.SelectedItem as WeekItem;
                if (twd != null)
                    date = twd.WeekBeginDate.Date;
            }

            if (!date.HasValue)
                return;

            // Asks the server for the nearest schedule data from that date for the resource, group
            // and schedule.
            DataObject wsiData = GetWorkScheduleItemsProcess.Run(RegistryData,
                r.WorkScheduleID.Value, r.RegistryResourceGroup.RegistryResourceGroupID.Value, r.ResourceID.Value, date);

            // Errors come back as a DataObject named "error" and are passed to the exception
            // handler with its Description.
            if (wsiData.Name == "error")
            {
                ExceptionHandler.Catch(new Exception(wsiData.GetString("Description")), this);
                return;
            }

            // A result without Date means no free time was found.
            if (!wsiData.Contains("Date"))
            {
                MessageBox.Show("Свободное время для записи не найдено.", "Поиск", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DateTime workscheduleDate = wsiData.GetDateTime("Date");
            // When the free time lies in the same schedule, only the day changes; SelectDay moves
            // the week if needed.
            if (Equals(new Guid(r.WorkScheduleID.Value), wsiData.GetGuid("WorkSchedule")))
            {
                SelectDay(workscheduleDate);
            }
            else
            {
                try
                {
                    // Blocks the branch handler from reloading while the week and lists are reset
                    // here; finally clears the flag even if filling throws.
                    internalRefresh = true;
                    WeekItem minWeekItem = comboBox1.Items[0] as WeekItem;
                    WeekItem maxWeekItem = comboBox1.Items[comboBox1.Items.Count - 1] as WeekItem;
                    DateTime minDate = minWeekItem.WeekBeginDate;
                    // The combo's range runs from the first week's start to six days after the
                    // last week's start.
                    DateTime maxDate = maxWeekItem.WeekBeginDate.AddDays(6);

                    // A date outside the combo's range leaves everything unchanged with no
                    // message.
                    if (minDate <= workscheduleDate && workscheduleDate <= maxDate)
                    {
                        TimeSpan offset = workscheduleDate - minDate;
                        // The week index is whole weeks since the first week, e.g. 17 days after
                        // minDate gives 17 / 7 = 2.43, index 2.
                        comboBox1.SelectedIndex = (int)(offset.TotalDays / 7);
                        item = (WeekItem)comboBox1.SelectedItem;
                        SetResourceListFilter();
                        CurrentRR = postsListView.SelectedObject as REGISTRY_RESOURCE;
                        WorkScheluleItemListView.Items.Clear();
                        // The list is filled directly from the search result for the found day,
                        // not reloaded through the week change.
                        FillItemsListView(wsiData, workscheduleDate.DayOfWeek);

                    }
                }
                finally
                {
                    internalRefresh = false;
                }
            }
        }

        private void DayToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == WorkDayToolStripButton)
            {
                // The calendar is placed under the toolbar, two button widths in, and each click
                // on the button shows or hides it.
                WorkDayCalendar.Location = new System.Drawing.Point(DayToolStrip.Location.X + 2 * PrevWeekToolStripButton.Width
                    , DayToolStrip.Location.Y + WorkDayToolStripButton.Height);
                WorkDayCalendar.Visible = !WorkDayCalendar.Visible;
            }
            else if (e.ClickedItem == PrevWeekToolStripButton)
            {
                // Previous and next week stop at the ends of the combo instead of wrapping.
                if (comboBox1.SelectedIndex > 0)
                    comboBox1.SelectedIndex = comboBox1.SelectedIndex - 1;
            }
            else if (e.ClickedItem == PrevDayToolStripButton)
            {
                if (WorkScheluleItemListView.SelectedItems.Count > 0)
                {
                    DataObject wsi = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                    DateTime selectedElement = wsi.GetDateTime("WorkDate").Date;
                    // Previous and next day work from the selected row's date; SelectDay changes
                    // the week when the day crosses it.
                    SelectDay(selectedElement.AddDays(-1));
                }
            }
            else if (e.ClickedItem == NextDayToolStripButton)
            {
                if (WorkScheluleItemListView.SelectedItems.Count > 0)
                {
                    DataObject wsi = (DataObject)WorkScheluleItemListView.SelectedItems[0].Tag;
                    DateTime selectedElement = wsi.GetDateTime("WorkDate").Date;
                    SelectDay(selectedElement.AddDays(1));
                }
            }
            else if (e.ClickedItem == NextWeekToolStripButton)
            {
                if (comboBox1.SelectedIndex < comboBox1.Items.Count - 1)
                    comboBox1.SelectedIndex = comboBox1.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Selects a day's row in the shown week, or switches comboBox1 to the week holding the
        /// day; days outside the combo range go to the Monday of the first week or the Sunday of
        /// the last.
        /// </summary>
        private void SelectDay(DateTime day)
        {
            WeekItem twd = comboBox1.SelectedItem as WeekItem;
            if (twd != null)
            {
                if (twd.WeekBeginDate <= day && day <= twd.WeekBeginDate.AddDays(6))
                {
                    // DayOfWeek counts from Sunday = 0, so Monday maps to row 0 and Sunday (0 - 1
                    // = -1) maps to row 6.
                    int index = (int)day.DayOfWeek - 1;
                    if (index < 0)
                        index = 6;

                    // A shorter list, for example one with no rows yet, leaves the selection
                    // unchanged.
                    if (WorkScheluleItemListView.Items.Count > index)
                        WorkScheluleItemListView.Items[index].Selected = true;
                }
                else
                {
                    WeekItem minWeekItem = comboBox1.Items[0] as WeekItem;
                    WeekItem maxWeekItem = comboBox1.Items[comboBox1.Items.Count - 1] as WeekItem;
                    DateTime minDate = minWeekItem.WeekBeginDate;
                    DateTime maxDate = maxWeekItem.WeekBeginDate.AddDays(6);

                    int weekIndex;
                    DayOfWeek dayOfWeek;
                    if (minDate <= day && day <= maxDate)
                    {
                        TimeSpan offset = day - minDate;
                        dayOfWeek = day.DayOfWeek;
                        weekIndex = (int)(offset.TotalDays / 7);
                    }
                    else
                    {
                        // A day before the range goes to the Monday of the first week; a day after
                        // it goes to the Sunday of the last week.
                        dayOfWeek = day < minDate ? DayOfWeek.Monday : DayOfWeek.Sunday;
                        weekIndex = day < minDate ? 0 : comboBox1.Items.Count - 1;
                    }
                    
                    try
                    {
                        // The target weekday and lock flag are set before the index change so that
                        // any handler raised by the assignment can see them; finally resets the
                        // lock.
                        lockDayOfWeek = true;
                        this.dayOfWeek = dayOfWeek;
                        comboBox1.SelectedIndex = weekIndex;
                    }
                    finally
                    {
                        lockDayOfWeek = false;
                    }
                }
            }
        }

        private void WorkDayCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The calendar hides once a date is picked.
            WorkDayCalendar.Visible = false;
            SelectDay(e.Start);
        }

        /// <summary>
        /// ToolTip для Специальностей
        /// </summary>
        private void postsList_OnMouseMove(object sender, MouseEventArgs e)
        {
            // Finds the row under the mouse and gives it a tooltip only once, when its tooltip is
            // still empty.
            ListViewItem lviHit = postsListView.GetItemAt(e.X, e.Y);
            if (lviHit != null && lviHit.ToolTipText == string.Empty)
            {
                REGISTRY_RESOURCE r = (REGISTRY_RESOURCE)lviHit.Tag;
                // Rows whose resource has no full name keep the empty tooltip and are checked
                // again on the next move.
                if (!r.ResourceFullName.IsEmpty)
                    lviHit.ToolTipText = r.ResourceFullName.Value;
            }
        }

        private void SpecialityContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The waiting-list menu is blocked for remote entries, when the waiting list is off,
            // outside Recording mode, or for another MO.
            e.Cancel = Entry is REMOTE_ENTRY
                || !RegistryClientModule.WaitingList
                || RegistryData.Mode != RegistryData.RegMode.Recording
                || LocalConfiguration.LpuMain.Code.Value != RegistryData.LpuCode;
        }

        private void SpecialityContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            SpecialityContextMenuStrip.Close();

            if (e.ClickedItem == SpecialityEntryToWaitingListToolStripMenuItem)
            {
                REGISTRY_RESOURCE_GROUP rrg = this.divisionListView.SelectedObject as REGISTRY_RESOURCE_GROUP;

                // For an ambulance entry the patient's own card is used; other cases open the
                // general waiting-list process.
                ENTRY_AMBULANCE ea = this.Entry as ENTRY_AMBULANCE;
                if (ea != null)
                {
                    SPECIALITY speciality = null;
                    // A speciality is passed only when the group's RegType is Speciality; the
                    // group's ID is then read as the speciality's Guid.
                    if (rrg != null && rrg.RegType.Value == (int)RegistryData.SpecMedServiceType.Speciality)
                        speciality = (SPECIALITY)BaseObject.GetInstance("AKUZ.SPECIALITY", new Guid(rrg.RegistryResourceGroupID.Value));

                    ProcessWaitingList(ea, speciality, null);
                    return;
                }

                // Without an ambulance entry the waiting list is opened by process name with the
                // MO, the branch and, when known, the speciality.
                Process process = new Process("WaitingListClientModule.Registry");

                LPU_MAIN lmain;
                BRANCH branch;
                this.GetBranch(out lmain, out branch);
                process.SetParameterValue("lpu", lmain);
                process.SetParameterValue("branch", branch);

                if (rrg != null && rrg.RegType.Value == (int)RegistryData.SpecMedServiceType.Speciality)
                    process.SetParameterValue("spec", BaseObject.GetInstance("AKUZ.SPECIALITY", new Guid(rrg.RegistryResourceGroupID.Value)));
                process.Run();
            }
        }

        private void ResourceContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The resource menu needs the waiting list to be on and a selected resource.
            bool cancel = !RegistryClientModule.WaitingList || postsListView.SelectedObject == null;
            if (!cancel)
            {
                // Remote entries depend on RemoteWaitingListEnabled; local ones require the
                // current MO to match RegistryData.
                if (Entry is REMOTE_ENTRY)
                    cancel = !RemoteWaitingListEnabled;
                else
                    cancel = LocalConfiguration.LpuMain.Code.Value != RegistryData.LpuCode;
            }
            e.Cancel = cancel;
        }

        /// <summary>
        /// Opens DoRegistryForm2 for the patient's ambulance card, with the MO, branch, speciality
        /// and resource, sharing this form's schema component.
        /// </summary>
        private void ProcessWaitingList(ENTRY_AMBULANCE ea, SPECIALITY speciality, RESOURCE resource)
        {
            // One fetch loads the chain from the entry through the event and card to the patient's
            // display name.
            ea.FetchAttributes = new PathsCollection(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, Step.SSDisplayName));
            ea.Fetch(false);

            // The card is read from Entry, which is the same object as ea for the call made in
            // this file.
            AMBULANCE_CARD amb = Entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard)) as AMBULANCE_CARD;
            LPU_MAIN lmain;
            BRANCH branch;
            this.GetBranch(out lmain, out branch);

            if (speciality != null)
            {
                // Only the display name of the speciality is loaded before it is handed to the new
                // form.
                speciality.FetchAttributes = new PathsCollection((Step)Step.SSDisplayName);
                speciality.Fetch(false);
            }

            OpenFormProcess.Run(new DoRegistryForm2(amb, null, lmain, branch, speciality, resource) { SchemaComponent = this.GetSchemaComponent() }, true);
        }

        /// <summary>
        /// Looks up the MO and branch for RegistryData from the LPU settings holder.
        /// </summary>
        private void GetBranch(out LPU_MAIN lpuMain, out BRANCH branch)
        {
            lpuMain = null;
            branch = null;

            LPU_SETTINGS settings;
            // A missing MO in the settings throws, so callers get an exception rather than a null
            // MO.
            if (!this.GetComponent<LpuSettingsHolder>(LpuSettingsHolder.Key).TryGetValue(RegistryData.LpuCode, out settings))
                throw new Exception("Не найдены настройки МО для кода " + this.RegistryData.LpuCode);

            lpuMain = settings.LpuMain;

            // The first branch whose code equals RegistryData.BranchCode is returned; when none
            // matches, branch stays null.
            foreach (var item in settings.LpuMain.Branchs)
            {
                if (item.BranchCode.Value == this.RegistryData.BranchCode)
                {
                    branch = item;
                    break;
                }
            }
        }
        #endregion Обработчики событий
    }
}
