/*
 * Turns the schedule grid's chosen doctor, date and time picks into appointment entries, submits
 * them as one batch and shows each row's result. It also drives the grid's editing and prints
 * routes. RecordBut_Click saves the pending event edits and takes a fresh clone. It points every
 * row's route at that clone, builds one entry per editable row keyed by ticket ID, and runs the
 * "RegistrationEntries" process. It then writes each outcome back into column 5 and colours the
 * row. The cell-change handlers cascade a resource choice into its date list and keep the header
 * print checkbox in step with each row's NeedPrint flag. The shared Schedule_CellValueChanged flag
 * keeps those writes from re-entering the handler. RoutesPrint prints region-12 diagnostic routes
 * one by one and prints the rest through a template whose fields GetShablonAttributes parses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using PriteTra.Controls.SimpleControls;

using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

using AKUZ.Entities;
using VCLib.Reporting;
using VCLib.Entities;
using System.IO;
using PriteTra.Report;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Recipe.Common.RecordSchema;
using Recipe.Common;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using PriteTra.Entities;
using VCLib.Windows.Print;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.Reporting.TextRotation;
using Path = System.IO.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// ќабирает информацию о выборе пользователем укороченного расписани€
    /// </summary>
    public partial class AppointmentSelectorForm : PriteTra.UI.BaseForm
    {

        /// <summary>
        /// Disables the record and both back buttons for the whole run. Every early return turns
        /// them back on, but after submission they are turned on only if some row failed.
        /// </summary>
        private void RecordBut_Click(object sender, EventArgs e)
        {
            // Both flags are set before any validation, so they stay set even when the method
            // returns early.
            IsClickLis = true;
            IsClickEntry = true;
            this.RecordBut.Enabled = false;
            this.BackFromLisButton.Enabled = false;
            this.BackFromPrintButton.Enabled = false;
            // Merges the clone's edits into the original event and saves it, but only on the first
            // click. Later clicks skip the merge because save stays true.
            if (!save)
            {
                originalEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite);
                originalEvent.Save();
                save = true;
            }
            // Takes the fresh clone after the save, so that the route and examination records
            // below resolve inside one consistent Apartment.
            cloneEvent = (AMBULANCE_EVENT)originalEvent.Clone();
            if (examinationClone != null)
            {
                #region
                // Re-fetches the examination from the new clone's Apartment by its MedicalRecordID
                // and keeps its concrete type, so it does not point into the discarded clone.
                if (examinationClone is MEDICAL_EXAMINATION)
                {
                    examinationClone = (MEDICAL_EXAMINATION)cloneEvent.Apartment["AKUZ.MEDICAL_EXAMINATION", (examinationClone as MEDICAL_RECORD).MedicalRecordID.Value];
                }
                else
                    if (examinationClone is NURSE_MEDICAL_EXAMINATION)
                    {
                        examinationClone = (NURSE_MEDICAL_EXAMINATION)cloneEvent.Apartment["AKUZ.NURSE_MEDICAL_EXAMINATION", (examinationClone as MEDICAL_RECORD).MedicalRecordID.Value];
                    }
                #endregion
            }
            // »ндексом любой строки таблицы €вл€етс€ первичный ключ выбранного талона (пара врач-врем€)

            // —оздадим отображение индекса => запись
            Dictionary<Guid, ENTRY_BASE.EntryInfo> records = new Dictionary<Guid, ENTRY_BASE.EntryInfo>();
            // Maps each ticket ID to the chosen resource. The result pass fills it and
            // RefreshAllQuotas consumes it.
            Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo> resources = new Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo>();

            // First pass. Every row, read-only ones included, gets its route swapped for the
            // instance in the new clone. Only editable rows with a time in column 3 produce an
            // entry.
            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
                ROUTE_RECORD routeRecordClone = (ROUTE_RECORD)cloneEvent.Apartment[linkInfo.Route.PrimaryKeyField];
                linkInfo.Route = routeRecordClone;
                row.Tag = linkInfo;
                if (!row.ReadOnly && row.Cells[3].Value != null)
                {
                    // —оздаем объект самой записи на прием
                    DataGridViewCell cell = row.Cells[1];
                    // Column 1 shows a name, and its Tag holds the candidate ResourceInfo list, so
                    // the resource is recovered by matching FIO against the displayed text.
                    ExaminationTicketsChoiceForm.ResourceInfo info = ((List<ExaminationTicketsChoiceForm.ResourceInfo>)cell.Tag).Find(x => x.FIO == (string)cell.Value);
                    ENTRY_BASE.EntryInfo entryInfo = new ENTRY_BASE.EntryInfo();
                    // Doctor-inspection routes build an ENTRY_TO_DOCTOR_INSPECTION. Every other
                    // route is handled as a ROUTE_TO_DIAGNOSTICS and builds an
                    // ENTRY_TO_MEDSERVICE.
                    if (linkInfo.Route is ROUTE_TO_DOCTOR_INSPECTION)
                    {
                        ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION)PriteTra.Common.BaseObject.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                        // The ambulance event is copied into the new entry's own Apartment
                        // together with its ambulance card path, so the entry does not reference
                        // objects of the clone.
                        entry.AmbulanceEvent = ((AMBULANCE_CARD_RECORD)linkInfo.Route).AmbulanceEvent.GetTheSame(new PathsCollection(AMBULANCE_EVENT.sipAmbulanceCard), entry.Apartment);
                        entry.EntryType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)[ENTRY_TO_DOCTOR_INSPECTION.pEntryType, (int)ENTRY_BASE.EntryTypes.Route, entry.Apartment];
                        bool isCallCenterClientModuleLoaded = CallCenterClientModule.IsLoaded();
                        // The owner's context decides the entry place. "operator_event_form" and
                        // "registry" give Callcenter when the call-center module is loaded and
                        // Registry otherwise. Any other context gives Doctor.
                        switch (Owner.Context)
                        {
                            case "operator_event_form":
                            case "registry":
                                if (isCallCenterClientModuleLoaded)
                                {
                                    entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Callcenter;
                                }
                                else
                                {
                                    entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
                                }
                                break;
                            default:
                                entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Doctor;
                                break;
                        }
                        // The resource is reloaded from the database by the chosen ID, limited to
                        // one row. If none is found, the exception leaves the handler while the
                        // buttons are still disabled.
                        Query query = new Query(RESOURCE._Entity, new Criterion(RESOURCE.siaResourceID, new ConstOperand(info.ID)));
                        query.Top = 1;
                        PriteTra.Common.QueryResult result = query.Run();
                        if (result.Count == 0)
                        {
                            throw new Exception("Выбранная должность не найдена в БД!");
                        }
                        RESOURCE resource = (RESOURCE)result[0];
                        // KeepExisting means that if the entry's Apartment already holds this
                        // resource, the existing object is kept and returned as the entry's
                        // resource.
                        entryInfo.Resource = entry.Apartment.Add(resource, MergeOverwriteMode.KeepExisting);
                        entryInfo.Entry = entry;
                    }
                    else
                    {
                        ROUTE_TO_DIAGNOSTICS route = linkInfo.Route as ROUTE_TO_DIAGNOSTICS;
                        ENTRY_TO_MEDSERVICE entry = (ENTRY_TO_MEDSERVICE)PriteTra.Common.BaseObject.GetInstance(ENTRY_TO_MEDSERVICE._Entity, true);
                        bool isCallCenterClientModuleLoaded = CallCenterClientModule.IsLoaded();
                        switch (Owner.Context)
                        {
                            case "operator_event_form":
                            case "registry":
                                if (isCallCenterClientModuleLoaded)
                                {
                                    entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Callcenter;
                                }
                                else
                                {
                                    entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
                                }
                                break;
                            default:
                                entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Doctor;
                                break;
                        }
                        entry.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(new PathsCollection(AMBULANCE_EVENT.sipAmbulanceCard), entry.Apartment);
                        RESEARCH research = route.Research;
                        // A diagnostics route without a research fetches only its display name for
                        // the message, then aborts the whole click. Entries already built for
                        // earlier rows are not submitted.
                        if (research == null)
                        {
                            route.FetchAttributes = new PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
                            route.Fetch(false);
                            MessageBox.Show(string.Format("Услуга {0} не является услугой на исследование.", route.DisplayName), "Запись", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.BackFromLisButton.Enabled = true;
                            this.BackFromPrintButton.Enabled = true;
                            RecordBut.Enabled = true;
                            return;
                        }
                        // The research is stored as the entry's medical service after being copied
                        // into the entry's Apartment.
                        entry.MedicalService = (MEDICAL_SERVICE)research.GetTheSame(entry.Apartment);
                        Query query = new Query(RESOURCE._Entity, new Criterion(RESOURCE.siaResourceID, new ConstOperand(info.ID)));
                        query.Top = 1;
                        PriteTra.Common.QueryResult result = query.Run();
                        if (result.Count == 0)
                        {
                            throw new Exception("Выбранная должность не найдена в БД!");
                        }
                        RESOURCE resource = (RESOURCE)result[0];
                        entryInfo.Resource = entry.Apartment.Add(resource, MergeOverwriteMode.KeepExisting);
                        entryInfo.Entry = entry;
                    }
                    if (linkInfo.Route != null)
                    {
                        // Links the entry to its route record and that record's post, both taken
                        // into the entry's Apartment.
                        entryInfo.Entry.AmbulanceRecord = (AMBULANCE_RECORD)linkInfo.Route.GetTheSame(entryInfo.Entry.Apartment);
                        entryInfo.Entry.AmbulanceRecord.Post = (POST)linkInfo.Route.Post.GetTheSame(entryInfo.Entry.Apartment);
                    }

                    // »з €чейки расписани€ достаем GUID выбранного врачом первичного ключа талона (пары врач-врем€) и заполн€ем словарь
                    DataGridViewCell cell2 = row.Cells[3];
                    // Column 3 shows a time as "HH:mm", and its Tag holds TicketInfo objects. The
                    // ticket is the one whose time formats to the same text. For example, a
                    // displayed "09:30" matches a ticket whose Time formats to "09:30".
                    Guid ticketID = ((List<ExaminationTicketsChoiceForm.TicketInfo>)cell2.Tag).Find(x => x.Time.ToString("HH:mm") == (string)cell2.Value).TicketID;
                    // Two rows that resolve to the same ticket ID are refused. An example is two
                    // referrals to one specialist both set to the same time. The click is aborted
                    // so the user can choose different times.
                    if (!records.ContainsKey(ticketID))
                    {
                        records.Add(ticketID, entryInfo);
                    }
                    else
                    {
                        MessageBox.Show("Выберите разное время приема при обращениях к одному специалисту!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.BackFromLisButton.Enabled = true;
                        this.BackFromPrintButton.Enabled = true;
                        RecordBut.Enabled = true;
                        return;
                    }
                }

            }
            // Nothing is submitted if no editable row has a chosen time.
            if (records.Count == 0)
            {
                MessageBox.Show("Не выбрано ни одного специалиста для записи", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.BackFromLisButton.Enabled = true;
                this.BackFromPrintButton.Enabled = true;
                RecordBut.Enabled = true;
                return;
            }
            // The whole dictionary goes to the process in one call. Its result is read by indexing
            // the run output with the process itself and is expected to be a dictionary keyed by
            // the same ticket IDs.
            VCLib.Common.Process proc = new VCLib.Common.Process("RegistrationEntries", (object)records);
            Dictionary<Guid, ENTRY_BASE.EntryInfo> recordingResult = proc.Run()[proc] as Dictionary<Guid, ENTRY_BASE.EntryInfo>;

            // ƒобавл€ем строки, отображающие результат
            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                if (!row.ReadOnly && row.Cells[3].Value != null)
                {
                    bool success = true;
                    string exitMessage = "Успешно!";

                    // ѕровер€ем результат
                    DataGridViewCell cell = row.Cells[1];
                    ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
                    ExaminationTicketsChoiceForm.ResourceInfo info = ((List<ExaminationTicketsChoiceForm.ResourceInfo>)cell.Tag).Find(x => x.FIO.CompareTo((string)cell.Value) == 0);
                    DataGridViewCell cell2 = row.Cells[3];
                    Guid ticketID = ((List<ExaminationTicketsChoiceForm.TicketInfo>)cell2.Tag).Find(x => x.Time.ToString("HH:mm") == (string)cell2.Value).TicketID;
                    // Duplicate ticket IDs were rejected in the first pass, so each Add here gets
                    // a new key.
                    resources.Add(ticketID, info);
                    // The indexer throws KeyNotFoundException if the process returned no entry for
                    // this row's ticket.
                    ENTRY_BASE.EntryInfo record = recordingResult[ticketID];
                    success = record.Result == ENTRY_BASE.EntryResult.Success;
                    if (success)
                    {
                        // A successful booking is kept on the row's LinkInfo as its entry.
                        linkInfo.Entry = record.Entry;
                    }
                    else
                    {
                        // An error text supplied with the result takes precedence over the
                        // messages mapped from the result code below.
                        if (!String.IsNullOrEmpty(record.Error))
                        {
                            exitMessage = record.Error;
                        }
                        else
                            switch (record.Result)
                            {
                                case ENTRY_BASE.EntryResult.DuplicateEntry:
                                    exitMessage = "Запись к этому специалисту уже существует!";
                                    break;
                                case ENTRY_BASE.EntryResult.TicketWasPast:
                                    exitMessage = "Выбранный талон уже занят другим пациентом!";
                                    break;
                                case ENTRY_BASE.EntryResult.TicketDeleted:
                                    exitMessage = "Выбранный талон был удален сотрудниками МО!";
                                    break;
                                case ENTRY_BASE.EntryResult.ByLimit:
                                    exitMessage = "Ваш лимит на этот день исчерпан!";
                                    break;
                                case ENTRY_BASE.EntryResult.AgeMismatch:
                                    exitMessage = "Возраст пациента не соответствует профилю лечебного учреждения!";
                                    break;
                                case ENTRY_BASE.EntryResult.DateUnavailable:
                                    exitMessage = "На указанную дату записаться нельзя!";
                                    break;
                                case ENTRY_BASE.EntryResult.Error:
                                    exitMessage = "Ошибка записи!";
                                    break;
                                default:
                                    exitMessage = "Неизвестная ошибка. Обратитесь к администратору системы!";
                                    break;
                            }
                    }
                    // Column 5 shows either the success text or the failure reason for this row.
                    row.Cells[5].Value = exitMessage;
                    // Success is judged by the message still equalling its initial value.
                    // Successful rows become read-only so a repeated click skips them. Failed rows
                    // stay editable and the buttons are re-enabled for a retry.
                    if (exitMessage != "Успешно!")
                    {
                        this.BackFromLisButton.Enabled = true;
                        this.BackFromPrintButton.Enabled = true;
                        RecordBut.Enabled = true;
                    }
                    else
                        row.ReadOnly = true;
                    row.DefaultCellStyle.BackColor = success ? Color.GreenYellow : Color.LightPink;
                    // Each result is removed once its row has been handled.
                    recordingResult.Remove(ticketID);
                }
            }
            // Quotas are refreshed for every row submitted in this run, and then the original
            // event is saved again.
            RefreshAllQuotas(resources);
            originalEvent.Save();
        }

        /// <summary>
        /// Prints routes. Caution: it removes from the caller's routesID list every route it prints
        /// individually.
        /// </summary>
        public static void RoutesPrint(List<ROUTE_RECORD> routes, List<Guid> routesID, VCLib.ISchemaComponent schemaComponent)
        {
            //Ќаправлени€ на диагностику дл€ RegionSettings.Region = 12
            if (LocalConfiguration.LpuSettings.Region == 12)
            {
                // In region 12, a diagnostics route whose research has a direction print template
                // is printed on its own and dropped from the ID list.
                foreach (ROUTE_RECORD route in routes)
                {
                    ROUTE_TO_DIAGNOSTICS routeToDiagnostycts = route as ROUTE_TO_DIAGNOSTICS;
                    if ((routeToDiagnostycts != null) && (routeToDiagnostycts.Research != null) && (routeToDiagnostycts.Research.DirectionPrintTemplate != null))
                    {
                        routesID.Remove(routeToDiagnostycts.MedicalRecordID.Value);
                        DiagnosticsClientModule.PrintRouteToDiagnostics(routeToDiagnostycts);
                    }
                }
            }
            // The batch print runs only if some IDs remain after the individual prints.
            if (routesID.Count > 0)
            {
                Query queryRoute = new Query("AKUZ.ROUTE_RECORD");
                // Loads all remaining route records in one query with an In criterion over the ID
                // array. Only the attributes that the "RoutesPrint" template reports are returned.
                queryRoute.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(routesID.ToArray()), CriterionOperator.In);
                queryRoute.ReturnAttributes = GetShablonAttributes(schemaComponent);
                Utils.Print(queryRoute.Run(), "RoutesPrint", false, false, false, false, ROUTE_RECORD._Entity);
            }
        }

        /// <summary>
        /// Row index -1 addresses the header cell of column 7. The overlay print checkbox is placed
        /// 2 pixels inside that cell's corner so it follows the header while scrolling.
        /// </summary>
        private void ScheduleGridDataView_Scroll(object sender, ScrollEventArgs e)
        {
            if (PrintCheckBox != null && PrintCheckBox.Visible)
            {
                Point point = ScheduleGridDataView.GetCellDisplayRectangle(7, -1, true).Location;
                PrintCheckBox.Location = new Point(point.X + 2, point.Y + 2);
            }
        }

        /// <summary>
        /// Commits a dirty cell at once, so checkbox and combo-box changes raise CellValueChanged
        /// immediately rather than when the cell is left.
        /// </summary>
        private void ScheduleGridDataView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (ScheduleGridDataView.IsCurrentCellDirty)
            {
                ScheduleGridDataView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// The flag is a re-entry guard. The handler itself writes cell values, which would raise
        /// this event again, and nested calls become no-ops until the outer call resets the flag.
        /// </summary>
        private void ScheduleGridDataView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!Schedule_CellValueChanged)
            {
                Schedule_CellValueChanged = true;

                if (e.RowIndex >= 0)
                {
                    switch (e.ColumnIndex)
                    {
                        // Choosing a resource in column 1 refills the date combo in column 2 with
                        // that resource's working dates.
                        case 1://определ€ем доступное врем€ дл€ выбранного ресурса
                            if (((DataGridViewComboBoxCell)(DataGridViewCell)ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value != null)
                            {
                                string sResource = ((DataGridViewComboBoxCell)(DataGridViewCell)ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value as string;
                                if (sResource != null)
                                {
                                    DataGridViewRow row = ScheduleGridDataView.Rows[e.RowIndex];
                                    string sLpuDoctor = row.Cells[0].Value as string;
                                    // When AutoSelectLastCell is on, the chosen resource name is
                                    // remembered per column 0 value, replacing any earlier choice.
                                    if (DoctorClientModule.AutoSelectLastCell && sLpuDoctor != null)
                                    {
                                        string ResourceLastChoices;

                                        if (!ScheduleGridLastChoice.TryGetValue(sLpuDoctor, out ResourceLastChoices))
                                        {
                                            ScheduleGridLastChoice.Add(sLpuDoctor, sResource);
                                        }
                                        else { ScheduleGridLastChoice[sLpuDoctor] = sResource; }
                                    }
                                    // Takes the time list of the resource whose FIO equals the
                                    // chosen text. That list becomes the date combo's Tag, and the
                                    // combo shows each date as day.month.year plus the culture's
                                    // short weekday name.
                                    List<ExaminationTicketsChoiceForm.ScheduleItemInfo> entryTimes = ((List<ExaminationTicketsChoiceForm.ResourceInfo>)((DataGridViewComboBoxCell)(DataGridViewCell)ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Tag).Find(x => x.FIO.CompareTo(sResource) == 0).Times;
                                    DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)row.Cells[e.ColumnIndex + 1];
                                    //устанавливаем врем€ приЄма
                                    comboCell.DataSource = entryTimes.ConvertAll<string>(y => y.WorkDate.ToString("dd.MM.yyyy (ddd)"));
                                    comboCell.Tag = entryTimes;
                                    // The first date is preselected, and the drop-down button is
                                    // hidden when there is only one date. With no dates the value
                                    // is cleared and the row turns turquoise. RefreshDates runs in
                                    // both cases.
                                    if (entryTimes.Count > 0)
                                    {
                                        comboCell.Value = entryTimes[0].WorkDate.ToString("dd.MM.yyyy (ddd)");
                                        if (entryTimes.Count == 1)
                                        {
                                            comboCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                        }
                                        else
                                        {
                                            comboCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                                        }
                                        row.DefaultCellStyle.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        comboCell.Value = null;
                                        comboCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                        row.DefaultCellStyle.BackColor = Color.Turquoise;
                                    }
                                    RefreshDates(e.RowIndex);
                                }
                            }
                            break;
                        case 2: //определ€ем доступнее врем€ дл€ выбранной даты
                            // Changing the date in column 2 only refreshes the row's dates, and
                            // only when a date is selected.
                            if (((DataGridViewComboBoxCell)(DataGridViewCell)ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value != null)
                            {
                                RefreshDates(e.RowIndex);
                            }
                            break;
                        // Column 7 is the per-row print checkbox, and a value that is not a bool
                        // counts as checked. The header checkbox ends up checked only if no row
                        // carrying a LinkInfo has NeedPrint off.
                        case 7:
                            {
                                DataGridViewCheckBoxCell cell = ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                                ExaminationTicketsChoiceForm.LinkInfo info = ScheduleGridDataView.Rows[e.RowIndex].Tag as ExaminationTicketsChoiceForm.LinkInfo;
                                object obj = cell.Value;
                                bool flag = obj is bool ? (bool)obj : true;
                                info.NeedPrint = flag;
                                bool isPrintCheckBoxChecked = true;
                                foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
                                {
                                    ExaminationTicketsChoiceForm.LinkInfo _info = row.Tag as ExaminationTicketsChoiceForm.LinkInfo;
                                    if (_info != null && !_info.NeedPrint)
                                    {
                                        isPrintCheckBoxChecked = false;
                                        break;
                                    }
                                }
                                if (isPrintCheckBoxChecked)
                                {
                                    PrintCheckBox.Checked = true;
                                }
                                else { PrintCheckBox.Checked = false; }
                                break;
                            }
                    }
                }
                Schedule_CellValueChanged = false;
            }
        }

        /// <summary>
        /// A single click on columns 1 to 3 makes the cell current. When the cell is a combo box
        /// with an editing control, it opens the drop-down at once.
        /// </summary>
        private void ScheduleGridDataView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3))
            {
                ScheduleGridDataView.CurrentCell = ScheduleGridDataView[e.ColumnIndex, e.RowIndex];
                if (ScheduleGridDataView.CurrentCell is DataGridViewComboBoxCell)
                {
                    ComboBox combo = (ComboBox)ScheduleGridDataView.EditingControl;
                    if (combo != null)
                        combo.DroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Any row index below zero returns without setting Handled, which leaves that comparison
        /// to the grid's default.
        /// </summary>
        private void ScheduleGridDataView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // try to sort based on the cells in the current column
            if (e.RowIndex1 < 0 || e.RowIndex2 < 0)
            {
                return;
            }
            var val1 = ScheduleGridDataView.Rows[e.RowIndex1].Cells[e.Column.Index].FormattedValue.ToString();
            var val2 = ScheduleGridDataView.Rows[e.RowIndex2].Cells[e.Column.Index].FormattedValue.ToString();
            // Placeholder cells, as recognised by isCellWithoutValue, sort before real values in
            // ascending order. Other cells compare by formatted text, ignoring case and using the
            // current culture.
            if (isCellWithoutValue(val1) && !isCellWithoutValue(val2))
            {
                e.SortResult = -1;
            }
            else
                if (!isCellWithoutValue(val1) && isCellWithoutValue(val2))
                {
                    e.SortResult = 1;
                }
                else
                {
                    e.SortResult = String.Compare(val1.ToString(), val2.ToString(),
                       true, CultureInfo.CurrentCulture);
                }
            e.Handled = true;
        }

        private void ScheduleGridDataView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (PrintCheckBox != null && PrintCheckBox.Visible)
            {
                Point point = ScheduleGridDataView.GetCellDisplayRectangle(7, -1, true).Location;
                PrintCheckBox.Location = new Point(point.X + 2, point.Y + 2);
            }
        }

        private void ScheduleGridDataView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Raises the guard flag so that the per-row writes below do not run the column 7 logic in
        /// CellValueChanged. Every row, read-only rows included, takes the header checkbox's state.
        /// </summary>
        private void PrintCheckBox_Clicked(object sender, EventArgs e)
        {
            Schedule_CellValueChanged = true;
            ScheduleGridDataView.BeginEdit(false);
            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                DataGridViewCheckBoxCell cell = ScheduleGridDataView.Rows[row.Index].Cells[7] as DataGridViewCheckBoxCell;
                ExaminationTicketsChoiceForm.LinkInfo info = row.Tag as ExaminationTicketsChoiceForm.LinkInfo;
                if (((CheckBox)sender).Checked)
                {
                    cell.Value = true;
                    info.NeedPrint = true;
                }
                else
                {
                    cell.Value = false;
                    info.NeedPrint = false;
                }
            }
            ScheduleGridDataView.EndEdit();
            Schedule_CellValueChanged = false;
        }
        /// <summary>
        /// Toggling this checkbox refills the grid cells through FillCellData.
        /// </summary>
        private void ShowAllTypeTicketsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FillCellData();
        }
        /// <summary>
        /// A null value or either placeholder text, compared without regard to case, counts as an
        /// empty cell when sorting.
        /// </summary>
        bool isCellWithoutValue(string value)
        {
            return (value == null || string.Compare(value, "Нет врачей", true, CultureInfo.CurrentCulture) == 0 || string.Compare(value, "-----", true, CultureInfo.CurrentCulture) == 0);
        }
        #region ”строчка - только дл€ чтени€
        /// <summary>
        /// Appends one text cell per data value and then the print checkbox, and locks cells 0 to
        /// 6. For that, data must supply at least seven values. With exactly seven, the print
        /// checkbox lands at index 7 and stays editable.
        /// </summary>
        void ScheduleGridDataView_ReadOnlyRow(DataGridViewRow row, bool print, params string[] data)
        {
            foreach (string cellValue in data)
            {
                DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                cell.Value = cellValue;
                row.Cells.Add(cell);
            }
            DataGridViewCheckBoxCell printCell = new DataGridViewCheckBoxCell();
            printCell.Value = print;
            row.Cells.Add(printCell);
            row.Cells[0].ReadOnly = true;
            row.Cells[1].ReadOnly = true;
            row.Cells[2].ReadOnly = true;
            row.Cells[3].ReadOnly = true;
            row.Cells[4].ReadOnly = true;
            row.Cells[5].ReadOnly = true;
            row.Cells[6].ReadOnly = true;

            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
        }
        #endregion

        /// <summary>
        /// Uses the first template configuration found for "RoutesPrint". The template path is
        /// resolved relative to the folder of the default report file.
        /// </summary>
        private static PathsCollection GetShablonAttributes(VCLib.ISchemaComponent schemaComponent)
        {
            string path = null;
            foreach (REPORTS_CONFIG config in PriteTra.Processes.GetTemplateConfigProcess.Run("RoutesPrint"))
            {
                path = PriteTra.Report.FileReaderHandler.GetDefaultReportFilePath();
                path = Path.Combine(Path.GetDirectoryName(path), config.TemplatePath.Value);
                break;
            }
            // If no configuration exists, path is still null and File.ReadAllBytes throws
            // ArgumentNullException.
            byte[] templateData = File.ReadAllBytes(path);
            Type formatType = typeof(VCLib.Reporting.MSWordFormat);
            ReportData rdata = new ReportData(templateData, Path.GetFileName(path), formatType);
            PathsCollection attributes;
            // Parses the template as an MS Word format against the ROUTE_RECORD description, and
            // returns the attribute paths it reports for use as the query's return attributes.
            ReportSaveHandler.ParseFile(PriteTra.Common.BaseObject.GetObjectDescription(ROUTE_RECORD._Entity), rdata, formatType, schemaComponent.CI.Provider, out attributes);
            return attributes;
        }
    }
}
