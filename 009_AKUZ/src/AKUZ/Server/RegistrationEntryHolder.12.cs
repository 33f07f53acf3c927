/*
 * Counts logged entries that match a quota rule, and recalculates the tickets of one work-schedule
 * day, both as parts of RegistrationEntryHolder. GetEntryCount turns a performer level, a director
 * type and a counting period into criteria on AKUZ.ENTRY_LOG2 and returns a row count.
 * RecalcTicketsProcess first checks the requested primary and secondary counts and reloads the
 * schedule item with its tickets. It keeps booked tickets and those of types 6 to 8, drops the
 * rest, asks ReceptionInfo.GetReceptionInfo2 for new intervals, and numbers the tickets it creates
 * around the kept ones. Its work runs between WaitOne and Set keyed by the resource ID, and each
 * failed check after the parameter checks reports a message and false through processOutput.
 */
using System;
using System.Diagnostics;
using AKUZ.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Common;
using Process = VCLib.Common.Process;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Counts rows of AKUZ.ENTRY_LOG2 narrowed by three independent switches: where the
        /// performer sits, what objID identifies for the director, and which slice of the entry's
        /// year is counted. A performerType or DirectorType outside the handled cases adds no
        /// criterion for that switch, which widens the count rather than failing. The result is the
        /// single cell of a Count aggregate.
        /// </summary>
        private int GetEntryCount(AKUZ.Entities.ENTRY_BASE entry, AKUZ.Entities.RESOURCE performerResource, AKUZ.Entities.QUOTA_RULE_DIRECTOR director, object objID, int performerType)
        {
            QueryValue query = new QueryValue();
            query.EntityName = "AKUZ.ENTRY_LOG2";
            Criteria criteria = new Criteria();
            // performerType picks the level compared with performerResource: 0 its resource, 1 its
            // division, 2 its speciality within the main LPU, 3 its branch, 4 the main LPU alone.
            // Cases 1 to 4 read through Division and Branch, so those references must be loaded.
            switch (performerType)
            {
                case 0: // исполнитель == врач
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerResource, new ConstOperand(performerResource.ResourceID.Value)));
                    break;
                case 1:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerDivision, new ConstOperand(performerResource.Division.DivisionID.Value)));
                    break;
                case 2:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerSpeciality, new ConstOperand(performerResource.Speciality.SpecialityID.Value)));
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerMO, new ConstOperand(performerResource.Division.Branch.LpuMain.LpuID.Value)));
                    break;
                case 3:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerBranch, new ConstOperand(performerResource.Division.Branch.LpuID.Value)));
                    break;
                case 4:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaPerformerMO, new ConstOperand(performerResource.Division.Branch.LpuMain.LpuID.Value)));
                    break;
            }

            // objID is compared with whichever ENTRY_LOG2 column DirectorType selects, so the
            // caller must pass an ID of the matching kind; its kind is not checked here.
            switch (director.DirectorType.Value)
            {
                case 0:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorRemoteUser, new ConstOperand(objID)));
                    break;
                case 1:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorPost, new ConstOperand(objID)));
                    break;
                case 2:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorDivision, new ConstOperand(objID)));
                    break;
                case 3:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorLpuMain, new ConstOperand(objID)));
                    break;
                case 4:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorSpeciality, new ConstOperand(objID)));
                    break;
                case 5:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.sichEntryPlace, new ConstOperand((object)objID)));
                    break;
                case 6:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDirectorGroup, new ConstOperand((object)objID)));
                    break;
            }

            // The year is always filtered, so every period is counted within the entry's calendar
            // year; a Period value not listed below adds nothing more and counts the whole year.
            criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaYear, new ConstOperand(entry.EntryDate.Year)));
            switch (director.Period.Value)
            {
                case 2:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaMonth, new ConstOperand(entry.EntryDate.Month)));
                    break;
                case 3:
                    // Week numbers come from the current culture's calendar, with weeks starting
                    // on Monday and week 1 being the week that holds January 1, so stored siaWeek
                    // values match only if computed the same way.
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaWeek, new ConstOperand(System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(entry.EntryDate.Value, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday))));
                    break;
                case 4:
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaDay, new ConstOperand(entry.EntryDate.Day)));
                    break;
                case 5:
                    // Quarter from month: May gives (5 + 2) / 3 = 2, December gives 14 / 3 = 4.
                    criteria.Add(new Criterion(AKUZ.Entities.ENTRY_LOG2.siaKv, new ConstOperand((entry.EntryDate.Value.Month + 2) / 3)));
                    break;
            }
            query.Condition = criteria;
            query.Value = new Count();
            // Count yields one row and one column, and that cell is unboxed directly to int.
            return (int)query.Run()[0, 0];
        }

        // Пересчет талонов в расписании
        private void RecalcTicketsProcess(Process process, ProcessOutput processOutput)
        {
            // Rebuilds the tickets of the schedule day passed as process.Object for the primary
            // and secondary counts in ProcessParam1 and ProcessParam2. Kept tickets stay where
            // they are, new tickets fill the intervals ReceptionInfo computes, and the item is
            // saved only when every check passes; failures set processOutput[process] to false
            // with a message in processOutput["ProcessParam1"].
            var workScheduleItem = process.Object as AKUZ.Entities.WORK_SCHEDULE_ITEM;
            if (workScheduleItem == null)
            {
                process.Abort("Не задан рабочий день приема для пересчета.");
            }

            AKUZ.Entities.RESOURCE resource;
            if ((resource = (AKUZ.Entities.RESOURCE)process.GetParameterValue("Resource")) == null)
            {
                process.Abort("Не указан параметр Resource");
            }

            // ProcessParam1 carries the wanted number of primary tickets and ProcessParam2 the
            // wanted number of secondary ones.
            var ticketCount = (int)process.GetParameterValue("ProcessParam1");
            var secondaryCount = (int)process.GetParameterValue("ProcessParam2");
            if (workScheduleItem.TimeBegin.IsNull || workScheduleItem.TimeEnd.IsNull)
            {
                processOutput["ProcessParam1"] = "Не указаны время начала или время окончания приема.";
                processOutput[process] = false;
                return;
            }

            // The limit applies to the sum, so 300 primary plus 201 secondary is rejected;
            // negative counts are caught by the next check.
            if (ticketCount + secondaryCount > 500)
            {
                processOutput["ProcessParam1"] = "Общее количество талонов не должно превышать 500.";
                processOutput[process] = false;
                return;
            }

            if (ticketCount < 0 || secondaryCount < 0)
            {
                processOutput["ProcessParam1"] = "Количество талонов не должно быть меньше нуля.";
                processOutput[process] = false;
                return;
            }

            int[] indexes = new int[] { resource.ResourceID.Value };
            // WaitOne and Set bracket all later work for this resource ID and process Guid; the
            // finally calls Set on every exit from the try, including the early returns on failed
            // checks.
            WaitOne(indexes, "RecalcTicketsProcess", process.Guid);
            try
            {
                var beginTime = workScheduleItem.TimeBegin.Value;
                var endTime = workScheduleItem.TimeEnd.Value;
                var param = new AKUZ.Entities.ReceptionParam();
                param.PrimaryCount = ticketCount;
                param.SecondaryCount = secondaryCount;
                param.Distribution = (AKUZ.Entities.ReceptionInfo.Distribution)workScheduleItem.Distribution.Value;
                param.WorkBegin = beginTime.TimeOfDay;
                param.WorkEnd = endTime.TimeOfDay;
                // A day that crosses midnight keeps its end after its start: 20:00 to 02:00
                // becomes WorkBegin 20:00 and WorkEnd 26:00, the scale that later ticket times are
                // shifted onto.
                if (param.WorkEnd.Value < param.WorkBegin.Value)
                {
                    param.WorkEnd = param.WorkEnd + TimeSpan.FromHours(24);
                }
                // Each free-time block of the day goes into FreeTimes as a reception typed by its
                // reason, so the interval calculation receives it alongside the kept tickets.
                foreach (var scheduleFreetimeBo in workScheduleItem.ScheduleFreetimes)
                {
                    var scheduleFreetime = (AKUZ.Entities.SCHEDULE_FREETIME)scheduleFreetimeBo;
                    var reception = new AKUZ.Entities.ReceptionParam.Reception(AKUZ.Entities.TICKET.TicketTypeEntity(scheduleFreetime.Reason.Value));
                    reception.BeginTime = scheduleFreetime.BeginTime.Value.TimeOfDay;
                    reception.Duration = scheduleFreetime.Duration;
                    param.FreeTimes.Add(reception);
                }

                // Получить информацию о расписании и удалить пустые талоны.
                var query = new Query("AKUZ.WORK_SCHEDULE_ITEM", new Criterion(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkScheduleItemID, new ConstOperand(workScheduleItem.WorkScheduleItemID.Value)));
                // The reloaded item carries these values: ticket number, time, display number,
                // type, category and booking name, the work date and moment, the resource's
                // reserved slot time, and the branch LPU type later used for EPGUAge.
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.siaNumber));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.siaTicketTime));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.siaDisplayNumber));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sichTicketType));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sichCategory));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sipEntryBase, PriteTra.Common.BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaMoment));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource,
                    AKUZ.Entities.RESOURCE.siaReservedTimeForSlot));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource,
                    AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch,
                    AKUZ.Entities.BRANCH.sichLpuType));

                var queryResult = query.Run();
                // No row means the schedule item no longer exists, so nothing is recalculated.
                if (queryResult.Count == 0)
                {
                    processOutput["ProcessParam1"] = "Расписание уже удалено.";
                    processOutput[process] = false;
                    return;
                }

                // The reloaded item replaces the one from the process. Its place is re-resolved
                // inside the reloaded item's apartment, and the begin and end times set by the
                // caller are copied over the stored ones.
                var place = workScheduleItem.Place;
                workScheduleItem = (AKUZ.Entities.WORK_SCHEDULE_ITEM)queryResult[0];
                workScheduleItem.Place = place != null ? place.GetTheSame<AKUZ.Entities.VISIT_PLACE>(workScheduleItem.Apartment) : null;
                workScheduleItem.TimeBegin.Value = beginTime;
                workScheduleItem.TimeEnd.Value = endTime;

                // Перекомпоновка талонов
                workScheduleItem.Tickets.Sort(new PathsList(new Path(AKUZ.Entities.TICKET.siaTicketTime), new Path(AKUZ.Entities.TICKET.siaDisplayNumber)));
                // Walking backwards lets RemoveAt drop a ticket without shifting unvisited ones.
                // Everything after index i is then already kept, so i + 1 is the next kept ticket,
                // and i equal to the last index means none follows.
                for (var i = workScheduleItem.Tickets.Count - 1; i >= 0; i--)
                {
                    var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i];
                    // A ticket is kept if it has a booking, or if it is of type 6, 7 or 8 even
                    // without one; every other ticket is removed and its time is left to the new
                    // intervals.
                    if (ticket.EntryBase != null || ticket.TicketType == 6 || ticket.TicketType == 7 ||
                        ticket.TicketType == 8)
                    {
                        var reception =
                            new AKUZ.Entities.ReceptionParam.Reception(
                                AKUZ.Entities.TICKET.TicketTypeEntity(ticket.TicketType));
                        reception.BeginTime = ticket.TicketTime.Value.TimeOfDay;
                        // Определение продолжительности талона.
                        if (workScheduleItem.WorkDate.Value.Date < ticket.TicketTime.Value.Date)
                        {
                            // A ticket dated after the work date lies past midnight and is moved
                            // onto the same over-24-hour scale as WorkEnd, so 01:30 on the next
                            // day becomes 25:30.
                            reception.BeginTime = reception.BeginTime + TimeSpan.FromHours(24);
                        }
                        if (i == workScheduleItem.Tickets.Count - 1)
                        {
                            var endTimetSpan = workScheduleItem.TimeEnd.Value.TimeOfDay;
                            if (endTimetSpan < workScheduleItem.TimeBegin.Value.TimeOfDay)
                            {
                                endTimetSpan += TimeSpan.FromHours(24);
                            }
                            // The last kept ticket runs to the end of the day: a start of 25:30
                            // and an end of 02:00 shifted to 26:00 give 30 minutes.
                            reception.Duration = (int)(endTimetSpan - reception.BeginTime.Value).TotalMinutes;
                        }
                        else
                        {
                            var nextTicket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i + 1];
                            // Otherwise the duration is the gap to the next kept ticket, taken on
                            // full date-times so that midnight needs no adjustment.
                            reception.Duration = (int)(nextTicket.TicketTime.Value - ticket.TicketTime.Value).TotalMinutes;
                        }
                        reception.Duration = Math.Abs(reception.Duration.Value);
                        // Types 1, 6, 7 and 8 count as primary and type 2 as secondary; a kept
                        // ticket of any other type stops the run before anything is saved.
                        if (ticket.TicketType == 1 || ticket.TicketType == 6 || ticket.TicketType == 7 || ticket.TicketType == 8)
                        {
                            param.PrimaryTickets.Add(reception);
                        }
                        else if (ticket.TicketType == 2)
                        {
                            param.SecondaryTickets.Add(reception);
                        }
                        else
                        {
                            processOutput["ProcessParam1"] = "Обнаружена запись на перерыв.";
                            processOutput[process] = false;
                            return;
                        }
                    }
                    else
                    {
                        workScheduleItem.Tickets.RemoveAt(i);
                    }
                }

                // The requested counts cannot be lower than what is already kept: with 3 kept
                // primary tickets, ProcessParam1 = 2 is rejected.
                if (ticketCount < param.PrimaryTickets.Count || secondaryCount < param.SecondaryTickets.Count)
                {
                    processOutput["ProcessParam1"] = "Указано максимальное количество первичных и повторных талонов.";
                    processOutput[process] = false;
                    return;
                }

                foreach (AKUZ.Entities.TICKET ticket in workScheduleItem.Tickets)
                {
                    // Kept tickets outside the new hours block the run only when they are of type
                    // 1 or 2; kept tickets of types 6 to 8 may lie outside.
                    if (ticket.TicketTime.Value.TimeOfDay < param.WorkBegin ||
                        ticket.TicketTime.Value.TimeOfDay > param.WorkEnd)
                    {
                        if (ticket.TicketType == 1 || ticket.TicketType == 2)
                        {
                            processOutput["ProcessParam1"] = "Невозможно пересчитать талоны, т.к. есть записанные талоны за пределами указанного интервала приема(" + ticket.TicketTime.Value.ToString("HH:mm") + ").";
                            processOutput[process] = false;
                            return;
                        }
                    }
                }

                // Расчет интервалов.
                var m_info = AKUZ.Entities.ReceptionInfo.GetReceptionInfo2(param);
                // When GetReceptionInfo2 returns null no tickets are created, but the kept
                // tickets, the copied times and the place are still saved below.
                if (m_info != null)
                {
                    // With no ticket kept, the whole day is built from the intervals.
                    if (workScheduleItem.Tickets.Count == 0)
                    {
                        // GenerateNumber is asked for one IntID per interval, and ticket i takes
                        // intID + i, giving the created tickets consecutive values from that
                        // block.
                        int intID = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID", m_info.Intervals.Count);
                        // Ничего не записано - распределяем все интервалы.
                        for (var i = 0; i < m_info.Intervals.Count; i++)
                        {
                            var info = m_info.Intervals[i];
                            var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Apartment.GetInstance(info.ObjType, true);
                            ticket.TicketTime.Value = workScheduleItem.WorkDate.Date.Add(info.Begin);
                            ticket.Category.Value = 1;
                            ticket.Number.Value = i + 1;
                            ticket.IntID.Value = intID + i;
                            if (i + 1 < m_info.Intervals.Count)
                            {
                                // Each length runs to the start of the next interval, and the last
                                // one runs to WorkEnd: intervals at 09:00 and 09:20 with WorkEnd
                                // 10:00 give 20 and 40 minutes.
                                ticket.TimeLength.Value = (int)(m_info.Intervals[i + 1].Begin.TotalMinutes - info.Begin.TotalMinutes);
                            }
                            else
                            {
                                ticket.TimeLength.Value = (int)(param.WorkEnd.Value - info.Begin).TotalMinutes;
                            }

                            // EPGUAge is derived from the LPU type of the branch of the resource's
                            // division.
                            ticket.EPGUAge.Value = AKUZ.Entities.TICKET.GetEGPUAge(workScheduleItem.WorkSchedule.Resource.Division.Branch.LpuType.Value);
                            workScheduleItem.Tickets.Add(ticket);
                        }
                    }
                    else
                    {
                        int intID = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.TICKET", "IntID", m_info.Intervals.Count);
                        // Есть записанные талоны - распределяем по списку.

                        // 1. Создаём новые талоны для интервалов.
                        for (var i = 0; i < m_info.Intervals.Count; i++)
                        {
                            var info = m_info.Intervals[i];
                            // Tickets created here get category 1 but no number; the numbering
                            // pass below gives them numbers around the kept ones.
                            var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Apartment.GetInstance(info.ObjType, true);
                            ticket.TicketTime.Value = workScheduleItem.WorkDate.Date.Add(info.Begin);
                            ticket.Category.Value = 1;
                            ticket.IntID.Value = intID + i;
                            ticket.EPGUAge.Value = AKUZ.Entities.TICKET.GetEGPUAge(workScheduleItem.WorkSchedule.Resource.Division.Branch.LpuType.Value);
                            workScheduleItem.Tickets.Add(ticket);
                        }
                        // Re-sorting by time alone merges the new tickets in between the kept
                        // ones, so neighbours and runs below follow day order.
                        workScheduleItem.Tickets.Sort(new PathsList(new Path(AKUZ.Entities.TICKET.siaTicketTime)));
                        for (var i = 0; i < workScheduleItem.Tickets.Count; i++)
                        {
                            var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i];
                            // Only tickets whose TimeLength exists but is null get a length. It is
                            // the gap to the next ticket in the merged list, or runs up to WorkEnd
                            // added to the work date, which lands on the next day when WorkEnd is
                            // past 24 hours.
                            if (ticket.TimeLength.HasValue && ticket.TimeLength.IsNull)
                            {
                                if (i < workScheduleItem.Tickets.Count - 1)
                                {
                                    var nextTicket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i + 1];
                                    ticket.TimeLength.Value = (int)(nextTicket.TicketTime.Value - ticket.TicketTime.Value).TotalMinutes;
                                }
                                else
                                {
                                    ticket.TimeLength.Value = (int)(workScheduleItem.WorkDate.Date.Add(param.WorkEnd.Value) - ticket.TicketTime.Value).TotalMinutes;
                                }
                            }
                        }
                        // 2. Пересчитываем номера.
                        var main = 1;
                        var min = 1;
                        var arrayIndex = 0;
                        while (true)
                        {
                            var newIndex = -1;
                            var mainIndex = -1;
                            // Finds the first new category-1 ticket from arrayIndex, raising min
                            // past each kept one on the way; when no new ticket is left, the loop
                            // ends.
                            for (var i = arrayIndex; i < workScheduleItem.Tickets.Count; i++)
                            {
                                var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i];
                                if (ticket.Category.Value == 1)
                                {
                                    if (ticket.IsNew)
                                    {
                                        newIndex = i;
                                        break;
                                    }
                                    else
                                    {
                                        min = ticket.Number.Value + 1;
                                    }
                                }
                            }
                            if (newIndex == -1)
                            {
                                break;
                            }

                            for (var i = newIndex; i < workScheduleItem.Tickets.Count; i++)
                            {
                                var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i];
                                if (ticket.Category.Value == 1 && !ticket.IsNew)
                                {
                                    mainIndex = i;
                                    main = ticket.Number.Value;
                                    break;
                                }
                            }
                            // With no kept ticket after the run, main becomes int.MaxValue, and
                            // every remaining new ticket is numbered in sequence up to the end of
                            // the list.
                            if (mainIndex == -1)
                            {
                                mainIndex = workScheduleItem.Tickets.Count;
                                main = int.MaxValue;
                            }
                            for (var i = newIndex; i < mainIndex; i++)
                            {
                                var ticket = (AKUZ.Entities.TICKET)workScheduleItem.Tickets[i];
                                if (ticket.Category.Value == 1)
                                {
                                    // When the gap runs out, the ticket switches to category 2 and
                                    // takes its number from GetNextNumber. With kept #1 at index 0
                                    // and #5 at index 3, new tickets at 1 and 2 get 2 and 3. With
                                    // kept #1 and #2 and two new tickets between them there is no
                                    // gap, so both become category 2.
                                    if (min < main)
                                    {
                                        ticket.Number.Value = min++;
                                    }
                                    else
                                    {
                                        ticket.Number.Value = workScheduleItem.GetNextNumber(2, true);
                                        ticket.Category.Value = 2;
                                    }
                                }
                            }
                            if (mainIndex == workScheduleItem.Tickets.Count)
                            {
                                break;
                            }
                            // The next scan starts at the kept ticket that closed this run, so its
                            // number sets the new min.
                            arrayIndex = mainIndex;
                        }
                    }
                }
                // Калибровка правил.
                if (AKUZ.Entities.LocalConfiguration.EnableObmerex &&
                    (AKUZ.Entities.LocalConfiguration.LpuSettings.Preferences.Value & 4096) != 0 &&
                    AKUZ.Entities.LocalConfiguration.Branch.Accessibility)
                {
                    UpdateObmerexRules(resource, new[] { workScheduleItem.WorkSchedule.WorkScheduleID.Value }, AKUZ.Entities.LocalConfiguration.LpuSettings);
                }
                // The reloaded item, with its removed, kept and created tickets, is saved only on
                // this path; the early returns above exit without calling Save.
                workScheduleItem.Save();
                processOutput[process] = true;
            }
            finally
            {
                Set(indexes);
            }
        }

    }
}
