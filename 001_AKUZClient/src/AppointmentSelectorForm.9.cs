/*
 * Handles two grids of the appointment selector: an exchange-points grid whose rows carry an
 * ExaminationTicketsChoiceForm.LinkInfo in Tag, and a schedule grid that offers a resource, day
 * and time for each link. In the exchange grid, a header checkbox drawn over column 2 sets every
 * row's SendToLis flag. Cell edits in that grid write the chosen exchange point and performer LPU
 * back into the row's diagnostic route, and the shared Exchange_CellValueChanged flag stops
 * value-change handling from re-entering during bulk updates. CreateMultiEntrysForm asks a server
 * process for schedule resources and attaches them to the links. FillCellData then rebuilds the
 * schedule grid, claiming for each link a ticket no earlier row has taken, and passes those claims
 * to RefreshAllQuotas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using System.Drawing;
using VCLib.Clinical;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Configuration;
using PriteTra.UI;
using System.ComponentModel.Design;
using PriteTra.Expression;
using VCLib.SDProcessing;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма выбора записи
    /// </summary>
    public partial class AppointmentSelectorForm : BaseForm
    {
        #region Web Handlers
        /// <summary>
        /// Applies the header checkbox state to every row of the exchange grid, both to the visible
        /// checkbox cell in column 2 and to the row's LinkInfo.SendToLis, so the grid and the data
        /// stay in step.
        /// </summary>
        private void ExchangeheaderCheckBox_Clicked(object sender, EventArgs e)
        {
            // Raising the flag first makes ExchangePointsGrid_CellValueChanged skip its work while
            // each row's cell is rewritten below; otherwise every assignment would rerun the
            // all-rows check and rewrite the header checkbox during the loop.
            Exchange_CellValueChanged = true;
            //явно переводим grid в режим редактирования
            ExchangePointsGrid.BeginEdit(false);

            // The sender is the header checkbox itself, so its Checked value after the click is
            // the target state for all rows.
            CheckBox ckb = (CheckBox)sender;
            foreach (DataGridViewRow dr in ExchangePointsGrid.Rows)
            {
                //записываем checkbox ячейку
                DataGridViewCheckBoxCell CurrentCell = ExchangePointsGrid.Rows[dr.Index].Cells[2] as DataGridViewCheckBoxCell;
                // The row Tag is expected to hold the LinkInfo set when the row was built; the
                // flag here is what later sending reads, the cell value is only its display.
                ExaminationTicketsChoiceForm.LinkInfo info = dr.Tag as ExaminationTicketsChoiceForm.LinkInfo;
                if (ckb.Checked)
                {
                    CurrentCell.Value = true;
                    info.SendToLis = true;
                }
                else
                {
                    CurrentCell.Value = false;
                    info.SendToLis = false;
                }
            }
            // Ending the edit commits the new cell values before the guard flag is lowered, so the
            // commit's value-change events are still ignored.
            ExchangePointsGrid.EndEdit();
            Exchange_CellValueChanged = false;
        }

        /// <summary>
        /// Keeps the header checkbox aligned with the header of column 2 when the grid scrolls
        /// horizontally; row index -1 addresses the header cell, and the 2-pixel offset keeps the
        /// box inside the header border.
        /// </summary>
        private void ExchangePointsGrid_Scroll(object sender, ScrollEventArgs e)
        {
            if (ExchangeheaderCheckBox != null && ExchangeheaderCheckBox.Visible)
            {
                Point p = ExchangePointsGrid.GetCellDisplayRectangle(2, -1, true).Location;
                ExchangeheaderCheckBox.Location = new Point(p.X + 2, p.Y + 2);
            }
        }

        /// <summary>
        /// Same repositioning as on scroll, needed because widening or narrowing an earlier column
        /// moves the header of column 2.
        /// </summary>
        private void ExchangePointsGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ExchangeheaderCheckBox != null && ExchangeheaderCheckBox.Visible)
            {
                Point p = ExchangePointsGrid.GetCellDisplayRectangle(2, -1, true).Location;
                ExchangeheaderCheckBox.Location = new Point(p.X + 2, p.Y + 2);
            }
        }

        private void ExchangePointsGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // зафиксировать любые сделанные изменения
            //обязательно для столбца чекбоксов чтобы его значеняи передавалос вовремя 
            //из за стрибуций обработчик события column_cellvaluechanged вызывается раньше !!!
            if (ExchangePointsGrid.IsCurrentCellDirty)
            {
                // Committing here makes CellValueChanged fire as soon as a checkbox or combo value
                // changes, instead of only when the user leaves the cell.
                ExchangePointsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Reacts to user edits in the exchange grid. The Exchange_CellValueChanged flag is checked
        /// and then held true for the whole body, so changes made here or by the header click do
        /// not re-enter this handler.
        /// </summary>
        private void ExchangePointsGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Exchange_CellValueChanged == false)
            {
                Exchange_CellValueChanged = true;
                // Only data rows and columns 1 to 3 are considered; of these, column 1 (exchange
                // point combo) and column 2 (send checkbox) have handling, column 3 falls through
                // unchanged.
                if (e.RowIndex >= 0 && e.ColumnIndex<4 && e.ColumnIndex>0 )
                {
                    switch (e.ColumnIndex)
                    {
                        case 1: 
                            // Column 1 is a combo cell whose value is the exchange point name
                            // chosen by the user.
                            DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)(ExchangePointsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                            DataGridViewRow CorrentRow = ExchangePointsGrid.Rows[e.RowIndex];

                            // An empty selection clears the exchange point and falls back to the
                            // local LPU from LocalConfiguration as performer; a non-empty one
                            // takes the performer LPU from the matching exchange point.
                            if (!String.IsNullOrEmpty((string)cb.Value))
                            {
                                // Column 0's Tag holds the list of exchange points for the row;
                                // the combo only keeps the point's Name text, so the object is
                                // found by matching ToString() to it. If nothing matches, Find
                                // returns null and the next line throws.
                                POINT_EXCHANGE_CLINICALDOCUMENT clinicalDoc = ((List<POINT_EXCHANGE_CLINICALDOCUMENT>)ExchangePointsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Tag).Find(CLDOC => CLDOC.Name.ToString() == (string)cb.Value);
                                ((ROUTE_TO_DIAGNOSTICS)((ExaminationTicketsChoiceForm.LinkInfo)CorrentRow.Tag).Route).PointExchangeClinicaldocument = clinicalDoc;
                                ((ROUTE_TO_DIAGNOSTICS)((ExaminationTicketsChoiceForm.LinkInfo)CorrentRow.Tag).Route).PerformerLpu = clinicalDoc.LpuMain; 
                            }
                            else
                            {
                                ((ROUTE_TO_DIAGNOSTICS)((ExaminationTicketsChoiceForm.LinkInfo)CorrentRow.Tag).Route).PointExchangeClinicaldocument = null;
                                ((ROUTE_TO_DIAGNOSTICS)((ExaminationTicketsChoiceForm.LinkInfo)CorrentRow.Tag).Route).PerformerLpu = LocalConfiguration.LpuMain; 
                            }
                        break;
                        case 2:
                            // When sending to LIS is mandatory, checkbox edits are not written
                            // back, so each row's SendToLis keeps whatever value it already had.
                            if (DoctorClientModule.ObligatorySendLIS == false)
                            {
                                DataGridViewCheckBoxCell CurrentCell = ExchangePointsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                                ExaminationTicketsChoiceForm.LinkInfo info = ExchangePointsGrid.Rows[e.RowIndex].Tag as ExaminationTicketsChoiceForm.LinkInfo;
                                // A value that is not a bool (for example null before the cell is
                                // ever set) counts as checked, so the row defaults to being sent.
                                info.SendToLis = CurrentCell.Value is bool ? (bool)CurrentCell.Value : true;
                                // The header checkbox mirrors the rows: it ends checked only if no
                                // tagged row has SendToLis false. Example: three rows with flags
                                // true, false, true stop the scan at the second row and leave the
                                // header unchecked. Rows without a LinkInfo tag are ignored.
                                bool allChecked = true;
                                foreach (var item in ExchangePointsGrid.Rows)
                                {
                                    ExaminationTicketsChoiceForm.LinkInfo checkInfo = ((DataGridViewRow)item).Tag as ExaminationTicketsChoiceForm.LinkInfo;
                                    if (checkInfo != null && checkInfo.SendToLis == false)
                                    {
                                        allChecked = false;
                                        break;
                                    }
                                }
                                if (allChecked)
                                {
                                    ExchangeheaderCheckBox.Checked = true;
                                }
                                else
                                {
                                    ExchangeheaderCheckBox.Checked = false;
                                }
                            }
                        break;
                    }
                }
                Exchange_CellValueChanged = false;
            }

        }

        /// <summary>
        /// Clicking a cell in column 1 selects it and opens its drop-down at once, so the exchange
        /// point list needs one click instead of two.
        /// </summary>
        private void ExchangePointsGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                ExchangePointsGrid.CurrentCell = ExchangePointsGrid[e.ColumnIndex, e.RowIndex];
                if (ExchangePointsGrid.CurrentCell is DataGridViewComboBoxCell)
                {
                    // EditingControl exists only once the cell has entered edit mode, so the null
                    // check covers clicks where no editor has been created yet.
                    ComboBox ecb = (ComboBox)ExchangePointsGrid.EditingControl;
                    if (ecb != null)
                    {
                        ecb.DroppedDown = true;
                    }
                }
            }
        }

        /// <summary>
        /// Column 3 shows no stored value; its text is computed on every paint from the row's
        /// LinkInfo.SendStatus, so it changes as soon as that flag does.
        /// </summary>
        private void ExchangePointsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Статус отправки
            if (e.ColumnIndex == 3)
            {
                DataGridViewCell checkCell = ExchangePointsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                ExaminationTicketsChoiceForm.LinkInfo info = ExchangePointsGrid.Rows[e.RowIndex].Tag as ExaminationTicketsChoiceForm.LinkInfo;
                // A true SendStatus shows that the item was already sent; anything else shows the
                // action label.
                if (info.SendStatus == true)
                {
                    e.Value = "Отправлено";
                }
                else
                {
                    e.Value = "Отправить";
                }
            }
        }

        #endregion

        /// <summary>
        /// Loads schedule resources for every link in one server call and attaches each resource to
        /// the links it can serve; the grid itself is filled by FillCellData.
        /// </summary>
        private void CreateMultiEntrysForm()
        {
   

            // MainLinksInfos is iterated in the loops below, and the ResourceInfo constructor
            // receives linksInfos, so both names are set to the same value before use.
            MainLinksInfos = linksInfos;
    
            // Diagnostic routes contribute the medical service of their research and consultation
            // routes contribute their speciality code; the two lists are sent together as the
            // query filter.
            List<Guid> medserviceIds = new List<Guid>();
            List<string> specialitiesCodes = new List<string>();
            string lpuCode = string.Empty;

            foreach (var info in MainLinksInfos)
            {
                ROUTE_TO_DIAGNOSTICS diaRoute = info.Value.Route as ROUTE_TO_DIAGNOSTICS;
                if (diaRoute != null)
                {
                    medserviceIds.Add(diaRoute.Research.MedicalServiceID.Value);
                    continue;
                }
                ROUTE_TO_DOCTOR_INSPECTION consRoute = info.Value.Route as ROUTE_TO_DOCTOR_INSPECTION;
                if (consRoute != null)
                {
                    specialitiesCodes.Add(consRoute.Speciality.Code.Value);
                    // For a teleconsultation the schedule is searched in the performer LPU of that
                    // route; if several teleconsultations are present, the last one in the loop
                    // sets lpuCode.
                    if (consRoute.RouteType.Value == (Int32)DirectionTypes.Teleconsultation)
                    {
                        lpuCode = consRoute.PerformerLpu.Code.Value;
                    }
                }
            }

            // NeedReturn asks the process to hand back its result, which is read below as a
            // serialized byte array keyed by the process object.
            Process proc = new Process("GetMainDoctorsScheduleForExamination", null) { NeedReturn = true };
            proc.SetParameterValue("medservices", medserviceIds);
            proc.SetParameterValue("speccodes", specialitiesCodes);
            proc.SetParameterValue("datesCount", -1);
            // With no teleconsultation, schedules are requested for the local main LPU from
            // LocalConfiguration.
            if (string.IsNullOrEmpty(lpuCode))
            {
                proc.SetParameterValue("lpuCode", LocalConfiguration.LpuMain.Code.Value);
            }
            else
            {
                proc.SetParameterValue("lpuCode", lpuCode);
            }
            Int32 entry_place = 7;
            // The owning form's Context selects the entry_place code passed to the server. A null
            // Owner yields a null context and takes the default branch. For "operator_event_form"
            // and "registry" the code depends on whether the call center module is loaded: 5 when
            // it is, 1 when not.
            switch (base.Owner?.Context)
            {
                case "operator_event_form":
                case "registry":
                    if (CallCenterClientModule.IsLoaded() == true)
                        entry_place = 5;
                    else
                        entry_place = 1;
                    break;
                default:
                    entry_place = 7;
                    break;
            }
            proc.SetParameterValue("entry_place", entry_place);
            // The returned bytes are deserialized into a DataObject whose "resourcesList" entry
            // holds one record per resource.
            VCLib.SDProcessing.DataObject data = VCLib.SDProcessing.DataObject.Deserialize(((byte[])proc.Run()[proc]));
            DataObjectList resourcesList = data.GetList("resourcesList");

            List<ExaminationTicketsChoiceForm.ResourceInfo> resources = new List<ExaminationTicketsChoiceForm.ResourceInfo>();
            foreach (VCLib.SDProcessing.DataObject resData in resourcesList)
            {
                resources.Add(new ExaminationTicketsChoiceForm.ResourceInfo(resData, linksInfos));
            }

            // Attaches resources to links. A diagnostic link takes every resource offering a
            // service whose name equals the research name; a consultation link takes every
            // resource with the same speciality ID. One resource can be attached to several links,
            // and a link can end up with none.
            foreach (var item in MainLinksInfos)
            {
                ExaminationTicketsChoiceForm.LinkInfo info = item.Value;
                ROUTE_TO_DIAGNOSTICS diaRoute = info.Route as ROUTE_TO_DIAGNOSTICS;

                if (diaRoute != null)
                {
                    foreach (var res in resources)
                    {
                        if (res.Services.ConvertAll<string>(x => x.ServiceName).Contains(diaRoute.Research.Name.Value) == true)
                        {
                            info.Resources.Add(res);
                        }
                    }
                    continue;
                }

                ROUTE_TO_DOCTOR_INSPECTION consRoute = info.Route as ROUTE_TO_DOCTOR_INSPECTION;
                if (consRoute != null)
                {
                    foreach (var res in resources)
                    {
                        if (consRoute.Speciality.SpecialityID.Value.Equals(res.SpecialityID) == true)
                        {
                            info.Resources.Add(res);
                        }
                    }
                }
            }
            // When the result contains the "ContainsExaminationTicketType" key, the type filter
            // checkbox is turned off here and FillCellData is not called from this method;
            // otherwise the grid is filled directly.
            if (data.Contains("ContainsExaminationTicketType") == true)
            {
                ShowAllTypeTicketsCheckBox.Checked = false;
            }
            else
            {
                FillCellData();
            }

        }

        /// <summary>
        /// Внесение данных в форму (ячейки)
        /// </summary>
        private bool FillCellData()
        {
            // Controls added to the grid by an earlier fill, such as the print header checkbox
            // placed at the end of this method, are cleared before rows are rebuilt.
            while (this.ScheduleGridDataView.Controls.Count > 2)
            {
                this.ScheduleGridDataView.Controls.Clear();
            }
            this.ScheduleGridDataView.Rows.Clear();
            // SortTimes must succeed before any row is built; on failure the user is told that a
            // service has no bookable place, and the grid is left empty with false returned.
            if (SortTimes() == false)
            {
                MessageBox.Show("Для одной из услуг не найдено доступного места для записи\r\nНапример, у врача есть расписание, но не созданы талоны для записи", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Maps each claimed ticket ID to the resource it came from, so two links sharing a
            // schedule do not get the same ticket; it is also what RefreshAllQuotas receives.
            Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo> selectedResources = new Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo>();
            
            foreach (var item in linksInfos)
            {
                ExaminationTicketsChoiceForm.LinkInfo info = item.Value;
                // Every link that has real resources also gets one extra entry named RWOR with an
                // empty ID and no services or times. The Exists check keeps a repeated fill from
                // adding it twice.
                if (info.Resources.Count > 0)
                {
                    if (!info.Resources.Exists(x => x.FIO == RWOR))
                    {
                        info.Resources.Add(new ExaminationTicketsChoiceForm.ResourceInfo(RWOR, Guid.Empty, RWOR, -1, new List<ExaminationTicketsChoiceForm.MedicalServiceInfo>(), new List<ExaminationTicketsChoiceForm.ScheduleItemInfo>()));
                    }
                }
                DataGridViewRow row = new DataGridViewRow();
                // The LinkInfo rides in the row Tag so later handlers can read the link from the
                // row.
                row.Tag = info;

                DataGridViewTextBoxCell nameCell = new DataGridViewTextBoxCell();
                DataGridViewComboBoxCell resourceCell = new DataGridViewComboBoxCell();

                ROUTE_TO_DIAGNOSTICS diaRoute = info.Route as ROUTE_TO_DIAGNOSTICS;
                if (diaRoute != null)
                {
                    nameCell.Value = diaRoute.Research.Name.Value;

                }
                else
                {
                    ROUTE_TO_DOCTOR_INSPECTION consRoute = info.Route as ROUTE_TO_DOCTOR_INSPECTION;
                    if (consRoute != null)
                    {
                        nameCell.Value = consRoute.Speciality.Name.Value;
                    }
                }
                row.Cells.Add(nameCell);

                // A link that already has an entry is shown as a read-only booked row. The two
                // fetch paths load the post's display name and its worker's FIO before Fetch, so
                // the resource text below can be read from a post or a room.
                if (info.Entry != null)
                {
                    info.Entry.FetchAttributes.Add(
                        new Path(new ILexem[] {
                            ENTRY_BASE.sipResource,
                            new StepAs("AKUZ.POST"),
                            BaseObject.SSDisplayName })
                        );
                    info.Entry.FetchAttributes.Add(
                        new Path(new ILexem[] {
                            ENTRY_BASE.sipResource,
                            new StepAs("AKUZ.POST"),
                            POST.sipWorker,
                            WORKER.siaFIO })
                        );
                    info.Entry.Fetch();
                    ScheduleGridDataView_ReadOnlyRow(row, true,
                        (info.Entry.Resource is POST) ?((POST)info.Entry.Resource).Worker.FIO.Value : (((ROOM)info.Entry.Resource)).DisplayName,
                        info.Entry.EntryDate.Value.ToString("dd.MM.yyyy (ddd)"),
                        info.Entry.TimeOrTurn.Value,
                        string.Empty,
                        "Записан"
                        );
                }
                else
                {
                    // Without an entry, a link whose documents are incomplete or which has no
                    // resources is shown as a read-only row with a status text instead of
                    // selectable cells.
                    if (info.DocsOk == false)
                    {
                        ScheduleGridDataView_ReadOnlyRow(row, true, null, null, null, null, "Не все документы принесены", "");
                    }
                    else if (info.Resources.Count == 0)
                    {
                        ScheduleGridDataView_ReadOnlyRow(row, true, "Нет врачей", null, null, null, "Нет врачей", "");
                    }
                    else
                    {
                        // The resource combo displays FIO strings while its Tag keeps the
                        // ResourceInfo list, so a chosen name can be mapped back to its resource
                        // by position or FIO.
                        resourceCell.Tag = info.Resources;
                        resourceCell.DataSource = info.Resources.ConvertAll(x => x.FIO);
                        resourceCell.MaxDropDownItems = 10;
                        resourceCell.ValueType = typeof(string);
                        // The drop-down is as wide as the widest FIO in the grid font, but never
                        // narrower than 80 pixels; for example, names measuring 60 and 120 pixels
                        // give 120.
                        int width = 80;
                        foreach(var r in info.Resources)
                        {
                            int w = TextRenderer.MeasureText(r.FIO, ScheduleGridDataView.Font).Width;
                            if (width <= w)
                            {
                                width = w;
                            }
                        }
                        resourceCell.DropDownWidth = width;
                        // With a single choice the combo button is hidden, so the cell reads as
                        // plain text.
                        if (info.Resources.Count == 1)
                        {
                            resourceCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        }
                        DataGridViewComboBoxCell timeCell = new DataGridViewComboBoxCell();
                        timeCell.MaxDropDownItems = 10;
                        timeCell.ValueType = typeof(string);

                        DataGridViewComboBoxCell dayCell = new DataGridViewComboBoxCell();
                        dayCell.MaxDropDownItems = 10;
                        dayCell.ValueType = typeof(string);
                        // With a suggested ticket, the resource and work day that contain it are
                        // located, and their lists become the day and time choices.
                        if (info.BestTicket != null)
                        {
                            ExaminationTicketsChoiceForm.ResourceInfo bestResource = info.Resources.Find(x => x.Times.Exists(y => y.Tickets.Contains(info.BestTicket)));
                            List<ExaminationTicketsChoiceForm.ScheduleItemInfo> worktimes = bestResource.Times;
                            ExaminationTicketsChoiceForm.ScheduleItemInfo worktime = worktimes.Find(x => x.Tickets.Contains(info.BestTicket));
                            List<ExaminationTicketsChoiceForm.TicketInfo> tickets = worktime.Tickets;
                            bool ticketsFound = true;
                            // With the show-all box unchecked and an original event present, an
                            // EXAMINATION_BASE event keeps only tickets of type _6 and any other
                            // event keeps every type except _6. With the box checked, the tickets
                            // are not filtered and the suggested ticket is used as it is.
                            if (ShowAllTypeTicketsCheckBox.Checked == false)
                            {
                                if (originalEvent != null)
                                {
                                    if (originalEvent is EXAMINATION_BASE)
                                    {
                                        tickets = tickets.FindAll(x => x.TicketType == TICKET._TicketType._6);
                                    }
                                    else
                                    {
                                        tickets = tickets.FindAll(x => !(x.TicketType == TICKET._TicketType._6));
                                    }
                                }
                                if (tickets.Count > 0)
                                {
                                    ticketsFound = false;
                                    for (int i = 0; i < tickets.Count; i++)
                                    {
                                        // Takes the first ticket not yet claimed by an earlier
                                        // row. If all are claimed, the row gets no day and time.
                                        if (selectedResources.ContainsKey(tickets[i].TicketID) == false)
                                        {
                                            info.BestTicket = tickets[i];
                                            ticketsFound = true;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // No ticket of the allowed type is left on that day, so the
                                    // row is tinted yellow and gets no day or time.
                                    row.DefaultCellStyle.BackColor = Color.FromArgb(250, 250, 0xb4);
                                    ticketsFound = false;
                                }
                    
                            }

                            if (ticketsFound)
                            {
                                ExaminationTicketsChoiceForm.TicketInfo t = info.BestTicket as ExaminationTicketsChoiceForm.TicketInfo;
                                // Day choices list every work date of the chosen resource, while
                                // time choices come only from the tickets of the chosen day after
                                // the type filter.
                                List<string> dayValues = worktimes.ConvertAll(x => x.WorkDate.ToString("dd.MM.yyyy (ddd)"));
                                List<string> timeValues = tickets.ConvertAll(x => x.Time.ToString("HH:mm"));
                                // Records the claim so later rows skip this ticket. Example:
                                // tickets A, B and C on one day; the first row claims A and the
                                // next row sharing that day gets B.
                                selectedResources.Add(t.TicketID, bestResource);

                                resourceCell.Value = bestResource.FIO;

                                dayCell.Tag = worktimes;
                                dayCell.DataSource = dayValues;
                                dayCell.Value = worktime.WorkDate.ToString("dd.MM.yyyy (ddd)");
                                if (dayValues.Count == 1)
                                {
                                    dayCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                }

                                timeCell.Tag = tickets;
                                timeCell.DataSource = timeValues;
                                timeCell.Value = t.Time.ToString("HH:mm");
                                if (timeValues.Count == 1)
                                {
                                    timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                }
                            }
                        }
                        else
                        {
                            // No suggested ticket at all: the row keeps empty day and time combos
                            // and is tinted yellow.
                            row.DefaultCellStyle.BackColor = Color.FromArgb(250, 250, 0xb4);
                        }
                        // The print checkbox cell starts checked, matching the header checkbox
                        // that is set checked after all rows are added.
                        DataGridViewCheckBoxCell checkCell = new DataGridViewCheckBoxCell();
                        checkCell.Value = true;

                        DataGridViewCell CellDataBlank = new DataGridViewTextBoxCell();

                        DataGridViewCell CellDataLink = new DataGridViewTextBoxCell();
                        CellDataLink.Value = String.Empty;

                        DataGridViewCell CellDataSendLis = new DataGridViewTextBoxCell();
                        CellDataSendLis.Value = String.Empty;


                        // Cell order after the name is resource, day, time, blank, link, LIS send
                        // and print check, which puts the print checkbox in column 7, the column
                        // the header checkbox is aligned to below.
                        row.Cells.Add(resourceCell);
                        row.Cells.Add(dayCell);
                        row.Cells.Add(timeCell);
                        row.Cells.Add(CellDataBlank);
                        row.Cells.Add(CellDataLink);
                        row.Cells.Add(CellDataSendLis);
                        row.Cells.Add(checkCell);
                    }
                }
                this.ScheduleGridDataView.Rows.Add(row);

                // After the row is added, the resource choice can be preset: the last choice
                // stored for this service or speciality name is restored if auto-select is on and
                // that FIO is still among the link's resources.
                string name = (string)nameCell.Value;
                string lastValue = null;
                if (DoctorClientModule.AutoSelectLastCell == true && ScheduleGridLastChoice.TryGetValue(name, out lastValue)
                    && info.Resources.Find(x => x.FIO == lastValue) != null)
                {
                    resourceCell.Value = lastValue;
                }
                else if (cloneEvent != null && (post.Division.Branch.BranchSettings.Value & 128) == 0)
                {
                    resourceCell.Value = RWOR;
                }
            }

            // The print header checkbox is placed over the header of column 7, offset by 2 pixels
            // like the exchange header checkbox.
            Point cpoint = ScheduleGridDataView.GetCellDisplayRectangle(7, -1, true).Location;

            PrintCheckBox.Checked = true;
            PrintCheckBox.BackColor = Color.White;
            PrintCheckBox.Size = new Size(18, 18);
            // The handler is removed before it is added, so it stays subscribed once across fills.
            PrintCheckBox.Click -= new EventHandler(PrintCheckBox_Clicked);
            PrintCheckBox.Click += new EventHandler(PrintCheckBox_Clicked);
            PrintCheckBox.Location = new Point(cpoint.X + 2, cpoint.Y + 2);
            ScheduleGridDataView.Controls.Add(PrintCheckBox);

            // Quotas are recalculated from the tickets claimed during this fill before success is
            // reported.
            RefreshAllQuotas(selectedResources);
            return true;
        }

    }
}
