/*
 * Shows a dialog grid with one row per route link of a routes set, suggests a doctor, day and
 * ticket for each unbooked link, and registers the entries the user confirms. Once RoutesSet is
 * set, CustomInitialization asks a server process for the doctors who serve the links' research
 * and attaches the matching doctors to each LinkInfo. SortTimes then looks for as few new days as
 * it can in a 31-day window on which all routes fit, and chains the tickets within each of those
 * days. Rows are built from each link's Entry or BestTicket, and quotas are loaded for them. Combo
 * edits cascade from doctor to date to time and refresh the quota, and the record button sends the
 * chosen tickets to a registration process, colours each row by its outcome and refetches the
 * event's entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using AKUZ.Processes;

namespace AKUZ.Client
{
    public class EntriesChoiceForm : Form
    {
        /// <summary>
        /// Exclusive upper bound on how many new days SortTimes tries; its loop runs set sizes 1
        /// through 6.
        /// </summary>
        public const int MAX_DIFF_DATES = 7;
        /// <summary>
        /// Length of the day window that SortTimes scans from the configured local date, so day 0
        /// through day 30 are the candidates.
        /// </summary>
        public const int MAX_DATES = 31;
        /// <summary>
        /// Capacity given to SortTimes' result list; the search stops as soon as one day set is
        /// found.
        /// </summary>
        public const int MAX_RESULTS = 1;
        /// <summary>
        /// Index of the day set that SortTimes reads back from its results.
        /// </summary>
        public const int RESULT_INDEX = 0;

        /// <summary>
        /// Shared with the caller and keyed by the route's MedicalRecordID. The form rewrites
        /// Resources and BestTicket on these LinkInfo objects and sets Entry after a successful
        /// booking, so the caller sees those changes.
        /// </summary>
        private Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> linksInfos;

        /// <summary>
        /// Must be set before CustomInitialization. Each of its RoutesSetToRouteLinks becomes one
        /// grid row, and its AmbulanceEvent receives the new entries and is refetched after
        /// booking.
        /// </summary>
        public AKUZ.Entities.ROUTES_SET RoutesSet { get; set; }


        /// <summary>
        /// Only builds the controls and stores the dictionary; the grid rows appear when
        /// CustomInitialization runs.
        /// </summary>
        public EntriesChoiceForm(Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> li)
        {
            InitializeComponent();
            linksInfos = li;
        }

        /// <summary>
        /// Shows a message and returns false when no unbooked link has a service or when SortTimes
        /// finds no plan. Otherwise it fills one row per link, loads the quotas and returns true.
        /// Every lookup in linksInfos uses the indexer, so a link whose MedicalRecordID is not a
        /// key throws.
        /// </summary>
        public bool CustomInitialization()
        {
            List<Guid> serviceGuids = new List<Guid>();

            Case caseExpr = new Case();
            caseExpr.
                If(
                new Criterion(
                    new Path(
                        AKUZ.Entities.EXAMINATION_TYPE_LINK.sichType
                        ),
                    new ChoiceOperand(
                        AKUZ.Entities.EXAMINATION_TYPE_LINK.ExaminationType.MedicalService,
                        AKUZ.Entities.EXAMINATION_TYPE_LINK._Entity,
                        AKUZ.Entities.EXAMINATION_TYPE_LINK.sichType.Name)),
                new Path(
                    AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService,
                    AKUZ.Entities.MEDICAL_SERVICE.siaName)).
                Else(
                    new Case()
                    .If(
                        new Criterion(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipSpeciality, new ConstOperand(null), true),
                        new Path(
                            AKUZ.Entities.EXAMINATION_TYPE_LINK.sipSpeciality,
                            AKUZ.Entities.SPECIALITY.siaName))
                    .Else(
                        new Path(
                            AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService,
                            AKUZ.Entities.MEDICAL_SERVICE.siaName)));

            // Only links without an entry add their research's medical service to the schedule
            // request, and the list may hold the same service more than once.
            foreach (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK linkObj in RoutesSet.RoutesSetToRouteLinks)
            {
                if (linksInfos[linkObj.RouteToDiagnostics.MedicalRecordID.Value].Entry == null)
                {
                    serviceGuids.Add(linkObj.RouteToDiagnostics.Research.MedicalServiceID.Value);
                }
            }

            if (serviceGuids.Count == 0)
            {
                MessageBox.Show(@"Нет кабинетов или специалистов, к которым можно записаться!", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Server process whose result is read below as a serialized byte array. The parameters
            // are passed as they stand: the collected services, no speciality codes, datesCount -1
            // and only primary tickets.
            VCLib.Common.Process process = new VCLib.Common.Process(@"GetMainDoctorsScheduleForExamination", null);
            process.NeedReturn = true;
            process.SetParameterValue("medservices", serviceGuids);
            process.SetParameterValue("speccodes", new List<string>());
            process.SetParameterValue("datesCount", -1);
            process.SetParameterValue("only_primary_tickets", true);

            // The run result is indexed by the process itself, and anything that is not a byte
            // array becomes null here before deserialization.
            byte[] outData = process.Run()[process] as byte[];
            VCLib.SDProcessing.DataObject outObj = VCLib.SDProcessing.DataObject.Deserialize(outData);

            DataObjectList resourcesList = outObj.GetList("resourcesList");

            // Each returned resource wraps one data object and is later offered to every link
            // whose research it serves.
            List<ExaminationTicketsChoiceForm.ResourceInfo> tmpList = new List<ExaminationTicketsChoiceForm.ResourceInfo>();
            foreach (VCLib.SDProcessing.DataObject doc in resourcesList)
            {
                tmpList.Add(new ExaminationTicketsChoiceForm.ResourceInfo(doc, linksInfos));
            }

            bool flag = false;

            // Every link, booked or not, has its Resources rebuilt. A resource matches when one of
            // its service names equals the research name exactly. flag records whether any link
            // got at least one resource, which is the only case in which SortTimes runs.
            foreach (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK linkObj in RoutesSet.RoutesSetToRouteLinks)
            {
                ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[linkObj.RouteToDiagnostics.MedicalRecordID.Value];
                info.Resources.Clear();

                foreach (var resource in tmpList)
                {
                    if (resource.Services.ConvertAll(x => x.ServiceName).Contains(linkObj.RouteToDiagnostics.Research.Name.Value))
                    {
                        info.Resources.Add(resource);
                    }
                }
                if (info.Resources.Count > 0)
                {
                    flag = true;
                }
            }

            // When no link has doctors, SortTimes is skipped and the loop below still fills the
            // rows, each one either booked or marked as having no doctors.
            if (flag && !SortTimes())
            {
                MessageBox.Show(@"Нет результата!", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Maps each suggested ticket ID to its doctor, so that RefreshAllQuotas can request
            // all quotas in one call once the grid is filled.
            Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo> ticketsOnResouces = new Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo>();

            foreach (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK linkObj in RoutesSet.RoutesSetToRouteLinks)
            {
                ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[linkObj.RouteToDiagnostics.MedicalRecordID.Value];

                if (info.Resources.Count > 0)
                {
                    // Appends a pseudo doctor with empty service and schedule lists. Choosing it
                    // in the doctor column empties the date and time cells, so RecordBut_Click
                    // skips that row.
                    if (!info.Resources.Exists(x => x.FIO == @"Без записи"))
                    {
                        info.Resources.Add(new ExaminationTicketsChoiceForm.ResourceInfo(@"Без записи", Guid.Empty, @"Без записи", -1,
                            new List<ExaminationTicketsChoiceForm.MedicalServiceInfo>(), new List<ExaminationTicketsChoiceForm.ScheduleItemInfo>()));
                    }
                }

                // The row tag keeps the link, so RecordBut_Click can find its LinkInfo and
                // research again.
                DataGridViewRow row = new DataGridViewRow();
                row.Tag = linkObj;

                DataGridViewTextBoxCell specCell = new DataGridViewTextBoxCell();
                specCell.Value = linkObj.RouteToDiagnostics.Research.Name.Value;
                row.Cells.Add(specCell);

                // A booked link shows its doctor, date, time or turn and the booked text as a grey
                // read-only row, and its Resource is read as a POST. A link that has doctors but
                // no BestTicket falls through every branch and keeps only the speciality cell.
                if (info.Entry != null && !info.Entry.EntryDate.IsNull)
                {
                    fillReadOnlyRow(row, (info.Entry.Resource as AKUZ.Entities.POST).Worker.FIO.Value, info.Entry.EntryDate.Value.ToString("dd.MM.yyyy"),
                        info.Entry.TimeOrTurn.Value, string.Empty, "Записан");
                }
                else if (info.Resources.Count == 0)
                {
                    fillReadOnlyRow(row, "Нет врачей", "-----", "-----", "-----", "Нет врачей");
                }
                else if (info.BestTicket != null)
                {
                    // The suggested doctor is the first resource whose schedule contains
                    // BestTicket, and the suggested day is the schedule item that holds it. The
                    // date and time lists are built from these two.
                    ExaminationTicketsChoiceForm.ResourceInfo best = info.Resources.Find(x => x.Times.Exists(y => y.Tickets.Contains(info.BestTicket)));
                    List<ExaminationTicketsChoiceForm.ScheduleItemInfo> schedules = best.Times;

                    List<string> scheduleDates = schedules.ConvertAll(x => x.WorkDate.ToString("dd.MM.yyyy"));

                    ExaminationTicketsChoiceForm.ScheduleItemInfo bestSchedule = schedules.Find(x => x.Tickets.Contains(info.BestTicket));
                    List<ExaminationTicketsChoiceForm.TicketInfo> tickets = bestSchedule.Tickets;
                    List<string> ticketTimes = tickets.ConvertAll(x => x.Time.ToString("HH:mm"));

                    // Add throws if two links carry the same ticket ID.
                    ticketsOnResouces.Add(info.BestTicket.TicketID, best);

                    // Each combo cell keeps its objects in Tag and shows strings from DataSource.
                    // Later handlers map the chosen string back with Find, so two doctors with the
                    // same FIO, or two tickets with the same HH:mm, resolve to the first match.
                    DataGridViewComboBoxCell specialityCell = new DataGridViewComboBoxCell();
                    specialityCell.Tag = info.Resources;
                    specialityCell.DataSource = info.Resources.ConvertAll(x => x.FIO);
                    specialityCell.MaxDropDownItems = 10;
                    specialityCell.ValueType = typeof(string);
                    specialityCell.Value = best.FIO;
                    // When there is only one choice, the dropdown button is hidden.
                    if (info.Resources.Count == 1)
                    {
                        specialityCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }

                    DataGridViewComboBoxCell dateCell = new DataGridViewComboBoxCell();
                    dateCell.Tag = schedules;
                    dateCell.ValueType = typeof(string);
                    dateCell.DataSource = scheduleDates;
                    dateCell.MaxDropDownItems = 10;
                    dateCell.Value = bestSchedule.WorkDate.ToString("dd.MM.yyyy");
                    if (scheduleDates.Count == 1)
                    {
                        dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }

                    DataGridViewComboBoxCell timeCell = new DataGridViewComboBoxCell();
                    timeCell.Tag = tickets;
                    timeCell.ValueType = typeof(string);
                    timeCell.DataSource = ticketTimes;
                    timeCell.MaxDropDownItems = 10;
                    timeCell.Value = info.BestTicket.Time.ToString("HH:mm");
                    if (ticketTimes.Count == 1)
                    {
                        timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }

                    // Left empty here; RefreshAllQuotas fills it after all rows exist.
                    DataGridViewTextBoxCell quotaCell = new DataGridViewTextBoxCell();

                    DataGridViewTextBoxCell resultCell = new DataGridViewTextBoxCell();
                    resultCell.Value = string.Empty;

                    // Cells are added in Column order: Doctor, Date, Time, Quota and Result follow
                    // the speciality cell at index 0.
                    row.Cells.Add(specialityCell);
                    row.Cells.Add(dateCell);
                    row.Cells.Add(timeCell);
                    row.Cells.Add(quotaCell);
                    row.Cells.Add(resultCell);
                }

                ScheduleGridDataView.Rows.Add(row);
            }

            // Only rows that are not read-only receive quota values, and they receive them in grid
            // order.
            RefreshAllQuotas(ticketsOnResouces);

            return true;
        }

        /// <summary>
        /// Appends one text cell per value after the speciality cell, so callers pass five values
        /// for Doctor through Result. The ReadOnly flag set here is what the quota, editing and
        /// booking code test in order to skip the row.
        /// </summary>
        static void fillReadOnlyRow(DataGridViewRow row, params string[] values)
        {
            foreach (string value in values)
            {
                DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                cell.Value = value;
                row.Cells.Add(cell);
            }

            row.ReadOnly = true;
            row.DefaultCellStyle.BackColor = Color.LightGray;
        }


        /// <summary>
        /// Cell indexes within a row. They match the order in which InitializeComponent adds the
        /// grid columns and the order in which CustomInitialization adds the cells.
        /// </summary>
        static class Column
        {
            public const int Speciality = 0;
            public const int Doctor = 1;
            public const int Date = 2;
            public const int Time = 3;
            public const int Quota = 4;
            public const int Result = 5;
        }

        /// <summary>
        /// Picks the days and tickets to suggest, scanning 31 days from the configured local date.
        /// It first tries the days already booked. Then it tries sets of 1 to 6 new days in
        /// ascending count, so the first hit uses the fewest new days and, within that count, the
        /// earliest ones. Returns false when no set of days covers every link that has doctors, or
        /// when a chosen day's routes admit no chain of tickets.
        /// </summary>
        private bool SortTimes()
        {
            // The time of day is dropped so that the day keys built below are midnight values.
            DateTime startDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            Dictionary<DateTime, List<AKUZ.Entities.PRESCRIPTION_RECORD>> routesOnDates = new Dictionary<DateTime, List<AKUZ.Entities.PRESCRIPTION_RECORD>>();

            // For each of the 31 days, lists the routes of links that have a doctor with a
            // non-empty schedule item on that day; booked links are included too.
            for (int i = 0; i < MAX_DATES; ++i)
            {
                DateTime checkingDate = startDate.AddDays(i);
                // Declared inside the loop, so each predicate captures its own day.
                Predicate<ExaminationTicketsChoiceForm.ScheduleItemInfo> findDatePredicate = x => x.WorkDate.Date == checkingDate && x.Tickets.Count > 0;

                List<AKUZ.Entities.PRESCRIPTION_RECORD> tmpRecords = new List<AKUZ.Entities.PRESCRIPTION_RECORD>();

                foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                {
                    if (info.Resources.Exists(x => x.Times.Exists(findDatePredicate)))
                    {
                        tmpRecords.Add(info.Route);
                    }
                }

                routesOnDates.Add(checkingDate, tmpRecords);
            }

            List<DateTime[]> results = new List<DateTime[]>(MAX_RESULTS);

            // Exclusive upper bound of the window; after a hit it is narrowed to the last chosen
            // day.
            DateTime maxDate = startDate.AddDays(MAX_DATES);
            List<DateTime> tempDates = new List<DateTime>();

            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                // Only booked days among the MAX_DATES days scanned from startDate count.
                if (info.Entry != null && !tempDates.Contains(info.Entry.EntryDate.Value))
                {
                    if (info.Entry.EntryDate.Value >= startDate && info.Entry.EntryDate.Value < maxDate)
                    {
                        tempDates.Add(info.Entry.EntryDate.Value);
                    }
                }
            }

            // Sorted so that the booked-day set is in ascending order, like the sets built below.
            tempDates.Sort();

            DateTime[] tmpIndexes = tempDates.ToArray();

            // With no booked days the array is empty and this check fails, because SortTimes runs
            // only when some link has doctors.
            if (IsFillsServices(routesOnDates, tmpIndexes))
            {
                results.Add(tmpIndexes);
            }

            if (results.Count < 1)
            {
                // i is the count of new days. Sizes 1 to 6 are tried in turn, and a hit at one
                // size ends the search before any larger size is tried.
                for (int i = 1; i < MAX_DIFF_DATES; ++i)
                {
                    DateTime[] indexes = new DateTime[i];

                    if (startDate.AddDays(i) > maxDate)
                    {
                        break;
                    }

                    // Starts from the first i consecutive days; for example, i = 3 gives day 0,
                    // day 1 and day 2.
                    for (int j = 0; j < i; ++j) 
                    {
                        indexes[j] = startDate.AddDays(j);
                    }

                    do
                    {
                        // Keeps the bare combination so it can be restored after the booked days
                        // are merged in.
                        DateTime[] lastIndexes = (DateTime[])indexes.Clone();

                        List<DateTime> indexesList = new List<DateTime>(indexes);

                        // Booked days inside the window are merged into the candidate, sorted and
                        // without repeats, so the set under test is the new days plus the days
                        // already booked.
                        foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                        {
                            if (info.Entry != null)
                            {
                                DateTime date = info.Entry.EntryDate.Value;
                                if (!indexesList.Contains(date) && date.Date >= startDate && date.Date < startDate.AddDays(MAX_DATES))
                                {
                                    indexesList.Add(date);
                                    indexesList.Sort();
                                }
                            }
                        }

                        indexes = indexesList.ToArray();

                        // On a hit, a copy is stored and maxDate drops to the set's last day. The
                        // break leaves the combination loop, and the check below then leaves the
                        // size loop.
                        if (IsFillsServices(routesOnDates, indexes))
                        {
                            results.Add((DateTime[])indexes.Clone());
                            maxDate = indexes[indexes.Length - 1];

                            break;
                        }

                        // Restores the bare combination so that SetNextDates advances it, not the
                        // merged list.
                        indexes = lastIndexes;

                    } while (results.Count < 1 && SetNextDates(indexes, maxDate));

                    if (results.Count >= 1)
                    {
                        break;
                    }
                }
            }

            if (results.Count > 0 && 0 < results.Count)
            {
                // The chosen set is scheduled one day at a time, in ascending order.
                DateTime[] choosedDates = results[RESULT_INDEX];

                Dictionary<DateTime, Dictionary<AKUZ.Entities.PRESCRIPTION_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>>> table =
                    new Dictionary<DateTime, Dictionary<AKUZ.Entities.PRESCRIPTION_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>>>();

                // Holds routes already planned on an earlier chosen day, so each route is planned
                // on the first chosen day that offers it.
                List<AKUZ.Entities.PRESCRIPTION_RECORD> haveRoutes = new List<AKUZ.Entities.PRESCRIPTION_RECORD>();

                // Every link loses its old suggestion before the new ones are assigned.
                foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                {
                    info.BestTicket = null;
                }

                foreach (DateTime date in choosedDates)
                {
                    // A booked day that offers no routes is skipped.
                    bool haveEntry = false;

                    foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                    {
                        if (info.Entry != null && info.Entry.EntryDate.Value == date)
                        {
                            haveEntry = true;
                            break;
                        }
                    }

                    if (haveEntry && routesOnDates[date].Count == 0)
                    {
                        continue;
                    }

                    Dictionary<AKUZ.Entities.PRESCRIPTION_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>> routesByTime =
                        new Dictionary<AKUZ.Entities.PRESCRIPTION_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>>();

                    // The foreach casts each record to ROUTE_RECORD.
                    foreach (AKUZ.Entities.ROUTE_RECORD route in routesOnDates[date])
                    {
                        ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[route.MedicalRecordID.Value];

                        if (!haveRoutes.Contains(route))
                        {
                            haveRoutes.Add(route);

                            List<ExaminationTicketsChoiceForm.TicketInfo> tempTickets = new List<ExaminationTicketsChoiceForm.TicketInfo>();

                            // All doctors' tickets for this day are pooled. From each doctor, only
                            // the first schedule item whose WorkDate equals the day is used.
                            foreach (var resource in info.Resources)
                            {
                                if (resource.Times.Exists(x => x.WorkDate == date))
                                {
                                    tempTickets.AddRange(resource.Times.Find(x => x.WorkDate == date).Tickets);
                                }
                            }

                            // Sorted by TicketInfo's own ordering. The chain search takes, from
                            // each list, the first ticket at or after an end time, which is the
                            // earliest such ticket only if this order is by time.
                            tempTickets.Sort();

                            routesByTime.Add(route, tempTickets);
                        }
                    }

                    table.Add(date, routesByTime);

                    Dictionary<AKUZ.Entities.ROUTE_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>> foundChains =
                        new Dictionary<AKUZ.Entities.ROUTE_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>>();

                    // Each route of the day is tried as the start of a chain. Its first ticket
                    // opens the chain, and each of the z = routes - 1 steps adds one ticket from
                    // another route.
                    foreach (AKUZ.Entities.ROUTE_RECORD route in routesByTime.Keys)
                    {
                        ExaminationTicketsChoiceForm.TicketInfo bestTicket = routesByTime[route][0];
                        int z = routesByTime.Keys.Count - 1;

                        List<ExaminationTicketsChoiceForm.TicketInfo> foundTickets = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                        foundTickets.Add(bestTicket);
                        List<AKUZ.Entities.ROUTE_RECORD> foundRoutes = new List<AKUZ.Entities.ROUTE_RECORD>();
                        foundRoutes.Add(route);

                        bool find = true;
                        while (z > 0)
                        {
                            TimeSpan bestDif = TimeSpan.MaxValue;
                            // A ticket ends AdmissionTime minutes after its start, and the next
                            // ticket must start no earlier than that.
                            DateTime endTicket = bestTicket.Time.AddMinutes(bestTicket.Schedule.AdmissionTime);
                            AKUZ.Entities.ROUTE_RECORD best = null;

                            // Among the routes not yet in the chain, the one with the smallest gap
                            // wins: an end of 09:15, with route B's first fitting ticket at 09:20
                            // and route C's at 09:30, picks B. Scanning a route stops at its first
                            // ticket at or after the end, whether or not that ticket wins.
                            foreach (AKUZ.Entities.ROUTE_RECORD r in routesByTime.Keys)
                            {
                                if (!foundRoutes.Contains(r))
                                {
                                    foreach (ExaminationTicketsChoiceForm.TicketInfo t in routesByTime[r])
                                    {
                                        if (t.Time >= endTicket)
                                        {
                                            if (t.Time - endTicket < bestDif)
                                            {
                                                bestDif = t.Time - endTicket;
                                                best = r;
                                                bestTicket = t;
                                                break;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (best != null)
                            {
                                foundRoutes.Add(best);
                                foundTickets.Add(bestTicket);

                                // Walks back from the second-to-last ticket. Each ticket moves to
                                // the latest ticket of its route that still ends by the next
                                // ticket's start and starts after the current pick. For example,
                                // with A at 09:00 lasting 15 minutes and B at 09:20, an A ticket
                                // at 09:05 ends at 09:20 and replaces 09:00. Times are compared by
                                // TimeOfDay.
                                for (int i = foundTickets.Count - 2; i >= 0; --i)
                                {
                                    ExaminationTicketsChoiceForm.TicketInfo prev_t = foundTickets[i + 1];
                                    ExaminationTicketsChoiceForm.TicketInfo curr_t = foundTickets[i];

                                    List<ExaminationTicketsChoiceForm.TicketInfo> tickets = routesByTime[foundRoutes[i]];
                                    tickets = tickets.FindAll(x => (x.Time.AddMinutes(x.Schedule.AdmissionTime).TimeOfDay <= prev_t.Time.TimeOfDay)
                                                                                                                        && (x.Time.TimeOfDay > curr_t.Time.TimeOfDay));
                                    if (tickets.Count > 0)
                                    {
                                        // The last match is taken as the latest one, which holds
                                        // when the list is in time order.
                                        ExaminationTicketsChoiceForm.TicketInfo temp = tickets[tickets.Count - 1];
                                        
                                        foundTickets[i] = temp;
                                    }
                                }
                            }
                            else
                            {
                                // No other route has a ticket after this end, so a chain from this
                                // start cannot cover the day.
                                find = false;
                                break;
                            }

                            z--;
                        }

                        // Only chains that cover all routes of the day are kept, keyed by their
                        // starting route.
                        if (find)
                        {
                            foundChains.Add(route, foundTickets);
                        }
                    }

                    // Picks the chain with the shortest span from its first start to its last end;
                    // for example, 09:05 to a last ticket at 09:20 lasting 20 minutes spans 35
                    // minutes.
                    TimeSpan dif = TimeSpan.MaxValue;
                    List<ExaminationTicketsChoiceForm.TicketInfo> bestTickets = null;

                    foreach (KeyValuePair<AKUZ.Entities.ROUTE_RECORD, List<ExaminationTicketsChoiceForm.TicketInfo>> pair in foundChains)
                    {
                        ExaminationTicketsChoiceForm.TicketInfo endTicket = pair.Value[pair.Value.Count - 1];
                        ExaminationTicketsChoiceForm.TicketInfo startTicket = pair.Value[0];
                        var curDif = endTicket.Time.AddMinutes(endTicket.Schedule.AdmissionTime).TimeOfDay - startTicket.Time.TimeOfDay;
                        if (curDif < dif)
                        {
                            dif = curDif;
                            bestTickets = pair.Value;
                        }
                    }

                    // A day with no routes left is skipped, while a day whose routes admit no
                    // chain makes the whole method fail.
                    if (bestTickets == null)
                    {
                        if (routesByTime.Count == 0)
                        {
                            continue;
                        }

                        return false;
                    }

                    // Each chosen ticket goes to the first link, in dictionary order, that still
                    // has no suggestion and has a doctor offering that ticket ID.
                    foreach (ExaminationTicketsChoiceForm.TicketInfo bestTicketItem in bestTickets)
                    {
                        foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                        {
                            if (info.Resources.Exists(x => x.Times.Exists(y => y.Tickets.Exists(z => z.TicketID == bestTicketItem.TicketID)))
                                && info.BestTicket == null)
                            {
                                info.BestTicket = bestTicketItem;

                                break;
                            }
                        }
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
            
        }

        /// <summary>
        /// Advances indexes in place to the next set of strictly increasing days below minDate, in
        /// lexicographic order, and returns false when none is left. Slot i can move only if, after
        /// it steps by one day, the slots after it still fit as consecutive days before minDate;
        /// those later slots are then reset to the days that follow it. For example, with minDate
        /// 31 days after the start and two slots, [0, 30] becomes [1, 2], and [29, 30] returns
        /// false.
        /// </summary>
        private bool SetNextDates(DateTime[] indexes, DateTime minDate)
        {
            bool find = false;
            
            for (int i = indexes.Length - 1; i >= 0; --i)
            {
                if (indexes[i].AddDays(indexes.Length - i) < minDate)
                {
                    find = true;
                    indexes[i] = indexes[i].AddDays(1);

                    for (int j = i + 1; j < indexes.Length; ++j)
                    {
                        indexes[j] = indexes[j - 1].AddDays(1);
                    }

                    break;
                }
            }

            return find;
        }

        /// <summary>
        /// Returns true when the given days together offer every route of the links that have
        /// doctors; links without doctors need no day. Each day in indexes must be a key of
        /// routesOnDate, or the lookup throws.
        /// </summary>
        private bool IsFillsServices(Dictionary<DateTime, List<AKUZ.Entities.PRESCRIPTION_RECORD>> routesOnDate, DateTime[] indexes)
        {
            List<AKUZ.Entities.PRESCRIPTION_RECORD> recordsToRemove = new List<AKUZ.Entities.PRESCRIPTION_RECORD>();

            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                if (info.Resources.Count > 0)
                {
                    recordsToRemove.Add(info.Route);
                }
            }
            
            foreach (DateTime index in indexes)
            {
                foreach (AKUZ.Entities.PRESCRIPTION_RECORD route in routesOnDate[index])
                {
                    recordsToRemove.Remove(route);
                }
            }

            return (recordsToRemove.Count == 0);
        }

        #region Filling quotas

        /// <summary>
        /// Asks for the quota of one ticket at one doctor and reads Number1 from the first entry.
        /// On any exception the error is logged, its message is returned in error, and quota is set
        /// to -1.
        /// </summary>
        private bool TryGetQuota(ExaminationTicketsChoiceForm.ResourceInfo resourceInfo, ExaminationTicketsChoiceForm.TicketInfo ticketInfo, out int quota, out string error)
        {
            try
            {
                error = null;
                quota = (int)RegistryQuotaProcess.GetQuotasData(new[] { ticketInfo.TicketID }, new[] { resourceInfo.ID }, true, false)[0].Number1;

                return true;
            }
            catch (Exception exc)
            {
                PriteTra.Common.TraceWrapper.WriteLine(exc.ToString(), "Quota", VCLib.Common.Logging.LogLevel.Error);
                error = exc.Message;
                quota = -1;

                return false;
            }
        }

        /// <summary>
        /// With an empty map nothing is requested, and the quota cells stay as they are. Ticket IDs
        /// and doctor IDs are copied into parallel arrays. Dictionary enumerates Keys and Values in
        /// the same order, so index k pairs a ticket with its doctor.
        /// </summary>
        void RefreshAllQuotas(Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo> dataDictionary)
        {
            try
            {
                if (dataDictionary.Count == 0)
                {
                    return;
                }

                Guid[] ticketIDs = new Guid[dataDictionary.Count];
                int[] resourceIDs = new int[dataDictionary.Count];

                dataDictionary.Keys.CopyTo(ticketIDs, 0);

                int i = 0;
                foreach (ExaminationTicketsChoiceForm.ResourceInfo resourceInfo in dataDictionary.Values)
                {
                    resourceIDs[i++] = resourceInfo.ID;
                }

                QuotaData[] result = RegistryQuotaProcess.GetQuotasData(ticketIDs, resourceIDs, true, false);

                int j = 0;

                // The k-th result goes to the k-th editable row in grid order, and read-only rows
                // take none.
                foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
                {
                    if (row.ReadOnly)
                    {
                        continue;
                    }

                    int quota = (int)result[j++].Number1;

                    row.Cells[Column.Quota].Value = quota.ToString();
                }
            }
            catch (Exception exc)
            {
                // On failure, every editable row shows the exception message in its quota cell.
                PriteTra.Common.TraceWrapper.WriteLine(exc.ToString(), "Quota", VCLib.Common.Logging.LogLevel.Error);

                foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
                {
                    if (row.ReadOnly)
                    {
                        continue;
                    }

                    row.Cells[Column.Quota].Value = exc.Message;
                }
            }
        }

        #endregion

        #region  Form EventHandlers

        /// <summary>
        /// Reacts to doctor and date changes; the time column passes the range test but has no
        /// case. A doctor change rebinds the date list to the chosen doctor's schedule and selects
        /// its first day. An empty schedule, as with the pseudo doctor, clears the date and tints
        /// the row. Both cases then rebuild the time list through RefreshDates.
        /// </summary>
        private void ScheduleGridDataView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex < Column.Quota && e.ColumnIndex > Column.Speciality)
            {
                DataGridViewComboBoxCell currentCell = ScheduleGridDataView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                // A null value, as when a date cell has been cleared, ends the handler.
                if (currentCell.Value == null) 
                {
                    return;
                }

                switch (e.ColumnIndex)
                {
                    case Column.Doctor:
                        {
                            DataGridViewRow row = ScheduleGridDataView.Rows[e.RowIndex];

                            List<ExaminationTicketsChoiceForm.ScheduleItemInfo> scheduleItems = (currentCell.Tag as List<ExaminationTicketsChoiceForm.ResourceInfo>).
                                Find(x => x.FIO == currentCell.Value as string).Times;

                            DataGridViewComboBoxCell dateCell = row.Cells[e.ColumnIndex + 1] as DataGridViewComboBoxCell;

                            dateCell.DataSource = scheduleItems.ConvertAll(x => x.WorkDate.ToString("dd.MM.yyyy"));
                            dateCell.Tag = scheduleItems;
                            if (scheduleItems.Count > 0)
                            {
                                dateCell.Value = scheduleItems[0].WorkDate.ToString("dd.MM.yyyy");
                                if (scheduleItems.Count == 1)
                                {
                                    dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                }
                                else
                                {
                                    dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                                }
                            }
                            else
                            {
                                dateCell.Value = null;
                                dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                                row.DefaultCellStyle.BackColor = Color.Turquoise;
                            }

                            RefreshDates(e.RowIndex);
                        }
                        break;
                    case Column.Date:
                        {
                            RefreshDates(e.RowIndex);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the time list for the day selected in the date cell and selects that day's
        /// first ticket. It then shows the quota for that ticket and the doctor selected in the
        /// row. An empty schedule clears the time and the quota and writes the pseudo doctor's name
        /// into the result cell, which makes RecordBut_Click skip the row.
        /// </summary>
        void RefreshDates(int rowIndex)
        {
            DataGridViewRow row = ScheduleGridDataView.Rows[rowIndex];
            DataGridViewComboBoxCell dateCell = row.Cells[Column.Date] as DataGridViewComboBoxCell;

            List<ExaminationTicketsChoiceForm.ScheduleItemInfo> scheduleItems = dateCell.Tag as List<ExaminationTicketsChoiceForm.ScheduleItemInfo>;

            DataGridViewComboBoxCell timeCell = row.Cells[Column.Time] as DataGridViewComboBoxCell;

            if (scheduleItems.Count > 0)
            {
                // Schedule items are matched by their dd.MM.yyyy string, and the first item with
                // that string wins.
                List<ExaminationTicketsChoiceForm.TicketInfo> tickets = scheduleItems.
                    Find(x => x.WorkDate.ToString("dd.MM.yyyy") == dateCell.Value as string).Tickets;

                timeCell.DataSource = tickets.ConvertAll(x => x.Time.ToString("HH:mm"));
                timeCell.Value = tickets[0].Time.ToString("HH:mm");
                timeCell.Tag = tickets;

                ExaminationTicketsChoiceForm.ResourceInfo resource = (row.Cells[Column.Doctor].Tag as List<ExaminationTicketsChoiceForm.ResourceInfo>).
                    Find(x => x.FIO == row.Cells[Column.Doctor].Value as string);

                ExaminationTicketsChoiceForm.TicketInfo currentTicketInfo = tickets[0];

                int quota;
                string error;

                row.Cells[Column.Quota].Value = TryGetQuota(resource, currentTicketInfo, out quota, out error) ? quota.ToString() : error;

                if (tickets.Count == 1)
                {
                    timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                }
                else
                {
                    timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                }
            }
            else
            {
                timeCell.DataSource = null;
                timeCell.Value = null;
                timeCell.Tag = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                row.Cells[Column.Quota].Value = null;
                row.Cells[Column.Result].Value = @"Без записи";
                timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            }
        }

        /// <summary>
        /// Commits a combo choice as soon as it is made, so CellValueChanged fires without waiting
        /// for the cell to lose focus.
        /// </summary>
        private void ScheduleGridDataView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (ScheduleGridDataView.IsCurrentCellDirty)
            {
                ScheduleGridDataView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Makes two passes over the editable rows that have a time; rows that are read-only or
        /// have an empty time cell are skipped. The first pass builds one entry per chosen ticket
        /// and stops with a message on a repeated ticket. The second pass matches each row to its
        /// registration result and colours it.
        /// </summary>
        private void RecordBut_Click(object sender, EventArgs e)
        {
            RecordBut.Enabled = false;


            // lst maps each chosen ticket ID to its entry and is sent as the RegistrationEntries
            // input.
            Dictionary<Guid, AKUZ.Entities.ENTRY_BASE.EntryInfo> lst = new Dictionary<Guid, AKUZ.Entities.ENTRY_BASE.EntryInfo>();
            List<Action> pendingAdds = new List<Action>();

            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                if (row.ReadOnly || row.Cells[Column.Time].Value == null)
                {
                    continue;
                }

                AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK linkObj = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)row.Tag;


                ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[linkObj.RouteToDiagnostics.MedicalRecordID.Value];

                DataGridViewCell docCell = row.Cells[Column.Doctor];
                ExaminationTicketsChoiceForm.ResourceInfo resource =
                    (docCell.Tag as List<ExaminationTicketsChoiceForm.ResourceInfo>).Find(x => x.FIO == docCell.Value as string);

                AKUZ.Entities.ENTRY_TO_MEDSERVICE entryToMedService =
                    (AKUZ.Entities.ENTRY_TO_MEDSERVICE)PriteTra.Common.BaseObject.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);

                // Set to this value on every new entry.
                entryToMedService.EntryPlace.Value = 7;
                
                PathsCollection fetching = new PathsCollection(new Path(
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient));

                // The entry's event is taken from the routes set through GetTheSame, with a fetch
                // path from the event's card to its patient.
                entryToMedService.AmbulanceEvent = RoutesSet.AmbulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(fetching, entryToMedService.Apartment);

                entryToMedService.MedicalService = (AKUZ.Entities.RESEARCH)linkObj.RouteToDiagnostics.Research.Clone();

                // Loads the resource row for the chosen doctor's ID; if none is found, the handler
                // throws.
                Query query = new Query(
                    "AKUZ.RESOURCE",
                    new Criterion(
                        AKUZ.Entities.RESOURCE.siaResourceID,
                        new ConstOperand(resource.ID)));
                query.Top = 1;
                PriteTra.Common.QueryResult queryResult = query.Run();
                if (queryResult.Count == 0)
                {
                    throw new Exception(@"Выбранная должность не найдена в БД!");
                }

                AKUZ.Entities.RESOURCE resourceObj = (AKUZ.Entities.RESOURCE)queryResult[0];

                AKUZ.Entities.ENTRY_BASE.EntryInfo entryInfo = new AKUZ.Entities.ENTRY_BASE.EntryInfo()
                {
                    Resource = resourceObj,
                    Entry = entryToMedService
                };

                if (info.Route != null)
                {
                    entryInfo.Entry.AmbulanceRecord = (AKUZ.Entities.AMBULANCE_RECORD)info.Route;
                }

                DataGridViewCell timeCell = row.Cells[Column.Time];

                // The ticket is chosen by its HH:mm text from the time cell's Tag list.
                Guid ticketID = (timeCell.Tag as List<ExaminationTicketsChoiceForm.TicketInfo>).
                    Find(x => x.Time.ToString("HH:mm") == timeCell.Value as string).TicketID;
                
                // Two rows cannot book the same ticket. A repeat re-enables the button and returns
                // before any entry is attached.
                if (!lst.ContainsKey(ticketID))
                {
                    lst.Add(ticketID, entryInfo);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Выберите разное время приема при обращениях к одному специалисту!", "Ошибка!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RecordBut.Enabled = true;

                    return;
                }

                // Deferred until every row passes the duplicate check, so a stopped run adds no
                // entry here.
                pendingAdds.Add(() => linkObj.RouteToDiagnostics.AmbulanceEvent.EntryAmbulances.GetRealList().Add(entryToMedService));
            }

            // Entries are attached to each link's event only after every row has passed.
            foreach (Action add in pendingAdds)
            {
                add();
            }

            // lst is empty when every row was skipped; in that case the attach loop above had
            // nothing to run.
            if (lst.Count == 0)
            {
                MessageBox.Show(@"Не выбрано ни одного специалиста для записи", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            
            VCLib.Common.Process process = new VCLib.Common.Process("RegistrationEntries", lst);

            // The result is read as a map from ticket ID to an EntryInfo carrying its Result and
            // Error.
            Dictionary<Guid, AKUZ.Entities.ENTRY_BASE.EntryInfo> resultLst =
                process.Run()[process] as Dictionary<Guid, AKUZ.Entities.ENTRY_BASE.EntryInfo>;

            Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo> ticketsOnResouces = new Dictionary<Guid, ExaminationTicketsChoiceForm.ResourceInfo>();

            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                if (row.ReadOnly || row.Cells[Column.Time].Value == null)
                {
                    continue;
                }
                
                bool result = true;
                string errLog = @"Успешно!";

                DataGridViewCell docCell = row.Cells[Column.Doctor];
                AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK linkObj = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)row.Tag;
                ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[linkObj.RouteToDiagnostics.MedicalRecordID.Value];

                ExaminationTicketsChoiceForm.ResourceInfo resource =
                    (docCell.Tag as List<ExaminationTicketsChoiceForm.ResourceInfo>).Find(x => x.FIO.CompareTo(docCell.Value as string) == 0);

                // The row's suggested ticket is used if the results contain it. Otherwise the row
                // takes the first remaining result key whose ticket belongs to the row's doctor.
                Guid ticketID = Guid.Empty;

                Guid key = info.BestTicket.TicketID;

                if (resultLst.ContainsKey(key))
                {
                    ticketID = key;
                }
                else
                {
                    foreach (Guid id in resultLst.Keys)
                    {
                        if (resource.Times.Exists(x => x.Tickets.Exists(y => y.TicketID == id)))
                        {
                            ticketID = id;

                            break;
                        }
                    }
                }

                ticketsOnResouces.Add(ticketID, resource);

                AKUZ.Entities.ENTRY_BASE.EntryInfo entryInfo = resultLst[ticketID];

                result = entryInfo.Result == AKUZ.Entities.ENTRY_BASE.EntryResult.Success;

                // Success stores the new entry on the link. Otherwise the server's error text is
                // shown, or a message chosen by Result.
                if (result)
                {
                    info.Entry = entryInfo.Entry;
                }
                else if (!string.IsNullOrEmpty(entryInfo.Error))
                {
                    errLog = entryInfo.Error;
                }
                else
                {
                    switch (entryInfo.Result)
                    {
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.DuplicateEntry:
                            {
                                errLog = "Запись к этому специалисту уже существует!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.TicketExists:
                            {
                                errLog = "Выбранный талон уже занят другим пациентом!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.TicketDeleted:
                            {
                                errLog = "Выбранный талон был удален сотрудниками МО!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.ByLimit:
                            {
                                errLog = "Ваш лимит на этот день исчерпан!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.AgeMismatch:
                            {
                                errLog = "Возраст пациента не соответствует профилю лечебного учреждения!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.IncorrectEntryDay:
                            {
                                errLog = "На указанную дату записаться нельзя!";
                                break;
                            }
                        case AKUZ.Entities.ENTRY_BASE.EntryResult.Error:
                            {
                                errLog = "Ошибка записи!";
                                break;
                            }
                        default:
                            {
                                errLog = "Неизвестная ошибка. Обратитесь к администратору системы!";
                                break;
                            }
                    }
                }

                row.Cells[Column.Result].Value = errLog;
                // Green for success, pink otherwise.
                row.DefaultCellStyle.BackColor = result ? Color.GreenYellow : Color.LightPink;

                // Removing the used key makes a second row for the same doctor take a different
                // result. For example, two rows for one doctor whose times were changed both miss
                // their suggested IDs: the first takes K1 and removes it, and the second then
                // finds K2.
                resultLst.Remove(ticketID);
            }

            // Quotas are refreshed for the tickets just used, and then the event is refetched.
            RefreshAllQuotas(ticketsOnResouces);

            fetchEntriesRoutes();
        }

        /// <summary>
        /// Replaces the fetch paths on the routes set's ambulance event and fetches it. The paths
        /// cover its records' post resource ID and route research, and its entries with their
        /// tickets. They also cover each ticket's schedule resource read as a POST with its worker,
        /// and the entries read as ENTRY_TO_MEDSERVICE.
        /// </summary>
        void fetchEntriesRoutes()
        {
            PathsCollection pc = new PathsCollection();

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                AKUZ.Entities.MEDICAL_RECORD.sipPost,
                AKUZ.Entities.RESOURCE.siaResourceID
            ));

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch
            ));

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances,
                Step.All
            ));

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances,
                AKUZ.Entities.ENTRY_BASE.silTicket,
                Step.All
            ));

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances,
                AKUZ.Entities.ENTRY_BASE.silTicket,
                AKUZ.Entities.TICKET.sipWorkScheduleItem,
                AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule,
                AKUZ.Entities.WORK_SCHEDULE.sipResource,
                new StepAs("AKUZ.POST"),
                AKUZ.Entities.POST.sipWorker,
                Step.All
            ));

            pc.Add(new Path(
                AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances,
                new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                Step.All
            ));

            RoutesSet.AmbulanceEvent.FetchAttributes = pc;

            RoutesSet.AmbulanceEvent.Fetch();
        }

        /// <summary>
        /// CancelBut also has DialogResult Cancel and is the form's CancelButton.
        /// </summary>
        private void CancelBut_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a clicked cell for editing at once and drops a combo's list open, so a single
        /// click selects.
        /// </summary>
        private void ScheduleGridDataView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                ScheduleGridDataView.CurrentCell = ScheduleGridDataView[e.ColumnIndex, e.RowIndex];

                ScheduleGridDataView.BeginEdit(false);

                if (ScheduleGridDataView.CurrentCell is DataGridViewComboBoxCell)
                {
                    (ScheduleGridDataView.EditingControl as ComboBox).DroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Matches the placeholder texts written by fillReadOnlyRow, ignoring case under the
        /// current culture.
        /// </summary>
        private bool isCellWithoutValue(string value)
        {
            return string.Compare(value, @"Нет врачей", true, System.Globalization.CultureInfo.CurrentCulture) == 0
                || string.Compare(value, @"-----", true, System.Globalization.CultureInfo.CurrentCulture) == 0;
        }

        /// <summary>
        /// Placeholder cells compare as smaller than real values, so an ascending sort puts them
        /// first. Other pairs compare as case-insensitive text of their formatted values. For a
        /// negative row index Handled stays false, and the grid compares on its own.
        /// </summary>
        void ScheduleGridDataView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.RowIndex1 < 0 || e.RowIndex2 < 0)
            {
                return;
            }

            string value1 = ScheduleGridDataView.Rows[e.RowIndex1].Cells[e.Column.Index].FormattedValue.ToString();
            string value2 = ScheduleGridDataView.Rows[e.RowIndex2].Cells[e.Column.Index].FormattedValue.ToString();

            if (isCellWithoutValue(value1) && !isCellWithoutValue(value2))
            {
                e.SortResult = -1;
            }
            else if (!isCellWithoutValue(value1) && isCellWithoutValue(value2))
            {
                e.SortResult = 1;
            }
            else
            {
                e.SortResult = string.Compare(value1.ToString(), value2.ToString(), true, System.Globalization.CultureInfo.CurrentCulture);
            }

            e.Handled = true;
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposes the designer container, if present, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the buttons and the six columns, adds the columns in the order Column expects,
        /// and wires the grid's mouse, value, dirty-state and sort events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelBut = new System.Windows.Forms.Button();
            this.RecordBut = new System.Windows.Forms.Button();
            this.SpecName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Quota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScheduleGridDataView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleGridDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelBut
            // 
            this.CancelBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBut.Location = new System.Drawing.Point(806, 349);
            this.CancelBut.Name = "CancelBut";
            this.CancelBut.Size = new System.Drawing.Size(106, 34);
            this.CancelBut.TabIndex = 1;
            this.CancelBut.Text = "Закрыть";
            this.CancelBut.UseVisualStyleBackColor = true;
            this.CancelBut.Click += new System.EventHandler(this.CancelBut_Click);
            // 
            // RecordBut
            // 
            this.RecordBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordBut.Location = new System.Drawing.Point(694, 349);
            this.RecordBut.Name = "RecordBut";
            this.RecordBut.Size = new System.Drawing.Size(106, 34);
            this.RecordBut.TabIndex = 2;
            this.RecordBut.Text = "Записать";
            this.RecordBut.UseVisualStyleBackColor = true;
            this.RecordBut.Click += new System.EventHandler(this.RecordBut_Click);
            // 
            // SpecName
            // 
            this.SpecName.FillWeight = 47.80772F;
            this.SpecName.HeaderText = @"Специальность";
            this.SpecName.Name = "SpecName";
            this.SpecName.ReadOnly = true;
            this.SpecName.Width = 220;
            // 
            // DocName
            // 
            this.DocName.FillWeight = 1.391659F;
            this.DocName.HeaderText = @"Врач";
            this.DocName.Name = "DocName";
            this.DocName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DocName.Width = 130;
            // 
            // Date
            // 
            this.Date.FillWeight = 0.9013786F;
            this.Date.HeaderText = @"Дата";
            this.Date.Name = "Date";
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Time
            // 
            this.Time.FillWeight = 0.660691F;
            this.Time.HeaderText = @"Время";
            this.Time.Name = "Time";
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Quota
            // 
            this.Quota.FillWeight = 0.660691F;
            this.Quota.HeaderText = @"Квота";
            this.Quota.Name = "Quota";
            this.Quota.ReadOnly = true;
            this.Quota.Width = 130;
            // 
            // Result
            // 
            this.Result.FillWeight = 449.2386F;
            this.Result.HeaderText = @"Результат";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Width = 190;
            // 
            // ScheduleGridDataView
            // 
            this.ScheduleGridDataView.AllowUserToAddRows = false;
            this.ScheduleGridDataView.AllowUserToDeleteRows = false;
            this.ScheduleGridDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ScheduleGridDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ScheduleGridDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SpecName,
            this.DocName,
            this.Date,
            this.Time,
            this.Quota,
            this.Result});
            this.ScheduleGridDataView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ScheduleGridDataView.Location = new System.Drawing.Point(0, 0);
            this.ScheduleGridDataView.Margin = new System.Windows.Forms.Padding(0);
            this.ScheduleGridDataView.Name = "ScheduleGridDataView";
            this.ScheduleGridDataView.Size = new System.Drawing.Size(914, 347);
            this.ScheduleGridDataView.TabIndex = 0;
            this.ScheduleGridDataView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ScheduleGridDataView_CellMouseDown);
            this.ScheduleGridDataView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ScheduleGridDataView_CellValueChanged);
            this.ScheduleGridDataView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ScheduleGridDataView_CurrentCellDirtyStateChanged);
            this.ScheduleGridDataView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.ScheduleGridDataView_SortCompare);
            // 
            // EntriesChoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBut;
            this.ClientSize = new System.Drawing.Size(914, 385);
            this.Controls.Add(this.RecordBut);
            this.Controls.Add(this.CancelBut);
            this.Controls.Add(this.ScheduleGridDataView);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "ExaminationTicketsChoiceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleGridDataView)).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;
        /// <summary>
        /// Holds one row per route link. Its rows and cells are built in code rather than bound to
        /// data.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartDataGridView ScheduleGridDataView;
        private Button CancelBut;
        private Button RecordBut;
        private DataGridViewTextBoxColumn SpecName;
        private DataGridViewComboBoxColumn DocName;
        private DataGridViewComboBoxColumn Date;
        private DataGridViewComboBoxColumn Time;
        private DataGridViewTextBoxColumn Quota;
        private DataGridViewTextBoxColumn Result;
        #endregion
    }
}
