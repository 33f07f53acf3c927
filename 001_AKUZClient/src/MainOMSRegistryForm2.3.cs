/*
 * Builds the right side of the registrar form after a click in the day grid.
 * GenerateWaitingListBox queries waiting-list entries for the selected branch, the clicked day and
 * the speciality or resource, and shows them as a column of buttons in a panel under TicketPanel;
 * when there are no entries it removes that panel. DayRegistryGridView_CellClick routes grid
 * clicks. An empty cell clears the tickets, and in column 8 it also finds the earliest free ticket
 * through GetFirstFreeTicketDate and re-clicks that cell. A group cell shows or hides its rows,
 * and a day cell loads tickets through GetTicketsList. The panel named "WaitingListPanel" inside
 * Rightpanel is shared state that each method looks up by name, and TicketPanel is resized
 * whenever that panel is added or removed.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using AKUZ.Entities.Filters;
    using AKUZ.MessageObjects.DoRegistry;
    using AKUZ.OMSExchange;
    using AKUZ.OMSExchange.Enums;
    using AKUZ.OMSExchange.OMSObjects;
    using AKUZ.PersonalPatientRecord;
    using AKUZ.Reports.Helpers;
    using PriteTra.Common;
    using PriteTra.Common.Properties;
    using PriteTra.Common.SDProcessing.Operands.BaseTypes;
    using PriteTra.Common.WI;
    using PriteTra.Expression;
    using PriteTra.Expression.General;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.Reporting;
    using PriteTra.Reporting.Events;
    using PriteTra.UI;
    using PriteTra.UI.CommonLite;
    using PriteTra.Utils;
    using PriteTra.WinForms.Controls;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using VCLib.Common.Extensions;
    using VCLib.SDProcessing;
    using UnitedRegistry;
    using VCLib.Client;
    using Path = PriteTra.Expression.Path;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>Основная форма регистратора</summary>
    public partial class MainOMSRegistryForm2: BaseForm
    {
        /// <summary>Формирует лист ожидания для кнопки выбора неделии</summary>
        /// <param name="weekButton">Кнопка выбора недели</param>
        /// <param name="bto">Объект тега кнопки выбранного дня</param>
        private void GenerateWaitingListBox(ButtonTagObject bto, DataGridViewButtonCell weekButton)
        {
            // Запрос 1 (листинг)
            Query wlQuery = new Query("AKUZ.WAITING_LIST");
            // Each condition added below narrows the listing: the branch code equals
            // selectedBranchCode, the entry's date range covers the clicked day, the entry has no
            // linked ambulance entry, it matches a speciality or resource, and its status is 0 or
            // 1.
            Criteria wlCriteria = new Criteria();
            wlCriteria.Add(new Criterion(new Path(WAITING_LIST.sipBranch, BRANCH.siaBranchCode), new ConstOperand(selectedBranchCode)));
            // Takes entries whose start is on or before the chosen day and whose end is on or
            // after it.
            wlCriteria.Add(new Criterion(WAITING_LIST.siaDateFrom, new ConstOperand(bto.day.day.Date), CriterionOperator.LessOrEqual));
            wlCriteria.Add(new Criterion(WAITING_LIST.siaDateTo, new ConstOperand(bto.day.day.Date), CriterionOperator.GreaterOrEqual));
            wlCriteria.Add(new Criterion(WAITING_LIST.sipEntryAmbulance, new ConstOperand(null)));
            // The day's item must be a ScheduleItem, because si is dereferenced on the next line
            // without a null check.
            ScheduleItem si = bto.day.item as ScheduleItem;
            // A schedule item that carries a speciality name is matched by speciality name;
            // otherwise entries are matched to the resource of the week row, bto.weekObj.item.id.
            if (!String.IsNullOrEmpty(si.speciality))
            {
                wlCriteria.Add(new Criterion(new Path(WAITING_LIST.sipSpeciality, SPECIALITY.siaName), new ConstOperand(si.speciality)));
            }
            else
            {
                wlCriteria.Add(new Criterion(new Path(WAITING_LIST.sipResource, RESOURCE.siaResourceID), new ConstOperand(bto.weekObj.item.id)));
            }
            // The two status checks go in their own Or group, so either value matches, and that
            // group is added to wlCriteria as a single nested condition.
            Criteria newStatusCrit = new Criteria(ConditionType.Or);
            newStatusCrit.Add(new Criterion(WAITING_LIST.sichStatus, new ConstOperand(0)));
            newStatusCrit.Add(new Criterion(WAITING_LIST.sichStatus, new ConstOperand(1)));
            wlCriteria.Add(newStatusCrit);
            wlQuery.Condition = wlCriteria;
            // The calls collection sets each button's icon, the patient FIO and DateFrom supply
            // its text, and DateFrom is also the sort key.
            wlQuery.ReturnAttributes.Add(WAITING_LIST.sicWaitingListCalls);
            wlQuery.ReturnAttributes.Add(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            wlQuery.ReturnAttributes.Add(new Path(WAITING_LIST.siaDateFrom));
            wlQuery.ReturnAttributes.Add(new Path(WAITING_LIST.siaDateTo));
            wlQuery.ReturnAttributes.Add(WAITING_LIST.sipEntryAmbulance);
            wlQuery.ReturnAttributes.Add(WAITING_LIST.sipAmbulanceEvent);
            wlQuery.ReturnAttributes.Add(WAITING_LIST.sichNotificationType);
            wlQuery.ReturnAttributes.Add(WAITING_LIST.siaPhone);
            QueryResult wlResult = wlQuery.Run();
            // Sorts on DateFrom only; the one-element bool list gives the direction for that
            // single key.
            wlResult.Sort(new LexemList(WAITING_LIST.siaDateFrom), new List<bool>() { true });

            TableLayoutPanel WaitingListBox = null;
            // The panel is built or reused only when at least one entry came back; the else branch
            // below removes it instead.
            if (wlResult.Count > 0)
            {
                //позиционирование и подготовка к созданию листа ожидания
                foreach (Control control in Rightpanel.Controls)
                {
                    TableLayoutPanel f = control as TableLayoutPanel;
                    if (f != null && f.Name == "WaitingListPanel")
                    {
                        WaitingListBox = f;
                        break;
                    }
                }
                if (WaitingListBox == null)
                {
                    // On first creation TicketPanel is shortened to make room at the bottom. For
                    // example, with Rightpanel 600 high, TicketPanel becomes 429 high and the new
                    // 150-high panel sits at y=442, ending 8 px above the bottom.
                    TicketPanel.Height = Rightpanel.Height - 171;
                    WaitingListBox = new TableLayoutPanel();
                    WaitingListBox.Width = Rightpanel.Width- 8;
                    WaitingListBox.Height = 150;
                    WaitingListBox.Name = "WaitingListPanel";
                    WaitingListBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                    Rightpanel.Controls.Add(WaitingListBox);
                    WaitingListBox.Location = new Point(3, Rightpanel.Height - 158);
                }
                // Layout is suspended while the panel is emptied and refilled. Clearing the
                // controls, RowCount and RowStyles makes the rows start again from 0.
                WaitingListBox.SuspendLayout();
                WaitingListBox.Controls.Clear();
                WaitingListBox.RowCount = 0;
                WaitingListBox.RowStyles.Clear();
                WaitingListBox.ColumnCount = 1;
                // b_cnt is the next free row: the header goes in row 0 and the entries in rows 1
                // to n.
                Int32 b_cnt = 0;

                //создание листа ожидания
                //header
                Button headerBtn = new Button();
                headerBtn.Margin = new Padding(1, 1, 1, 1);
                headerBtn.BackColor = Color.MediumVioletRed;
                headerBtn.Height = 22;
                headerBtn.FlatStyle = FlatStyle.Flat;
                headerBtn.Dock = DockStyle.Top;
                headerBtn.AutoSize = false;
                headerBtn.TextAlign = ContentAlignment.TopLeft;
                headerBtn.ImageList = WaitngImageList;
                headerBtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                headerBtn.Text = @"Лист ожидания";
                WaitingListBox.Controls.Add(headerBtn, 0, b_cnt);
                b_cnt++;
                foreach (WAITING_LIST res in wlResult)
                {
                    Button wlBox = new Button();
                    wlBox.Margin = new Padding(1, 1, 1, 1);
                    // The WAITING_LIST record is kept in Tag so that WlistInfo_Click can open it.
                    wlBox.Tag = res;
                    wlBox.BackColor = Color.MediumVioletRed;
                    wlBox.Height = 33;
                    wlBox.FlatStyle = FlatStyle.Flat;
                    wlBox.Dock = DockStyle.Top;
                    wlBox.AutoSize = false;
                    wlBox.TextAlign = ContentAlignment.TopLeft;
                    wlBox.ImageList = WaitngImageList;
                    StringBuilder bb = new StringBuilder();
                    // Two text lines: the patient's FIO, then the date the wait started;
                    // DateFrom.Value requires DateFrom to be set.
                    bb.AppendLine(res.AmbulanceCard.Patient.cFIO);
                    bb.AppendLine($"Ожидает с {res.DateFrom.Value.Date.ToShortDateString()}");
                    wlBox.Text = bb.ToString();
                    wlBox.ContextMenuStrip = this.WaitngListConextMenu;

                    // The icon reflects how many calls the entry has: 0, 1 and 2 calls use indexes
                    // 0, 1 and 2, and any higher count uses 3, so 5 calls gives index 3.
                    switch (res.WaitingListCalls.Count)
                    {
                        case 0:
                            wlBox.ImageIndex = 0;
                            break;
                        case 1:
                            wlBox.ImageIndex = 1;
                            break;
                        case 2:
                            wlBox.ImageIndex = 2;
                            break;
                        default:
                            wlBox.ImageIndex = 3;
                            break;
                    }
                    wlBox.ImageAlign = ContentAlignment.TopRight;

                    WaitingListBox.Controls.Add(wlBox, 0, b_cnt);
                    // Clicking opens the entry, and resizing re-fits its text through MeasureText.
                    wlBox.Click += WlistInfo_Click;
                    wlBox.Resize += WlistInfo_Resize;
                    b_cnt++;
                }

                //ресайз и блокировка формы
                if (this.blockDaySelector && bto.day.day != currentDate)
                {
                    TicketPanel.Enabled = false;
                }
                WaitingListBox.Controls.Add(null);//без этого страницы не появятся
                WaitingListBox.ResumeLayout();


                // After the rebuild the panel's scroll position is set back to its start.
                WaitingListBox.AutoScrollPosition = new Point(1, 1);
            }
            else//уборка Waiting List Panel
            {
                // No entries: the same lookup by name, and if a panel exists it is removed and
                // TicketPanel is restored to the full Rightpanel size minus 8 px on each side.
                foreach (Control control in Rightpanel.Controls)
                {
                    TableLayoutPanel f = control as TableLayoutPanel;
                    if (f != null && f.Name == "WaitingListPanel")
                    {
                        WaitingListBox = f;
                        break;
                    }
                }
                if (WaitingListBox != null)
                {
                    Rightpanel.Controls.Remove(WaitingListBox);
                    TicketPanel.Size = new Size(Rightpanel.Width - 8, Rightpanel.Height - 8);
                }
            }
        }

        /// <summary>Вызов панели информации листа ожидания</summary>
        private void WlistInfo_Click(object sender, EventArgs e)
        {
            // Opens the clicked entry's WAITING_LIST record with the module name given;
            // FullRefresh runs as soon as Run returns.
            OpenFormProcess.Run(((Button)sender).Tag as WAITING_LIST, true, "WaitingListClientModule.Registry");
            FullRefresh();
        }

        /// <summary>Подгонка текста кнопки листа ожидания при изменении размера</summary>
        private void WlistInfo_Resize(object sender, EventArgs e)
        {
            // MeasureText is given the resized button and a null second argument.
            MeasureText(((Button)sender), null);
        }

        /// <summary>Обработка выбранной ячейки дня недели</summary>
        private void DayRegistryGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cast requires every cell in DayRegistryGridView to be a DataGridViewButtonCell.
            DataGridViewButtonCell cell = (DataGridViewButtonCell)DayRegistryGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // The selection state is cleared first; only a click on a day cell sets it again,
            // further down.
            selectCell = null;
            selectDayButton = null;
            selectCellId = new Guid("00000000-0000-0000-0000-000000000000");

            // A cell with no Tag holds no day data.
            if (cell.Tag == null)
            {
                TicketPanel.Controls.Clear();
                TicketPanel.RowStyles.Clear();
                // Column 8 searches for the first free ticket; any other empty column only clears
                // the tickets and removes the waiting-list panel.
                if (e.ColumnIndex != 8)
                {
                    TableLayoutPanel WaitingListPanel = null;
                    foreach (Control control in Rightpanel.Controls)
                    {
                        TableLayoutPanel f = control as TableLayoutPanel;
                        if (f != null && f.Name == "WaitingListPanel")
                        {
                            WaitingListPanel = f;
                            break;
                        }
                    }
                    if (WaitingListPanel != null)
                    {
                        Rightpanel.Controls.Remove(WaitingListPanel);
                        TicketPanel.Size = new Size(Rightpanel.Width - 8, Rightpanel.Height - 8);
                    }
                }
                else
                {
                    // The starting value is a null resource dated 100 years ahead, so any real
                    // ticket date is earlier. Item1 stays null when nothing is found, which leads
                    // to the message below.
                    var firstTicket = new Tuple<ResourceData, DateTime>(null, LocalConfiguration.GetDateTime().Date.AddYears(100));
                    // If cell 0 of the clicked row holds a GroupButtonCell, the row is a group
                    // header and every row in its range is checked.
                    GroupButtonCell groupButton = DayRegistryGridView.Rows[e.RowIndex].Cells[0].Tag as GroupButtonCell;

                    if (groupButton != null)
                    {
                        // The range is inclusive: fromRow 3 and toRow 6 check rows 3, 4, 5 and 6.
                        // Each row runs its own query, and because the comparison is strict, a tie
                        // keeps the row found first.
                        for (int k = groupButton.fromRow; k < groupButton.toRow + 1; k++)
                        {
                            ResourceData group = DayRegistryGridView.Rows[k].Tag as ResourceData;
                            if (group != null)
                            {
                                DateTime? ticketDate = GetFirstFreeTicketDate(group);
                                if (ticketDate.HasValue && firstTicket.Item2 > ticketDate.Value)
                                {
                                    firstTicket = new Tuple<ResourceData, DateTime>(group, ticketDate.Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        ResourceData single = DayRegistryGridView.Rows[e.RowIndex].Tag as ResourceData;
                        if (single != null)
                        {
                            DateTime? ticketDate = GetFirstFreeTicketDate(single);
                            if (ticketDate != null)
                            {
                                DateTime st = (DateTime)ticketDate;
                                firstTicket = new Tuple<ResourceData, DateTime>(single, st);
                            }
                        }
                    }

                    // Looks for the grid column that already shows the found date.
                    if (firstTicket.Item1 != null)
                    {
                        Int32 stickyCol = -1;

                        foreach (DataGridViewColumn column in DayRegistryGridView.Columns)
                        {
                            // Column dates are read from the Tags of the first row's cells, and
                            // cells whose Tag is not a DateTime are skipped.
                            var sDate = DayRegistryGridView.Rows[0].Cells[column.Index].Tag;
                            if ((sDate is DateTime))
                            {
                                var cDate = (DateTime) sDate;
                                if (firstTicket.Item2.Date == cDate)
                                {
                                    stickyCol = column.Index;
                                    break;
                                }
                            }
                        }

                        // The date is not on screen, so currentDate moves to it and FullRefresh
                        // rebuilds the grid. Column 1 is then taken to hold that date.
                        if (stickyCol == -1)
                        {
                            this.currentDate = firstTicket.Item2;

                            this.FullRefresh();
                            stickyCol = 1;

                            foreach (DataGridViewRow row in DayRegistryGridView.Rows)
                            {
                                ResourceData rd = row.Tag as ResourceData;
                                if (rd != null && rd.item.id == firstTicket.Item1.item.id)
                                {
                                    // Walks up from the resource's row to the nearest group header
                                    // and clicks its cell 0, which toggles that group's rows. Row
                                    // 0 is never checked, because the loop stops at i > 0.
                                    for (Int32 i = row.Index; i > 0; i--)
                                    {
                                        if ((DayRegistryGridView.Rows[i].Cells[0].Tag is GroupButtonCell) == false)
                                            continue;
                                        DayRegistryGridView_CellClick(null, new DataGridViewCellEventArgs(0, i));
                                        break;
                                    }
                                    break;
                                }
                            }
                        }
                        // The resource's row is looked up again because FullRefresh may have
                        // rebuilt the rows. Re-entering this handler with sender null works
                        // because sender is never read, and the day-cell branch then loads the
                        // tickets.
                        foreach (DataGridViewRow row in DayRegistryGridView.Rows)
                        {
                            ResourceData rd = row.Tag as ResourceData;
                            if (rd != null && rd.item.id == firstTicket.Item1.item.id)
                            {
                                // The toolbar text uses the current culture's day and month names.
                                this.WorkDayToolStripButton.Text = firstTicket.Item2.ToString("ddd dd MMMM yyyy");
                                DayRegistryGridView_CellClick(null, new DataGridViewCellEventArgs(stickyCol, row.Index));
                                DayRegistryGridView.Rows[row.Index].Cells[stickyCol].Selected = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The message means "No free tickets".
                        MessageBox.Show(@"Свободных талонов нет");
                    }
                }
            }
            else
            {
                //Закрвыть/открыть групповую кнопку
                GroupButtonCell groupButton = cell.Tag as GroupButtonCell;
                // A group cell flips the Visible flag of rows fromRow to toRow and records the new
                // state in groupButton.visible. The return keeps the click from reaching the
                // ticket handling below.
                if (groupButton != null)
                {
                    if (!groupButton.visible)
                    {
                        for (int i = groupButton.fromRow; i < groupButton.toRow + 1; i++)
                        {
                            DayRegistryGridView.Rows[i].Visible = true;
                        }
                        groupButton.visible = true;
                    }
                    else
                    {
                        for (int i = groupButton.fromRow; i < groupButton.toRow + 1; i++)
                        {
                            DayRegistryGridView.Rows[i].Visible = false;
                        }
                        groupButton.visible = false;
                    }
                    return;
                }

                //Поиск талонов выбранного дня, линии
                ButtonTagObject btnTag = cell.Tag as ButtonTagObject;
                // A day cell stores its item id in selectCellId, loads that day's tickets through
                // GetTicketsList, and then stores the cell in selectCell.
                if (btnTag != null)
                {
                    //Установка цвелового маркера
                    selectCellId = btnTag.day.item.id;
                    this.GetTicketsList(btnTag, cell);

                    //Сохранение выбранного дня
                    this.selectCell = cell;
                }
            }
        }

        /// <summary>Возвращает дату первого свободного талона, доступного для записи из расписания линии</summary>
        /// <param name="resourceData">Данные линии</param>
        /// <returns>Дата талона или null, если свободных талонов нет</returns>
        private DateTime? GetFirstFreeTicketDate(ResourceData resourceData)
        {
            QueryValue query = new QueryValue();
            // ReadUncommitted lets the query see rows from other transactions that have not yet
            // committed.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            query.EntityName = "AKUZ.PRIMARY_TICKET";
            var criteria = new Criteria();
            // A ticket counts as free when its EntryBase link is empty and its schedule belongs to
            // the given resource.
            criteria.Add(new Criterion(TICKET.sipEntryBase, new ConstOperand(null)));
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(resourceData.item.id)));
            // Greater is strict, so tickets dated today are excluded: if today is the 10th, the
            // earliest possible result is the 11th.
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            query.Condition = criteria;
            query.Value = new LexemList(TICKET.siaTicketID, new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule), new Path(TICKET.sipWorkScheduleItem, 
                WORK_SCHEDULE_ITEM.siaWorkDate));
            // With Top 1 and ordering by work date and then ticket time, only the single earliest
            // free ticket comes back.
            query.Top = 1;
            query.AddLexemToOrderBy(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
            query.AddLexemToOrderBy(TICKET.siaTicketTime);
            QueryValueResult res = query.Run();
            if (res.Count == 0)
            {
                return null;
            }
            // Index 2 is the third value in query.Value, the work date, which is cast directly to
            // DateTime.
            return (DateTime) res[0, 2];
        }
    }
}
