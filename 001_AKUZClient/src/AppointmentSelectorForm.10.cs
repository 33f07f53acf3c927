/*
 * Chooses appointment days and tickets for a set of examination links, keeps the schedule grid in
 * step with them, then saves the event and prints its routes. SortTimes reads linksInfos and finds
 * a set of days within MAX_DATES that together offer every link with resources. It tests each
 * candidate set with IsFillsServices and steps through sets with SetNextDates. For each chosen day
 * it builds back-to-back ticket chains and writes the tightest chain into the links' BestTicket.
 * RefreshDates refills one grid row from the schedule items in its date cell Tag, while
 * TryGetQuota and RefreshAllQuotas put quota numbers from RegistryQuotaProcess into column 4.
 * Print_Click saves the event once, rebinds each row to the saved route record and prints the
 * marked routes.
 */
namespace AKUZ.Client
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using AKUZ.Entities;
    using VCLib.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Controls.SimpleControls;

    using AKUZ.Processes;

    using ROUTE_DCT = System.Collections.Generic.Dictionary<System.Guid, AKUZ.Client.ExaminationTicketsChoiceForm.ResourceInfo>;
    using PriteTra.UI.Common;
    using PriteTra.UI;
    using PriteTra.WinForms.Common;
    using DW = PriteTra.Controls.SimpleControls.SmartDataGridView;
    using PriteTra.Core;
    using VCLib.WinForms.Controls;
    using VCLib.Client;
    #endregion

    public partial class AppointmentSelectorForm : BaseForm
    {   
        #region ExaminationTicketsChoiceForm

        /// <summary>
        /// Returns true when a set of dates covering every link with resources is found, and then
        /// rewrites BestTicket, possibly leaving some links null. Returns false when no such set
        /// exists within MAX_DATES days, leaving BestTicket untouched.
        /// </summary>
        private bool SortTimes()
        {
            // Maps each of the MAX_DATES days from today, keyed at midnight, to the links that
            // have a resource with a non-empty ticket list on that day. Every later lookup by date
            // relies on these keys.
            Dictionary<DateTime, List<EXAMINATION_TYPE_LINK>> servicesOnDate = new Dictionary<DateTime, List<EXAMINATION_TYPE_LINK>>();
            for (int i = 0; i < MAX_DATES; i++)
            {
                // With MAX_DATES = 3 the keys are today, tomorrow and the day after. A link is
                // listed on a day if any of its resources has a schedule item dated that day with
                // at least one ticket.
                DateTime checkingDate = DateTime.Now.AddDays(i).Date;
                List<EXAMINATION_TYPE_LINK> services = new List<EXAMINATION_TYPE_LINK>();
                foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
                {
                    if (linkInfo.Resources.Exists(delegate(ExaminationTicketsChoiceForm.ResourceInfo x)
                    {
                        return x.Times.Exists(delegate(ExaminationTicketsChoiceForm.ScheduleItemInfo y)
                        {
                            return y.WorkDate.Date == checkingDate && y.Tickets.Count > 0;
                        });
                    }))
                    {
                        services.Add(linkInfo.Link);
                    }
                }
                servicesOnDate.Add(checkingDate, services);
            }

            List<DateTime[]> indexesList = new List<DateTime[]>(1);
            // maxDate is the exclusive limit passed to SetNextDates. With MAX_DATES = 3 it is
            // today + 3, so no candidate day goes past today + 2.
            DateTime maxDate = DateTime.Now.Date.AddDays(MAX_DATES);
            // Dates of existing entries from today up to MAX_DATES days ahead, each collected once
            // and sorted. They are tried first on their own, so booked days are used alone when
            // they already cover every service.
            List<DateTime> entryDates = new List<DateTime>();
            foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
            {
                if (linkInfo.Entry != null)
                {
                    if (linkInfo.Entry.EntryDate.Value >= DateTime.Now.Date && linkInfo.Entry.EntryDate.Value < DateTime.Now.Date.AddDays(MAX_DATES))
                    {
                        if (!entryDates.Contains(linkInfo.Entry.EntryDate.Value))

                        {
                            entryDates.Add(linkInfo.Entry.EntryDate.Value);
                        }
                    }

                }
            }
            entryDates.Sort();
            DateTime[] entryDateList = entryDates.ToArray();
            // IsFillsServices indexes servicesOnDate by each date, so entry dates must fall on the
            // midnight keys built above. If no link has resources this succeeds even for an empty
            // array.
            if (IsFillsServices(servicesOnDate, entryDateList))
            {
                indexesList.Add(entryDateList);
            }
            // Fallback search over window sizes 1 to 6. Each size starts with consecutive days
            // from today and steps through the ordered combinations of that many days before
            // maxDate, stopping at the first one that, with the entry dates added, covers every
            // service.
            if (indexesList.Count < 1)
            {
                for (int i = 1; i < 7; i++)
                {
                    DateTime[] indexes = new DateTime[i];
                    // Stops growing the window once i days from today would pass maxDate, so the
                    // size never exceeds MAX_DATES.
                    if (DateTime.Now.Date.AddDays(i) > maxDate)
                    {
                        break;
                    }
                    for (int j = 0; j < i; j++)
                    {
                        indexes[j] = DateTime.Now.Date.AddDays(j);
                    }
                    do
                    {
                        // backup keeps the bare combination, so SetNextDates advances it and not
                        // the list enlarged with entry dates below.
                        DateTime[] backup = (DateTime[])indexes.Clone();
                        List<DateTime> listIndexes = new List<DateTime>(indexes);
                        // Entry dates in range and not yet in the set are merged in and kept
                        // sorted, so every tested set contains the booked days. The merged set can
                        // be longer than i.
                        foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
                        {
                            if (linkInfo.Entry != null)
                            {
                                DateTime entryDate = linkInfo.Entry.EntryDate.Value;
                                if (!listIndexes.Contains(entryDate))
                                {
                                    if (entryDate.Date >= DateTime.Now.Date)
                                    {
                                        if (entryDate.Date < DateTime.Now.Date.AddDays(MAX_DATES))
                                        {
                                            listIndexes.Add(entryDate);
                                            listIndexes.Sort();
                                        }
                                    }
                                }
                            }
                        }
                        indexes = listIndexes.ToArray();
                        // Example with MAX_DATES 3, size 2 and no entries: the tested sets are
                        // {today, +1}, then {today, +2}, then {+1, +2}. The first set that covers
                        // every service is kept.
                        if (IsFillsServices(servicesOnDate, indexes))
                        {
                            indexesList.Add((DateTime[])indexes.Clone());
                            maxDate = indexes[indexes.Length - 1];
                            break;
                        }
                        indexes = backup;
                    } while (indexesList.Count < 1 && SetNextDates(indexes, maxDate));
                    if (indexesList.Count >= 1)
                    {
                        break;
                    }
                }
            }

            if (indexesList.Count > 0 && 0 < indexesList.Count)
            {
                // Only one set is ever stored, so indexesList[0] is the chosen set of dates, in
                // ascending order.
                DateTime[] selectedDates = indexesList[0];

                Dictionary<DateTime, Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>>> day_services_tickets =
                    new Dictionary<DateTime, Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>>>();
                // service_exist plans each service only on the first selected day that offers it,
                // even when later selected days offer it too.
                List<EXAMINATION_TYPE_LINK> service_exist = new List<EXAMINATION_TYPE_LINK>();
                // BestTicket is cleared for every link once, before the selected days are
                // handled. Each selected day then fills in the links of its own services.
                foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
                {
                    linkInfo.BestTicket = null;
                }
                foreach (DateTime date in selectedDates)
                {
                    // A day with an existing entry but no service is skipped. A day whose services
                    // were all planned earlier, or that has none, yields an empty plan and sets no
                    // BestTicket.
                    bool printOnly = false;
                    foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
                    {
                        if (linkInfo.Entry != null && linkInfo.Entry.EntryDate.Value == date)
                        {
                            printOnly = true;
                            break;
                        }
                    }
                    if (printOnly && servicesOnDate[date].Count == 0)
                    {
                        continue;
                    }
                    Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>> day_services =
                        new Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>>();
                    foreach (EXAMINATION_TYPE_LINK service in servicesOnDate[date])
                    {
                        ExaminationTicketsChoiceForm.LinkInfo inf = linksInfos[service.ExaminationTypeLinkID.Value];
                        if (!service_exist.Contains(service))
                        {
                            service_exist.Add(service);
                            List<ExaminationTicketsChoiceForm.TicketInfo> tickets = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                            // Collects the tickets of each resource's first schedule item dated
                            // exactly this day, then sorts them with TicketInfo's own ordering.
                            foreach (ExaminationTicketsChoiceForm.ResourceInfo resource in inf.Resources)
                            {
                                if (resource.Times.Exists(delegate(ExaminationTicketsChoiceForm.ScheduleItemInfo x)
                                {
                                    return x.WorkDate == date;
                                }))
                                {
                                    tickets.AddRange(resource.Times.Find(delegate(ExaminationTicketsChoiceForm.ScheduleItemInfo x)
                                    {
                                        return x.WorkDate == date;
                                    }).Tickets);
                                }
                            }
                            tickets.Sort();
                            day_services.Add(service, tickets);
                        }
                    }
                    day_services_tickets.Add(date, day_services);
                    Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>> variant =
                        new Dictionary<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>>();

                    // Builds one chain per starting service. The chain starts at that service's
                    // first ticket, and each step appends, from the services not yet used, the
                    // ticket that starts soonest at or after the current chain end.
                    foreach (EXAMINATION_TYPE_LINK service1 in day_services.Keys)
                    {
                        // The steps below treat the first ticket at or after chain_end as the
                        // nearest one, which relies on the sorted ticket order being by time.
                        ExaminationTicketsChoiceForm.TicketInfo ticket_chain = day_services[service1][0];
                        // count is the number of services still to append, so a complete chain
                        // visits every service of the day once.
                        int count = day_services.Keys.Count - 1;
                        List<ExaminationTicketsChoiceForm.TicketInfo> variant_one = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                        variant_one.Add(ticket_chain);
                        List<EXAMINATION_TYPE_LINK> services = new List<EXAMINATION_TYPE_LINK>();
                        services.Add(service1);
                        bool is_variants = true;
                        while (count > 0)
                        {
                            TimeSpan mindiff = System.TimeSpan.MaxValue;
                            // Example: a ticket at 09:00 with AdmissionTime 15 gives chain_end
                            // 09:15, so a 09:20 ticket of another service has a gap of 5 minutes.
                            DateTime chain_end = ticket_chain.Time.AddMinutes(ticket_chain.Schedule.AdmissionTime);
                            EXAMINATION_TYPE_LINK best = null;
                            foreach (EXAMINATION_TYPE_LINK service2 in day_services.Keys)
                            {
                                if (!services.Contains(service2))
                                {
                                    // Only the first ticket at or after chain_end is compared for
                                    // each service. The break in both branches skips the rest of
                                    // that service's list.
                                    foreach (ExaminationTicketsChoiceForm.TicketInfo ticket in day_services[service2])
                                    {
                                        if (ticket.Time >= chain_end)
                                        {
                                            if (ticket.Time - chain_end < mindiff)
                                            {
                                                mindiff = ticket.Time - chain_end;
                                                best = service2;
                                                ticket_chain = ticket;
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
                            // If no unused service has a ticket after the chain end, the chain is
                            // incomplete and is dropped for this start.
                            if (best != null)
                            {
                                services.Add(best);
                                variant_one.Add(ticket_chain);
                                // After each append, walks the chain backwards and moves each
                                // earlier ticket to the latest ticket of its service that starts
                                // after it and ends by the start of the next. Example with
                                // AdmissionTime 15: A at 09:00 is followed by B at 10:00; A's
                                // 09:30 and 09:45 tickets qualify, and 09:45 is taken.
                                for (int i = variant_one.Count - 2; i >= 0; --i)
                                {
                                    ExaminationTicketsChoiceForm.TicketInfo prev_t = variant_one[i + 1];
                                    ExaminationTicketsChoiceForm.TicketInfo curr_t = variant_one[i];
                                    List<ExaminationTicketsChoiceForm.TicketInfo> array = day_services[services[i]];
                                    array = array.FindAll(delegate(ExaminationTicketsChoiceForm.TicketInfo x)
                                    {
                                        // Only TimeOfDay is compared, so all tickets are treated
                                        // as times on one day.
                                        return x.Time.AddMinutes(x.Schedule.AdmissionTime).TimeOfDay <= prev_t.Time.TimeOfDay &&
                                        x.Time.TimeOfDay > curr_t.Time.TimeOfDay;
                                    });
                                    if (array.Count > 0)
                                    {
                                        ExaminationTicketsChoiceForm.TicketInfo new_t = array[array.Count - 1];
                                        variant_one[i] = new_t;
                                    }
                                }
                            }
                            else
                            {
                                is_variants = false;
                                break;
                            }
                            count--;
                        }
                        if (is_variants)
                        {
                            variant.Add(service1, variant_one);
                        }
                    }
                    // Picks the chain with the smallest span, from the start of its first ticket
                    // to the end of its last. For example, 09:45 then 10:00 with AdmissionTime 20
                    // gives 10:20 - 09:45 = 35 minutes. On a tie the first chain in enumeration
                    // order stays.
                    TimeSpan minimum = System.TimeSpan.MaxValue;
                    List<ExaminationTicketsChoiceForm.TicketInfo> answer = null;
                    foreach (KeyValuePair<EXAMINATION_TYPE_LINK, List<ExaminationTicketsChoiceForm.TicketInfo>> pair in variant)
                    {
                        ExaminationTicketsChoiceForm.TicketInfo first = pair.Value[pair.Value.Count - 1];
                        ExaminationTicketsChoiceForm.TicketInfo last = pair.Value[0];
                        TimeSpan diff = first.Time.AddMinutes(first.Schedule.AdmissionTime).TimeOfDay - last.Time.TimeOfDay;
                        if (diff < minimum)
                        {
                            minimum = diff;
                            answer = pair.Value;
                        }
                    }
                    if (answer != null)
                    {
                        // Each chosen ticket goes to the first link, in linksInfos order, that
                        // owns a ticket with that TicketID and has no BestTicket yet. Links set on
                        // an earlier day keep their ticket.
                        foreach (ExaminationTicketsChoiceForm.TicketInfo bestTicketItem in answer)
                        {
                            foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
                            {
                                if (linkInfo.Resources.Exists(delegate (ExaminationTicketsChoiceForm.ResourceInfo x)
                                {
                                    return x.Times.Exists(delegate (ExaminationTicketsChoiceForm.ScheduleItemInfo y)
                                    {
                                        return y.Tickets.Exists(delegate (ExaminationTicketsChoiceForm.TicketInfo z)
                                        {
                                            return z.TicketID == bestTicketItem.TicketID;
                                        });
                                    });
                                }) && linkInfo.BestTicket == null)
                                {
                                    linkInfo.BestTicket = bestTicketItem;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Returns true once a date set exists, even if some days produced no complete
                // chain.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Advances indexes in place to the next strictly increasing combination of days whose last
        /// day is before minDate. It moves the rightmost position that can still move and refills
        /// the positions after it with consecutive days. Example with limit today + 3 and two
        /// slots: [+0, +1] becomes [+0, +2], then [+1, +2], then false.
        /// </summary>
        private bool SetNextDates(DateTime[] indexes, DateTime minDate)
        {
            bool result = false;
            for (int i = indexes.Length - 1; i >= 0; i--)
            {
                // Position i can move only if, after adding a day, the following Length - i - 1
                // consecutive days still end before minDate.
                if (indexes[i].AddDays(indexes.Length - i) < minDate)
                {
                    result = true;
                    indexes[i] = indexes[i].AddDays(1);
                    for (int j = i + 1; j < indexes.Length; j++)
                    {
                        indexes[j] = indexes[j - 1].AddDays(1);
                    }
                    break;
                }
            }
            // When false is returned, indexes is left unchanged.
            return result;
        }
        /// <summary>
        /// True when every link with at least one resource is offered on some date in indexes;
        /// links without resources are not required. Each date must be a key of servicesOnDate.
        /// </summary>
        private bool IsFillsServices(Dictionary<DateTime, List<EXAMINATION_TYPE_LINK>> servicesOnDate, DateTime[] indexes)
        {
            List<EXAMINATION_TYPE_LINK> servicesOnDateClone = new List<EXAMINATION_TYPE_LINK>();
            foreach (ExaminationTicketsChoiceForm.LinkInfo linkInfo in linksInfos.Values)
            {
                if (linkInfo.Resources.Count > 0)
                {
                    servicesOnDateClone.Add(linkInfo.Link);
                }
            }
            foreach (DateTime date in indexes)
            {
                foreach (EXAMINATION_TYPE_LINK service in servicesOnDate[date])
                {
                    // Remove drops one matching entry, so a service offered on several dates is
                    // taken off the first time it is seen.
                    servicesOnDateClone.Remove(service);
                }
            }
            return servicesOnDateClone.Count == 0;
        }
        /// <summary>
        /// Fetches the quota number for one ticket on one resource. On any exception it logs a
        /// warning under "Quota", returns false, sets quota to -1 and gives the message in error
        /// for the caller to show in the cell.
        /// </summary>
        private bool TryGetQuota(ExaminationTicketsChoiceForm.ResourceInfo resourceInfo, ExaminationTicketsChoiceForm.TicketInfo ticketInfo, out int quota, out string error)
        {
            try
            {               
                error = null;
                // Only Number1 of the first result is read.
                quota = (int)RegistryQuotaProcess.GetQuotasData(new Guid[] { ticketInfo.TicketID }, new int[] { resourceInfo.ID }, 1, 0)[0].Number1;
                return true;
            }
            catch (Exception exeption)
            {
                TraceWrapper.WriteLine(exeption.ToString(), "Quota", VCLib.Common.Logging.LogLevel.Warning);
                error = exeption.Message;
                quota = -1;
                return false;
            }
        }
        /// <summary>
        /// dataDictionary maps ticket IDs to their resources. The request arrays are filled from
        /// Keys and Values, which a Dictionary enumerates in matching order, so tickets[n] pairs
        /// with resources[n].
        /// </summary>
        private void RefreshAllQuotas(ROUTE_DCT dataDictionary)
        {
            try
            {
                // An empty dictionary returns before any call, leaving the quota cells as they
                // are.
                if (dataDictionary.Count == 0) return;
                System.Windows.Forms.DataGridViewRow row;
                Guid[] tickets = new Guid[dataDictionary.Count];
                int[] resources = new int[dataDictionary.Count];
                QuotaData[] result;
                dataDictionary.Keys.CopyTo(tickets, 0);
                int j = 0;
                foreach (ExaminationTicketsChoiceForm.ResourceInfo item in dataDictionary.Values)
                {
                    resources[j++] = item.ID;
                }
                result = RegistryQuotaProcess.GetQuotasData(tickets, resources, 5, 0);
                int i = 0;
                // Results are consumed in order, one for each editable row whose time cell (column
                // 3) has a value, and written into quota column 4. This assumes those rows come in
                // the same order as the dictionary entries.
                for (int k = 0; k < ScheduleGridDataView.Rows.Count; k++)
                {
                    row = ScheduleGridDataView.Rows[k];
                    if (!row.ReadOnly && row.Cells[3].Value != null)
                    {
                        int quota = (int)result[i++].Number1;
                        row.Cells[4].Value = quota.ToString();
                    }
                }
            }
            catch (Exception error)
            {
                TraceWrapper.WriteLine(error.ToString(), "Quota", VCLib.Common.Logging.LogLevel.Warning);
                // On failure each such row shows the exception message in the quota column instead
                // of a number.
                for (int k = 0; k < ScheduleGridDataView.Rows.Count; k++)
                {
                    System.Windows.Forms.DataGridViewRow row = ScheduleGridDataView.Rows[k];
                    if (!row.ReadOnly && row.Cells[3].Value != null)
                    {
                        row.Cells[4].Value = error.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Refills the time, quota and sometimes the date and place cells of one row. Cell 1 holds
        /// the resource (Tag: resource list), 2 the date (Tag: schedule items), 3 the time (Tag set
        /// here to the tickets), 4 the quota, 5 rrl and 6 the place; row.Tag holds the LinkInfo.
        /// </summary>
        private void RefreshDates(int rowIndex)
        {
            DataGridViewRow row = ScheduleGridDataView.Rows[rowIndex];
            DataGridViewComboBoxCell resourceComboboxCell = row.Cells[1] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell dateCell = row.Cells[2] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell timeCell = row.Cells[3] as DataGridViewComboBoxCell;
            DataGridViewCell quotaCell = row.Cells[4];
            DataGridViewCell rrlCell = row.Cells[5];
            DataGridViewCell placeCell = row.Cells[6] as DataGridViewCell;
            List<ExaminationTicketsChoiceForm.ScheduleItemInfo> scheduleItems = (List<ExaminationTicketsChoiceForm.ScheduleItemInfo>)dateCell.Tag;

            ExaminationTicketsChoiceForm.LinkInfo inf = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
            if (scheduleItems.Count > 0)
            {
                int ticketType = 0; //0 - запись не требуется, 1 – первичный, 6 – взрослый
                // A ROUTE_TO_DOCTOR_INSPECTION route with RouteType 1 uses type 8. Otherwise the
                // type follows originalEvent, and it stays 0 when there is no originalEvent.
                ROUTE_TO_DOCTOR_INSPECTION re = inf.Route as ROUTE_TO_DOCTOR_INSPECTION;
                if (re != null && re.RouteType.Value == 1)
                {
                    ticketType = 8;
                }
                else if (originalEvent != null)
                {
                    if (originalEvent is EXAMINATION_BASE)
                    {
                        ticketType = 6;
                    }
                    else
                    {
                        ticketType = 1;
                    }
                }
                List<ExaminationTicketsChoiceForm.TicketInfo> tickets = null;
                ExaminationTicketsChoiceForm.ScheduleItemInfo best_schedule = null;

                // Finds the schedule item by matching its WorkDate, formatted as "dd.MM.yyyy
                // (ddd)" in the current culture, against the date cell's text. That format must
                // match the one used to fill the date cell.
                List<ExaminationTicketsChoiceForm.TicketInfo> found_tickets = scheduleItems.Find(x => x.WorkDate.ToString("dd.MM.yyyy (ddd)") == (string)dateCell.Value).Tickets;
                if (ticketType != 0)
                {
                    // Type 1 accepts tickets of type 1 or 2, any other nonzero type needs an exact
                    // match, and type 0 keeps every ticket.
                    if (ticketType == 1)
                    {
                        found_tickets = found_tickets.FindAll(x => x.TicketType == 1 ||
                            x.TicketType == 2);
                    }
                    else
                    {
                        found_tickets = found_tickets.FindAll(x => x.TicketType == ticketType);
                    }
                }
                if (found_tickets.Count > 0)
                {
                    tickets = found_tickets;
                }
                else
                {
                    // When the shown date has no suitable ticket, takes the first schedule item in
                    // list order that has one, and later switches the date and place cells to it.
                    // With type 0 the search is skipped and the row is reset below.
                    foreach (ExaminationTicketsChoiceForm.ScheduleItemInfo schedule_item in scheduleItems)
                    {
                        if (ticketType == 0)
                        {
                            break;
                        }
                        best_schedule = schedule_item;
                        if (ticketType == 1)
                        {
                            tickets = schedule_item.Tickets.FindAll(x => x.TicketType == 1 ||
                                x.TicketType == 2);

                        }
                        else
                        {
                            tickets = schedule_item.Tickets.FindAll(x => x.TicketType == ticketType);
                        }
                        if (tickets.Count > 0)
                        {
                            break;
                        }
                    }
                }
                if (tickets != null && tickets.Count > 0)
                {

                    // best_schedule is non-null only when the tickets came from the fallback
                    // search, so the date cell changes only then.
                    if (best_schedule != null)
                    {
                        dateCell.Value = best_schedule.WorkDate.ToString("dd.MM.yyyy (ddd)");
                        placeCell.Value = best_schedule.Place;
                    }

                    // The time list shows the tickets as "HH:mm" in ticket order and selects the
                    // first. Tag keeps the ticket objects in the same order as the displayed
                    // strings.
                    timeCell.DataSource = tickets.ConvertAll<string>(delegate (ExaminationTicketsChoiceForm.TicketInfo x) { return x.Time.ToString("HH:mm"); });
                    timeCell.Value = tickets[0].Time.ToString("HH:mm");
                    timeCell.Tag = tickets;
                    // The resource is matched by FIO against the resource cell's text. The quota
                    // shown is that of the first ticket, or the error message if the lookup
                    // failed.
                    ExaminationTicketsChoiceForm.ResourceInfo resource = (row.Cells[1].Tag as List<ExaminationTicketsChoiceForm.ResourceInfo>).Find(x => x.FIO == (string)row.Cells[1].Value);
                    int quota;
                    string quota_error;
                    row.Cells[4].Value = TryGetQuota(resource, tickets[0], out quota, out quota_error) ? quota.ToString() : quota_error;
                    // With a single ticket the drop-down button is hidden, since there is nothing
                    // to choose.
                    if (tickets.Count == 1)
                        timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    else
                        timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                }
                else
                {
                    MessageBox.Show("У данного ресурса нет подходящих талонов",
                        "Подбор времени для записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // No suitable ticket: the row is reset to RWOR with empty date, time, quota
                    // and place, and coloured turquoise. RefreshEdit makes an open editor show the
                    // reset values.
                    resourceComboboxCell.DataSource = resourceComboboxCell.DataSource;
                    resourceComboboxCell.Value = RWOR;
                    dateCell.DataSource = null;
                    dateCell.Value = null;
                    dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    timeCell.DataSource = null;
                    timeCell.Value = null;
                    timeCell.Tag = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                    timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    quotaCell.Value = null;
                    rrlCell.Value = RWOR;
                    placeCell.Value = null;
                    row.DefaultCellStyle.BackColor = Color.Turquoise;
                    ScheduleGridDataView.RefreshEdit();
                }
            }
            else
            {
                // Same reset as above, without a message, when the date cell carries no schedule
                // items.
                resourceComboboxCell.DataSource = resourceComboboxCell.DataSource;
                resourceComboboxCell.Value = RWOR;
                dateCell.DataSource = null;
                dateCell.Value = null;
                dateCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                timeCell.DataSource = null;
                timeCell.Value = null;
                timeCell.Tag = new List<ExaminationTicketsChoiceForm.TicketInfo>();
                timeCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                quotaCell.Value = null;
                rrlCell.Value = RWOR;
                placeCell.Value = null;
                row.DefaultCellStyle.BackColor = Color.Turquoise;
                ScheduleGridDataView.RefreshEdit();
            }
        }

        #endregion ExaminationTicketsChoiceForm

        /// <summary>
        /// Saves the event on the first click only, then prints the routes of rows marked
        /// NeedPrint. They are printed together through RoutesPrint when every row needs printing,
        /// otherwise one by one by route type.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            IsClickLis = true;
            IsClickEntry = true;
            BackFromLisButton.Enabled = false;
            BackFromPrintButton.Enabled = false;
            if (!save)
            {
                // Copies the edited clone into originalEvent, overwriting it. It saves through
                // ArmExtension when the ARMS module is loaded with the doctor ARM enabled, and
                // save stops later clicks from saving again.
                originalEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite);
                if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmDoctorEnable)
                {
                    ArmExtension.ArmSave(originalEvent, ArmExtension.ArmSaveMode.Merge);
                }
                else
                {
                    originalEvent.Save();
                }
                save = true;
            }

            List<ROUTE_RECORD> items = new List<ROUTE_RECORD>();
            List<Guid> medicalRecords = new List<Guid>();
            foreach (DataGridViewRow row in ScheduleGridDataView.Rows)
            {
                ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
                // Replaces each row's route with the record of the same primary key from
                // originalEvent.Apartment, so printing uses the objects of the saved event.
                ROUTE_RECORD route = (ROUTE_RECORD)originalEvent.Apartment[linkInfo.Route.PrimaryKeyField];
                linkInfo.Route = route;
                row.Tag = linkInfo;

                if (linkInfo.NeedPrint)
                {
                    items.Add(route);
                    medicalRecords.Add(route.MedicalRecordID.Value);
                }
            }
            // items.Count > 0 keeps an empty grid away from RoutesPrint. When no row is marked,
            // nothing is printed.
            if (items.Count > 0 && items.Count == this.ScheduleGridDataView.Rows.Count)
            {
                RoutesPrint(items, medicalRecords, base.SchemaComponent);
            }
            else //Вывод на печать вручную талончиков
            {
                // Routes that are neither diagnostics nor doctor inspection are not printed in
                // this branch.
                foreach (ROUTE_RECORD route in items)
                {
                    ROUTE_TO_DIAGNOSTICS r = route as ROUTE_TO_DIAGNOSTICS;
                    if (r != null)
                    {
                        DiagnosticsClientModule.PrintRouteToDiagnostics(r);
                    }
                    else
                    {
                        ROUTE_TO_DOCTOR_INSPECTION rd = route as ROUTE_TO_DOCTOR_INSPECTION;
                        if (rd != null)
                        {
                            // Looks up the ambulance entry tied to this route. Exactly one match
                            // prints its stat talon under the wait cursor, which is restored in
                            // finally even on error, and skips the other print paths.
                            QueryResult qr = new Query("AKUZ.ENTRY_AMBULANCE",
                                new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(rd, null))).Run();
                            if (qr.Count == 1)
                            {
                                Cursor saveCursor = Cursor;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    ENTRY_AMBULANCE entry = (ENTRY_AMBULANCE)qr[0];
                                    if (entry is ENTRY_TO_DOCTOR_INSPECTION_RE)
                                    {
                                        // The cast to ENTRY_TO_DOCTOR_INSPECTION_RE selects the
                                        // PrintStatTalon overload for that type.
                                        EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION_RE)entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
                                    }
                                    else
                                    {
                                        EntryAmbulanceForm.PrintStatTalon(entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
                                    }
                                }
                                finally
                                {
                                    Cursor = saveCursor;
                                }
                                continue;
                            }
                            else if (!rd.RemoteDirectionID.IsNull)
                            {
                                LOCAL_REMOTE_DIRECTION dir;
                                // The remote direction is printed only when
                                // GetSingleRemoteDirection returns null.
                                if (GetSingleRemoteDirection(rd.RemoteDirectionID.Value, rd.PerformerLpu.Name.Value, rd.PerformerLpu.Code.Value, out dir, true) == null)
                                {
                                    Utils.Print(dir, "RemoteDirection", false, true, RegistryClientModule.ReportsPrintMode, true);
                                }
                            }
                            else
                            {
                                // With neither an entry nor a remote direction, the route itself
                                // is printed with the "RouteToDoctorInspection" report.
                                Cursor saveCursor = Cursor;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    Utils.Print(rd, "RouteToDoctorInspection");
                                }
                                finally
                                {
                                    Cursor = saveCursor;
                                }             
                            }
                        }
                    }
                }
            }
        }
    }
}
