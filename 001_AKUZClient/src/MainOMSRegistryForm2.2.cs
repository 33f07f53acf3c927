/*
 * Builds the appointment-registry view: a week grid of specialists by day, a panel of ticket
 * buttons for a chosen day, and the patient and service labels. FullRefresh drives a rebuild. It
 * fills the labels from the current entry through CreateInfo, and RefreshDayDataGridView then
 * rebuilds the grid from response. The grid has a dated header row, one group row per speciality,
 * hidden rows per resource, and day cells tagged with ButtonTagObject. GetTicketsList then queries
 * the schedule for one day cell and calls GetTicket once per ticket. GetTicket creates a styled
 * button and evaluates its quota through _rawQuota. While it does so, Entry may be given a ticket,
 * resource and date for a while, and these are cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.SDProcessing;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Processes;
using AKUZ.MessageObjects.DoRegistry;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class MainOMSRegistryForm2 : BaseForm
    {
        /// <summary>
        /// Sets the patient and service labels from Entry: checks it against three entry types in
        /// turn, then falls back to patientIdenty and then to a "no patient selected" text. It also
        /// sets selectedSpecialistId and selectedMedicalService from the fetched entry. The service
        /// label is built from selectedMedicalService, whichever branch set it.
        /// </summary>
        private void CreateInfo()
        {
            if (Entry != null)
            {
                // Fetch paths are added before Fetch(false) so the post's resource id and the
                // patient's FIO are loaded in the same call.
                ENTRY_AMBULANCE a = Entry as ENTRY_AMBULANCE;
                if (a != null)
                {
                    // StepAs treats the record's post as an AKUZ.RESOURCE so that ResourceID can
                    // be reached from it.
                    a.FetchAttributes.Add(new Path(new ILexem[] {
								ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, new StepAs("AKUZ.RESOURCE"), RESOURCE.siaResourceID}));
                    a.FetchAttributes.Add(new Path(new ILexem[] {
								ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
                    a.Fetch(false);
                    if (a.AmbulanceRecord != null && a.AmbulanceRecord.Post != null)
                    {
                        // Only set when both the record and its post exist; otherwise
                        // selectedSpecialistId keeps its earlier value.
                        selectedSpecialistId = a.AmbulanceRecord.Post.ResourceID.Value.ToString();
                    }
                    PatientLabellabel.Text = a.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value;
                }

                // For an entry to a medical service, the service name is fetched and the fetched
                // service becomes selectedMedicalService, which feeds the service label below and
                // RegistryData routing in GetTicketsList.
                ENTRY_TO_MEDSERVICE b = Entry as ENTRY_TO_MEDSERVICE;
                if (b != null)
                {
                    b.FetchAttributes.Add(new Path(new ILexem[] {
								ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaName}));
                    a.FetchAttributes.Add(new Path(new ILexem[] {
								ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
                    b.Fetch(false);
                    selectedMedicalService = b.MedicalService;
                    PatientLabellabel.Text = b.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value;

                }

                // A preliminary entry carries the patient name directly, so nothing is fetched.
                ENTRY_PRE c = Entry as ENTRY_PRE;
                if (c != null)
                {
                    PatientLabellabel.Text = c.PatientName.Value;
                }
            }
            else if (!string.IsNullOrEmpty(this.patientIdenty))
            {
                // No entry but a patient identity string was given, so it is shown as is.
                PatientLabellabel.Text = patientIdenty;
            }
            else
            {
                PatientLabellabel.Text = "Не выбран пациент";
            }
            // The service shows as "Name" plus "Code" on two lines, separated by \r\n.
            if (selectedMedicalService != null)
            {
                ServiceNamelabel.Text = "Услугa: " + selectedMedicalService.Name.Value + "\r\n" +
                    "Код услуги: " + selectedMedicalService.Code.Value;

            }
            else
            {
                ServiceNamelabel.Text = "Не выбрана услуга";
            }
        }

        /// <summary>
        /// Rebuilds the whole view while keeping the user's place. Before the rebuild it records
        /// which grid rows were visible and where the selected cell was. After the rebuild it
        /// restores that visibility by index and replays a click on the same position. This relies
        /// on the new grid having the same row layout as the old one, since indexes rather than
        /// objects are carried over.
        /// </summary>
        private void FullRefresh()
        {
            // An open ccaf dialog is closed first. Its waiting-list call is then removed from its
            // waiting list, and the list is saved before any data is reloaded.
            if (ccaf != null)
            {
                WAITING_LIST_CALL curWlistCall = ccaf._wlistCall;
                WAITING_LIST wlist = curWlistCall.WaitingList;
                ccaf.Close(); ccaf = null;
                wlist.WaitingListCalls.Remove(curWlistCall);
                wlist.Save();
            }

            // The rebuild hides every resource row (see GetBranchWeekContent), so the expanded
            // groups are remembered here by row index.
            List<int> visibleIndexes = new List<int>();
            for (int i = 0; i < DayRegistryGridView.Rows.Count; i++)
            {
                if (DayRegistryGridView.Rows[i].Visible)
                {
                    visibleIndexes.Add(i);
                }
            }

            // Coordinates default to 0,0 when no cell is selected; they are taken before the
            // rebuild replaces the rows.
            int col_index = 0;
            int row_index = 0;
            if (this.selectCell != null)
            {
                col_index = this.selectCell.ColumnIndex;
                row_index = this.selectCell.RowIndex;
            }
            // Labels are refreshed before the grid so selectedMedicalService is current when
            // tickets are later built.
            CreateInfo();
            GetResponce();

            // Old ticket buttons are dropped so no stale slots remain while the grid is rebuilt.
            TicketPanel.SuspendLayout();
            TicketPanel.Controls.Clear();
            TicketPanel.ResumeLayout();

            // During the rebuild, GetWeekDaysContent may point selectCell at the new cell whose
            // schedule id equals selectCellId.
            RefreshDayDataGridView();
            if (selectCellId != new Guid("00000000-0000-0000-0000-000000000000"))
            {

                // A synthetic click argument is built from the pre-rebuild coordinates. The cast
                // assumes that cell is a button cell, which holds for cells made from the
                // MyDataGridViewButtonCell template.
                DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(col_index, row_index);
                DataGridViewButtonCell e = (DataGridViewButtonCell)DayRegistryGridView.Rows[args.RowIndex].Cells[args.ColumnIndex];
                // Previously visible rows are shown again before the visibility check, so a cell
                // in a re-shown resource row can be selected.
                for (int i = 0; i < visibleIndexes.Count; i++)
                {
                    DayRegistryGridView.Rows[visibleIndexes[i]].Visible = true;
                }
                // Only a visible cell is re-selected; the click handler is then called directly to
                // reload the ticket panel for it.
                if (e.Visible)
                {
                    e.Selected = true;
                    this.selectCell = e;
                    DayRegistryGridView_CellClick(this.DayRegistryGridView, args);
                }
            }
        }

        /// <summary>
        /// Recreates the grid rows in this order: header row, speciality and resource rows, then
        /// removal of groups without resources. Layout is suspended for the whole build.
        /// </summary>
        private void RefreshDayDataGridView()
        {
            DayRegistryGridView.RowTemplate.Height = 50;
            DayRegistryGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DayRegistryGridView.DefaultCellStyle.Font = new Font("Segoe UI", 8.75f);
            this.DayRegistryGridView.SuspendLayout();
            // Existing rows are cleared before the column templates are swapped; rows added
            // afterwards are then created from MyDataGridViewButtonCell.
            this.DayRegistryGridView.Rows.Clear();
            foreach (DataGridViewColumn col in this.DayRegistryGridView.Columns)
            {
                col.CellTemplate = new MyDataGridViewButtonCell();
            }
            // The header must be row 0: GetWeekDaysContent reads the dates from Rows[0] cell tags
            // to place schedule items.
            GetColumnHeader();
            GetWeekContent();
            // Runs last because it needs the GroupButtonCell tags that GetBranchWeekContent sets.
            ClearEmptyRow();
            this.DayRegistryGridView.ResumeLayout();
        }

        /// <summary>
        /// Deletes speciality rows whose group has no resources. The index is stepped back after
        /// each removal so the row that moved into its place is also checked.
        /// </summary>
        private void ClearEmptyRow()
        {
            for (int i = 0; i < DayRegistryGridView.Rows.Count; i++)
            {
                GroupButtonCell tag = DayRegistryGridView.Rows[i].Cells[0].Tag as GroupButtonCell;
                if (tag != null)
                {
                    // A group covers rows fromRow..toRow; with zero resources they are index+1 and
                    // index. For example, a header at row 3 gives 4 and 3, so fromRow == toRow +
                    // 1.
                    if (tag.fromRow == tag.toRow + 1)
                    {
                        DayRegistryGridView.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the frozen header row. Column 0 labels the specialist column, columns 1 to 7 hold
        /// seven consecutive dates starting at currentDate, and column 8 is a fixed label. If
        /// currentDate is a Monday, column 1 is that Monday and column 7 the following Sunday.
        /// </summary>
        private void GetColumnHeader()
        {
            int index = DayRegistryGridView.Rows.Add();
            DataGridViewRow dgvr = DayRegistryGridView.Rows[index];
            // Frozen keeps the date row in view while resource rows scroll.
            dgvr.Frozen = true;
            dgvr.Height = 50;

            dgvr.Cells[0].Value = "Специалисты";

            // Each date cell shows the short date and the ru-RU day name on two lines. The
            // DateTime in Tag is the value used for matching schedule days to columns.
            dgvr.Cells[1].Value = currentDate.ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.DayOfWeek);
            dgvr.Cells[1].Tag = currentDate;
            dgvr.Cells[2].Value = currentDate.AddDays(1).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(1).DayOfWeek);
            dgvr.Cells[2].Tag = currentDate.AddDays(1);
            dgvr.Cells[3].Value = currentDate.AddDays(2).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(2).DayOfWeek);
            dgvr.Cells[3].Tag = currentDate.AddDays(2);
            dgvr.Cells[4].Value = currentDate.AddDays(3).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(3).DayOfWeek);
            dgvr.Cells[4].Tag = currentDate.AddDays(3);
            dgvr.Cells[5].Value = currentDate.AddDays(4).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(4).DayOfWeek);
            dgvr.Cells[5].Tag = currentDate.AddDays(4);
            dgvr.Cells[6].Value = currentDate.AddDays(5).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(5).DayOfWeek);
            dgvr.Cells[6].Tag = currentDate.AddDays(5);
            dgvr.Cells[7].Value = currentDate.AddDays(6).ToShortDateString() + "\r\n" +
                System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName(currentDate.AddDays(6).DayOfWeek);
            dgvr.Cells[7].Tag = currentDate.AddDays(6);

            // Column 8 has no Tag, so the date search in GetWeekDaysContent never matches it, nor
            // column 0.
            dgvr.Cells[8].Value = "CT";

            DayRegistryGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Fills the grid for the branch chosen in the toolbar combo, or for every branch in
        /// response.lpuTree when no branch matches that code. The resource ids found along the way
        /// are then passed to GetQuotaInformation.
        /// </summary>
        private void GetWeekContent()
        {
            List<int> resourcesIDs = new List<int>();
            // The cast assumes the combo's selected item is an LpuBranchComboItem.
            BranchData bd = response.GetBranchByCode(((LpuBranchComboItem)BranchStripComboBox.SelectedItem).Code);
            if (bd != null)
            {
                GetBranchWeekContent(bd, resourcesIDs);
            }
            else
            {
                foreach (KeyValuePair<Guid, BranchData> pair in response.lpuTree.branches)
                {
                    GetBranchWeekContent(pair.Value, resourcesIDs);
                }
            }

            // Quota information is requested once for the distinct resource ids gathered across
            // all rows.
            GetQuotaInformation(resourcesIDs);
        }

        /// <summary>
        /// For each speciality, adds a group row followed by one hidden row per resource. Each
        /// resource row defaults to "no reception" in all seven day columns before its schedule is
        /// applied.
        /// </summary>
        private void GetBranchWeekContent(BranchData badata, List<int> resourcesID)
        {
            foreach (var sdd in badata.specialities)
            {
                int index = DayRegistryGridView.Rows.Add();
                DataGridViewRow dgvr = DayRegistryGridView.Rows[index];
                dgvr.Cells[0].Value = sdd.Value.item.displayName;
                dgvr.Height = 35;
                // The group tag records the row span of its resources: with the group at index 3
                // and 2 resources, rows 4 to 5.
                dgvr.Cells[0].Tag = new GroupButtonCell(index + 1, index + sdd.Value.resources.Count, sdd.Value);

                foreach (KeyValuePair<int, ResourceData> pair in sdd.Value.resources)
                {
                    // The id list stays distinct even when a resource appears under several
                    // specialities or branches.
                    if (!resourcesID.Contains(pair.Value.item.id))
                    {
                        resourcesID.Add(pair.Value.item.id);
                    }
                    string name = sdd.Value.item.ToString() + " " +
                        pair.Value.item.ToString();
                    index = DayRegistryGridView.Rows.Add();
                    dgvr = DayRegistryGridView.Rows[index];
                    dgvr.Height = 56;
                    dgvr.Cells[0].Value = name;
                    // The row Tag carries the ResourceData for this resource.
                    dgvr.Tag = pair.Value;
                    // Day columns are 1 to 7; column 0 holds the name and column 8 is set
                    // separately.
                    for (int i = 0; i < 7; i++)
                    {
                        dgvr.Cells[i + 1].Value = "Нет приема";
                    }
                    dgvr.Cells[8].Value = " ";
                    GetWeekDaysContent(index, pair.Value);
                    // Resource rows start hidden; FullRefresh shows again the rows that were
                    // visible before.
                    dgvr.Visible = false;
                }
            }
        }

        /// <summary>
        /// Places a resource's schedule items into the day columns of its row. The header row is
        /// searched for the column whose tagged date equals the item's date. Items outside the
        /// displayed week match no column and are skipped.
        /// </summary>
        private void GetWeekDaysContent(int rowId, ResourceData item)
        {
            DataGridViewRow dgvr = DayRegistryGridView.Rows[rowId];
            List<ScheduleItemData> siList = item.scheduleItems;
            // Sorting is done in place on the resource's own list, so item.scheduleItems and
            // siList index the same order.
            siList.Sort();
            for (int i = 0; i < item.scheduleItems.Count; i++)
            {
                int columnIndex = -1;
                // Only cells of row 0 with a Tag are compared, that is the seven date columns.
                for (int j = 0; j < dgvr.Cells.Count; j++)
                {
                    if (DayRegistryGridView.Rows[0].Cells[j].Tag != null)
                    {
                        DateTime date = item.scheduleItems[i].day.Date;
                        if (date.Equals(((DateTime)DayRegistryGridView.Rows[0].Cells[j].Tag).Date))
                        {
                            columnIndex = j;
                            break;
                        }
                    }
                }
                // Items outside the displayed week leave columnIndex at -1 and are skipped.
                if (item != null && columnIndex >= 0)
                {
                    if (siList[i] != null)
                    {
                        ScheduleItemData sid = siList[i];
                        ScheduleItem si = sid.item;
                        // Only items with a cabinet fill a cell. If two items fall on the same
                        // day, the later one in sorted order overwrites the earlier.
                        if (!string.IsNullOrEmpty(si.cabinet))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(si.surgery);
                            sb.AppendLine("Свободно " + sid.free.ToString() + " талонов.");
                            sb.AppendLine("Кабинет " + si.cabinet);
                            dgvr.Cells[columnIndex].Value = sb.ToString();
                            dgvr.Cells[columnIndex].Tag = new ButtonTagObject(item, sid);
                            // Re-links the remembered selection to the new cell object so
                            // FullRefresh can find it after the rebuild.
                            if (selectCellId == si.id)
                            {
                                selectCell = dgvr.Cells[columnIndex];
                            }
                        }
                    }
                }
            }
            // Column 8 is set to "*" for every resource row processed, even one without schedule
            // items.
            dgvr.Cells[8].Value = "*";
        }

        /// <summary>
        /// Fills TicketPanel with one button per ticket of the day cell that was clicked. Before
        /// that it builds registryData from the selected LPU, branch, post and service. It queries
        /// the work schedule for that resource and day, and takes the ticket list of the work item
        /// whose WorkDate equals the day. The panel is hidden and disabled while it is rebuilt.
        /// </summary>
        private void GetTicketsList(ButtonTagObject bto, DataGridViewButtonCell weekButton)
        {
            TicketPanel.Hide();
            TicketPanel.Enabled = false;

            // With the waiting-list module loaded, its box is generated first, before the panel is
            // cleared and refilled.
            if (WaitingListClientModule.IsLoaded)
            {
                GenerateWaitingListBox(bto, weekButton);
            }

            TicketPanel.SuspendLayout();
            TicketPanel.Controls.Clear();
            TicketPanel.RowCount = 0;
            TicketPanel.RowStyles.Clear();
            TicketPanel.ColumnCount = 1;
            int RowCounter = 0;

            // The resource id and day come from the clicked cell's ButtonTagObject, set in
            // GetWeekDaysContent.
            int weekId = ((ButtonTagObject)weekButton.Tag).weekObj.item.id;
            DateTime dt = ((ButtonTagObject)weekButton.Tag).day.day;

            registryData = new RegistryData();
            registryData.LpuCode = selectedLpu.Code.Value;
            registryData.LpuName = selectedLpu.Name.Value;
            registryData.BranchCode = selectedBranchCode;
            // Looks up the branch name by LPU code and branch code; BranchName stays unset unless
            // exactly one row comes back.
            Query q1 = new Query("AKUZ.BRANCH");
            Criteria c1 = new Criteria();
            c1.Add(new Criterion(
                    new Path(new ILexem[] { BRANCH.sipLpuMain, LPU_MAIN.siaCode }),
                    new ConstOperand(selectedLpu.Code.Value)));
            c1.Add(new Criterion(BRANCH.siaBranchCode, new ConstOperand(selectedBranchCode)));
            q1.Top = 1;
            q1.ReturnAttributes.Add(BRANCH.siaName);
            q1.Condition = c1;
            QueryResult qr1 = q1.Run();
            if (qr1.Count == 1)
            {
                registryData.BranchName = ((BRANCH)qr1[0]).Name.Value;
            }
            registryData.SelectDate = dt;
            registryData.Mode = RegistryData.RegMode.Registry;
            // Without a current post, the clicked resource's id is used as PostID and Guid.Empty
            // as DivisionID.
            if (CurrentPost != null)
            {
                registryData.PostID = CurrentPost.ResourceID.Value.ToString();
                registryData.DivisionID = CurrentPost.Division.DivisionID.Value.ToString();
            }
            else
            {
                registryData.PostID = weekId.ToString();
                registryData.DivisionID = Guid.Empty.ToString();
            }
            registryData.PayType = 0;
            registryData.Channel = 5;
            registryData.EntryKind = 1;
            registryData.UserLpuCode = selectedLpu.Code.Value;
            registryData.UserBranchCode = selectedBranchCode;
            registryData.EntryPlace = entryPlace;
            if (selectedMedicalService != null)
            {
                registryData.EntryRoute = RegistryData.RouteType.AmbulanceCard;
                registryData.MedicalServiceID = selectedMedicalService.MedicalServiceID.Value.ToString();
            }

            registryData.IsTeleconsultation = false;

            q1 = new Query("AKUZ.RESOURCE");
            c1 = new Criteria();
            c1.Add(new Criterion(RESOURCE.siaResourceID, new ConstOperand(weekId)));
            q1.Condition = c1;
            q1.Top = 1;
            q1.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality));
            qr1 = q1.Run();
            // Falls back to the resource id as the speciality id when the resource query returns
            // no row.
            string specialityId = weekId.ToString();
            if(qr1.Count == 1)
            {
                specialityId = ((RESOURCE)qr1[0]).Speciality.SpecialityID.Value.ToString();
            }

            DateTime? tDate = dt;
            // Asks the schedule process for this schedule item, speciality and resource on the
            // clicked date.
            DataObject retso = GetWorkScheduleItemsProcess.Run(RegistryData, bto.day.item.id.ToString(), specialityId, weekId, true, tDate);

            DataObject wsItemObj2 = null;
            DataObjectList tickets = null;

            if (retso != null)
            {
                DataObjectList rolist;
                if (retso.TryGetList("WSItems", out rolist))
                {
                    foreach (DataObject itemObj in rolist)
                    {
                        // The match is an exact DateTime comparison, including time of day; the
                        // first matching work item's Tickets list is used.
                        if (itemObj.GetDateTime("WorkDate") == dt)
                        {
                            wsItemObj2 = itemObj;
                            itemObj.TryGetList("Tickets", out tickets);
                            break;
                        }
                    }
                }
            }

            bool ifFTicket = false;
            if (tickets != null)
            {
                // When Entry has no ticket yet, it is given the clicked date and resource, and
                // ifFTicket is set. GetTicket can then test the quota as if the entry were placed
                // on each ticket; all of this is undone after the loop.
                if (Entry != null)
                {                    
                    _rawQuota.GetNewQuota(weekId, dt.Date);
                    // _rawQuota receives the resource and date through GetNewQuota before any
                    // per-ticket quota check.
                    if (Entry.Ticket == null)
                    {
                        ifFTicket = true;
                        Entry.EntryDate.Value = dt.Date;
                        Query resources = new Query("AKUZ.RESOURCE");
                        resources.Condition = new Criterion(RESOURCE.siaResourceID, new ConstOperand(weekId));
                        resources.Top = 1;
                        QueryResult qr = resources.Run();
                        // Takes the first row of a Top 1 query by resource id.
                        Entry.Resource = (RESOURCE)qr[0];
                    }

                }

                foreach (DataObject hiObj in tickets)
                {
                    // GetTicket returns the advanced row counter, so buttons fill consecutive
                    // panel rows.
                    RowCounter = GetTicket(RowCounter, wsItemObj2, hiObj, weekButton, ifFTicket);
                }
                // Restores Entry to no ticket, no resource and a null entry date, so the temporary
                // assignment above does not remain.
                if (ifFTicket)
                {
                    Entry.Ticket = null;
                    Entry.Resource = null;
                    Entry.EntryDate.IsNull = true;
                }
            }

            TicketPanel.Controls.Add(null);
            TicketPanel.ResumeLayout();
            TicketPanel.Show();
            // With blockDaySelector set, the panel is enabled only for currentDate. Otherwise it
            // is enabled only for today or later, by LocalConfiguration's date. In other cases it
            // stays shown but disabled.
            if (blockDaySelector)
            {
                if (bto.day.day == currentDate)
                {
                    TicketPanel.Enabled = true;
                }
            }
            else if (bto.day.day >= LocalConfiguration.GetDateTime().Date)
            {
                TicketPanel.Enabled = true;
            }
            // Scrolls the rebuilt panel back to its top.
            this.TicketPanel.AutoScrollPosition = new Point(1, 1);
        }

        /// <summary>
        /// Creates one ticket button in panel row RowCounter and returns RowCounter + 1. Text and
        /// colours come from the ticket type and from whether and how it is booked. It then
        /// evaluates the quota for the ticket and stores everything the click needs in the button's
        /// Tag. When ifFTicket is true, Entry.Ticket is set to this ticket only for the quota call.
        /// </summary>
        private int GetTicket(int RowCounter, DataObject wsItem, DataObject ticketObj, DataGridViewButtonCell weekButton, bool ifFTicket)
        {
            int number = ticketObj.GetInt("Number");
            if (ticketObj.Contains("Category"))
            {
                int category = ticketObj.GetInt("Category");
                if (category == 2)
                {
                    number += 500;
                }
                else if (category == 3)
                {
                    number += 800;
                }
                else if (category == 4)
                {
                    number += 900;
                }
            }
            // Defaults are a gray, flat 30px button docked to the top, 5px narrower than the
            // panel; later branches may change colour and height.
            Button ticket = new Button();
            ticket.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            ticket.BackColor = System.Drawing.Color.Gray;
            ticket.Height = 30;
            ticket.FlatStyle = FlatStyle.Flat;
            ticket.Dock = DockStyle.Top;
            ticket.AutoSize = false;
            ticket.Width = this.TicketPanel.Width - 5;
            ticket.TextAlign = ContentAlignment.TopLeft;
            this.TicketPanel.Controls.Add(ticket, 0, RowCounter);
            ticket.Click += new EventHandler(Ticket_Click);
            ticket.Resize += new EventHandler(TicketInfo_Resize);
            RowCounter++;

            StringBuilder sb = new StringBuilder();
            // The button text starts with the ticket time as HH:mm followed by a space; the status
            // line is appended later.
            sb.Append(ticketObj.GetDateTime("TicketTime").ToString("HH:mm"));
            sb.Append(" ");
            var dtimeString = ticketObj.GetDateTime("TicketTime");
            int ticketType = ticketObj.GetInt("TicketType");
            string entityName = TICKET.TicketTypeEntity(ticketType);
            // Foreground and font are chosen by ticket entity type: gray for secondary, read-only
            // primary and teleconsultation tickets; italic purple for breaks; green for exam;
            // orange for call-doctor.
            switch (entityName)
            {
                case "AKUZ.PRIMARY_TICKET":
                    {
                        // Only a primary ticket flagged readonly "1" is grayed; other primary
                        // tickets keep the default colour.
                        if (ticketObj.GetString("readonly", true) == "1")
                            ticket.ForeColor = Color.Gray;
                        break;
                    }
                case "AKUZ.SECONDARY_TICKET":
                    {
                        ticket.ForeColor = Color.Gray;
                        break;
                    }
                case "AKUZ.WORKBREAK_TICKET":
                case "AKUZ.QUARTZ_TICKET":
                case "AKUZ.OTHER_FREETIME_TICKET":
                    {
                        ticket.ForeColor = Color.Purple;
                        ticket.Font = new Font(ticket.Font, FontStyle.Italic);
                        break;
                    }
                case "AKUZ.EXAM_TICKET":
                    ticket.ForeColor = Color.Green; break;
                case "AKUZ.CALL_DOCTOR_TICKET":
                    ticket.ForeColor = Color.Orange; break;
                case "AKUZ.TELECONSULTATION_TICKET":
                    {
                        ticket.ForeColor = Color.Gray;
                        ticket.Font = new Font(ticket.Font, FontStyle.Italic);
                        break;
                    }
                default: break;
            }

            StringBuilder ttsb = new StringBuilder();

            // A reserved ticket whose entry is of type AKUZ.ENTRY_PRE is shown in italics.
            if (ticketObj.Contains("EntryType") && ticketObj.Contains("IsReserve"))
            {
                bool isReserve = ticketObj.GetInt("IsReserve") == 1;
                int entryType = ticketObj.GetInt("EntryType");
                if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryType).Name == "AKUZ.ENTRY_PRE" & isReserve)
                {
                    ticket.Font = new Font(ticket.Font, FontStyle.Italic);
                }
            }
            
            // Break-type tickets keep the gray background, are labelled as quartz treatment and
            // get no context menu.
            if (entityName == "AKUZ.QUARTZ_TICKET" ||
                entityName == "AKUZ.WORKBREAK_TICKET" ||
                entityName == "AKUZ.OTHER_FREETIME_TICKET")
            {
                sb.AppendLine("Кварцевание");
                ticket.Text = sb.ToString();
            }
            else
            {
                // Any other ticket starts as free with a light green background, unless it holds
                // an entry.
                string ticketText = "Свободно";
                ticket.BackColor = Color.LightGreen;
                
                if (ticketObj.Contains("EntryID"))
                {
                    int refClassId = ticketObj.GetInt("EntryType");
                    // Entries derived from ENTRY_AMBULANCE show their display name; all other
                    // entry types are shown as a preliminary entry.
                    if(BaseObject.IsInheritedFrom("AKUZ.ENTRY_AMBULANCE", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(refClassId).Name, true))
                    {
                        if (ticketObj.Contains("EntryDN"))
                        {
                            ticketText = ticketObj.GetString("EntryDN", true);
                            // A booked ambulance entry without a medical service turns pink, and
                            // its name goes into the tooltip.
                            if (!ticketObj.Contains("MedServID"))
                            {
                                ticket.BackColor = Color.LightPink;
                                ttsb.AppendLine(ticketText);

                            }
                        }

                        //если запись в службу, то отображаем ФИО в ячейке
                        if (ticketObj.Contains("MedServID"))
                        {
                            // For a service entry the service display text is added as a second
                            // line. Its parameters, if any, are added to the tooltip, and the
                            // button grows by 10px.
                            BaseObject bo = BaseObject.GetInstance(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(refClassId).Name, ticketObj.GetGuid("EntryID"));
                            string patientFIO = ticketObj.GetString("MedServDN", true);
                            ticketText = ticketText + "\r\n" + ticketObj.GetString("MedServDN", true);
                            string medServicePar = ticketObj.GetString("MedServPar", true);
                            if (!String.IsNullOrEmpty(medServicePar))
                            {
                                ttsb.AppendLine(ticketText);
                                ttsb.AppendLine("Параметры:\r\n" + medServicePar);
                            }
                            else
                            {
                                ttsb.AppendLine(ticketText);
                            }
                            
                            ticket.BackColor = Color.LightPink;
                            ticket.Height += 10;
                        }

                        //если запись в wl
                        if (ticketObj.Contains("WaitingList"))
                        {
                            // A waiting-list entry overrides the pink background set above.
                            ticket.BackColor = Color.MediumVioletRed;

                        }
                    }
                    else
                    {
                        // The << and >> markers are stripped from the display name before it is
                        // shown.
                        string patientFIO = ticketObj.GetString("EntryDN", true).Replace("<<", "");
                        patientFIO = (patientFIO.Replace(">>", ""));
                        ticketText = "Предварительная запись\r\n" + patientFIO;
                        ticket.Height += 10;
                        ttsb.AppendLine(ticketText);
                    }
                    
                }
                
                sb.AppendLine(ticketText);
                ticket.Text = sb.ToString();
                ticket.ContextMenuStrip = this.EntryContextMenuStrip;

            }
            int weekId = ((ButtonTagObject)weekButton.Tag).weekObj.item.id;
            DateTime day = ((ButtonTagObject)weekButton.Tag).day.day;

            int SMO = 0;

            // SMO is 2 on even days of the month and 4 on odd ones; for example, the 14th gives 2
            // and the 15th gives 4.
            if(day.Day % 2 == 0 )
            {
                SMO = 2;
            }
            else
            {
                SMO = 4;
            }

            int MO = 0;

            
            // MO comes from the week-of-year number under en-US calendar rules: an even week gives
            // 2 and an odd week gives 4.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            System.Globalization.Calendar calendar = ci.Calendar;
            System.Globalization.CalendarWeekRule weekRule = ci.DateTimeFormat.CalendarWeekRule;
            DayOfWeek firstDayOfWeek = ci.DateTimeFormat.FirstDayOfWeek;
            int WeekOfYear = calendar.GetWeekOfYear(day, weekRule, firstDayOfWeek);
            if (WeekOfYear % 2 == 0)
            {
                MO = 2;
            }
            else
            {
                MO = 4;
            }

            // The quota object is given the selected service before the ticket check.
            _rawQuota.MedicalService = this.selectedMedicalService;
            // Only primary and secondary tickets are attached to Entry for the check. For every
            // other type, the local ifFTicket is cleared so the quota is evaluated without a
            // ticket on the entry.
            if (ifFTicket)
            {

                string ticketEntityName = TICKET.TicketTypeEntity(ticketType);
                switch (ticketEntityName)
                {
                    case "AKUZ.PRIMARY_TICKET":
                        {
                            Guid ticketID = new Guid(ticketObj.GetString("ID"));
                            PRIMARY_TICKET pt = (PRIMARY_TICKET)BaseObject.GetInstance("AKUZ.PRIMARY_TICKET", ticketID);
                            Entry.Ticket = pt;
                            break;
                        }
                    case "AKUZ.SECONDARY_TICKET":
                        {
                            Guid ticketID = new Guid(ticketObj.GetString("ID"));
                            SECONDARY_TICKET st = (SECONDARY_TICKET)BaseObject.GetInstance("AKUZ.SECONDARY_TICKET", ticketID);
                            Entry.Ticket = st;
                            break;
                        }
                    case "AKUZ.CALL_DOCTOR_TICKET":
                        {
                            ifFTicket = false;
                            break;
                        }
                    case "AKUZ.TELECONSULTATION_TICKET":
                        {
                            ifFTicket = false;
                            break;
                        }
                    default:
                        {
                            ifFTicket = false;
                            break;
                        }
                }


                
            }
            
            // The quota result is computed once per ticket from the resource, MO, SMO, ticket
            // time, entry place and possibly Entry.
            var quInfo = _rawQuota.GetQuotaForTicket(weekId, MO, SMO, dtimeString, this.entryPlace, ifFTicket, Entry);

            ticket.Tag = new TagObject(wsItem, ticketObj, weekButton, ticket, dtimeString, sb.ToString(), quInfo);

            string ticdirty = ttsb.ToString();

            // A ToolTip per button is disposed together with the button, so rebuilding the panel
            // does not leave tooltips behind.
            System.Windows.Forms.ToolTip ttip = new System.Windows.Forms.ToolTip();
            ticket.Disposed += delegate { ttip.Dispose(); };

            ttip.SetToolTip(ticket, ttsb.ToString());

            // When the quota denies a primary or secondary ticket, it is grayed and marked with
            // the Qinfo image, and the quota text is added to the tooltip.
            if(!quInfo.Enable)
            {
                if (entityName == "AKUZ.PRIMARY_TICKET" ||
                entityName == "AKUZ.SECONDARY_TICKET")
                {
                    ticket.ForeColor = Color.Gray;
                    ticket.Image = Qinfo;
                    ticket.ImageAlign = ContentAlignment.MiddleRight;
                    ticdirty = ticdirty + "\r\n" + quInfo.InfoString;
                }
               
            }

            // The second SetToolTip replaces the first, so the tooltip ends up with the quota text
            // when one was appended.
            ttip.SetToolTip(ticket, ticdirty);

            // Undoes the temporary ticket set on Entry above, so the next ticket starts from an
            // entry without a ticket.
            if (ifFTicket)
            {
                Entry.Ticket = null;
            }
            return RowCounter;
        }
    }
}
