/*
 * Handles server-side ticket and waiting-list operations: swapping the times of two tickets,
 * saving a ticket, deleting a waiting-list request, and deleting a schedule, a single ticket or a
 * set of tickets. Each handler reads its input from the process object and parameters. It writes a
 * true or false result under the process key in the ProcessOutput, and on refusal it also writes a
 * message under ProcessParam1. Handlers that take the Resource parameter call WaitOne with that
 * resource's id before their work and call Set with the same array in a finally block. As a
 * result, every return or exception after WaitOne still reaches Set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Common.Logging;
using AKUZ.Entities;
using PriteTra.Processes.LowLevel;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        #region Swap

        /// <summary>
        /// Expects process.Object to hold the ticket ids and the Resource parameter to be set. It
        /// swaps the TicketTime values of exactly two tickets and saves both together.
        /// </summary>
        void SwapTicketsProcess(Process process, ProcessOutput processOutput)
        {
            var ids = (Guid[])process.Object;
            var resource = (RESOURCE)process.GetParameterValue("Resource");
            if (resource == null)
            {
                process.Abort("Не указан параметр Resource");
            }
            // The same single-element array is passed to WaitOne and to Set, so the pair always
            // refers to the same resource id.
            int[] resourceIds = new int[] { resource.ResourceID.Value };
            WaitOne(resourceIds, nameof(SwapTicketsProcess), process.Guid);
            try
            {
                var query = new PriteTra.Expression.Query("AKUZ.TICKET",
                    new PriteTra.Expression.Criterion(TICKET.siaTicketID, new PriteTra.Expression.ConstOperand(ids), PriteTra.Expression.CriterionOperator.In))
                {
                    ReturnAttributes = new PriteTra.Expression.PathsCollection((PriteTra.Expression.Step)TICKET.siaTicketTime)
                };
                // The query returns both TicketTime, which is swapped, and EntryBase, which is
                // checked below.
                query.ReturnAttributes.Add(TICKET.sipEntryBase);
                var result = query.Run();
                // Any count other than two, for example one id matching nothing or a duplicate id
                // collapsing to one row, gives a false result with no change saved.
                if (result.Count != 2)
                {
                    processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "Талоны уже удалены.";
                    processOutput[process] = false;
                    return;
                }
                // If either ticket already has an entry, the swap is refused, so booked tickets
                // never change time.
                if (result.OfType<AKUZ.Entities.TICKET>().Count(x => x.EntryBase != null) > 0)
                {
                    processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "На эти талоны уже записались.";
                    processOutput[process] = false;
                    return;
                }
                var ticket1 = (AKUZ.Entities.TICKET)result[0];
                var ticket2 = (AKUZ.Entities.TICKET)result[1];
                // The first ticket's time is held in dt so it survives being overwritten. With
                // times 10:00 and 10:30, ticket1 ends at 10:30 and ticket2 at 10:00.
                var dt = ticket1.TicketTime.Value;
                ticket1.TicketTime.Value = ticket2.TicketTime.Value;
                ticket2.TicketTime.Value = dt;
                // The rule update runs only when all three conditions hold: the global flag is on,
                // bit 4096 of the preferences value is set, and the configured branch has
                // Accessibility. It uses ticket1's schedule id only.
                if (LocalConfiguration.EnableObmerex &&
                    (LocalConfiguration.LpuSettings.Preferences.Value & 4096) != 0 &&
                    LocalConfiguration.Branch.Accessibility)
                {
                    UpdateObmerexRules(resource, new[] { ticket1.WorkScheduleItem.WorkSchedule.WorkScheduleID.Value }, LocalConfiguration.LpuSettings);
                }
                // The second save is added to the first process, so the single Run call saves both
                // swapped tickets.
                var process1 = SaveProcess.Create(ticket1);
                process1.Add(SaveProcess.Create(ticket2));
                process1.Run();
                processOutput[process] = true;
            }
            finally
            {
                Set(resourceIds);
            }
        }

        #endregion Swap

        #region Tickets

        /// <summary>
        /// Saves the given ticket while the resource is held. A failed save becomes a false result
        /// with the exception message and a logged trace, rather than an exception to the caller.
        /// </summary>
        void SaveTicketProcess(Process process, ProcessOutput processOutput, AKUZ.Entities.TICKET ticket)
        {
            var resource = (RESOURCE)process.GetParameterValue("Resource");
            if (resource == null)
            {
                process.Abort("Не указан параметр Resource");
            }

            int[] resourceIds = new int[] { resource.ResourceID.Value };
            WaitOne(resourceIds, nameof(SaveTicketProcess), process.Guid);
            try
            {
                var result = SaveProcess.Create(ticket).Run();
                // The save's own output is merged into this handler's output before the success
                // flag is set.
                processOutput.Merge(result);
                processOutput[process] = true;
            }
            catch (Exception ex)
            {
                processOutput[process] = false;
                processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = $"Ошибка сохранения талона: {ex.Message}";
                TraceWrapper.WriteLine(ex.ToString(), nameof(SaveTicketProcess), LogLevel.Error);
            }
            finally
            {
                Set(resourceIds);
            }
        }

        #endregion Tickets

        #region Waiting List

        /// <summary>
        /// Deletes a waiting-list request only if it has no primary ambulance entry and its status
        /// is 0. This handler does not call WaitOne or Set.
        /// </summary>
        void DeleteWaitingListProcess(Process process, ProcessOutput processOutput)
        {
            var target = (AKUZ.Entities.WAITING_LIST)process.Object;
            // Both attributes checked below are added to the fetch list before Fetch, so the
            // checks see loaded values.
            target.FetchAttributes.Add(new Path(AKUZ.Entities.WAITING_LIST.sipEntryAmbulance));
            target.FetchAttributes.Add(new Path(AKUZ.Entities.WAITING_LIST.sichStatus));
            target.Fetch(true);
            if (target.EntryAmbulance != null)
            {
                processOutput[process] = false;
                processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "Имеется первичная запись на прием.";
                return;
            }
            // Any nonzero status refuses the deletion. Status 3 gets its own message, and every
            // other nonzero status is reported with its number.
            if (target.Status.Value != 0)
            {
                if (target.Status.Value == 3)
                {
                    processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "Лист ожидания уже был отменён";
                }
                else
                {
                    processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = $"Заявка имеет статус {target.Status.Value}.";
                }
                processOutput[process] = false;
                return;
            }
            target.Delete();
            processOutput[process] = true;
        }

        #endregion Waiting List

        #region Delete worksheldule

        /// <summary>
        /// Dispatches on the runtime type of process.Object: a whole work schedule, one ticket, or
        /// a QueryResult of tickets. All three branches run while the resource is held.
        /// </summary>
        void DeleteTicketsProcess(Process process, ProcessOutput processOutput)
        {
            var resource = (RESOURCE)process.GetParameterValue("Resource");
            if (resource == null)
            {
                process.Abort("Не указан параметр Resource");
            }

            int[] resourceIds = new int[] { resource.ResourceID.Value };
            WaitOne(resourceIds, nameof(DeleteTicketsProcess), process.Guid);
            try
            {
                if(process.Object is AKUZ.Entities.WORK_SCHEDULE target)
                {
                    // One fetch path loads every item's tickets with their entries, for the entry
                    // check. The next two load the branch token and the LPU code, which the
                    // settings lookup needs.
                    target.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems, AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sipEntryBase));

                    target.FetchAttributes.Add(new Path(
                        AKUZ.Entities.WORK_SCHEDULE.sipResource,
                        AKUZ.Entities.RESOURCE.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch,
                        AKUZ.Entities.BRANCH.siaToken));

                    target.FetchAttributes.Add(new Path(
                        AKUZ.Entities.WORK_SCHEDULE.sipResource,
                        AKUZ.Entities.RESOURCE.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch,
                        AKUZ.Entities.BRANCH.sipLpuMain,
                        AKUZ.Entities.LPU_MAIN.siaCode));

                    target.Fetch();

                    // The entry check runs only when the CheckEntries parameter is true. When it
                    // is false, tickets are deleted even if patients are booked on them.
                    if ((bool)process.GetParameterValue("CheckEntries"))
                    {
                        // The check counts items that have at least one ticket with an entry, so
                        // any single booked ticket anywhere in the schedule blocks the whole
                        // deletion.
                        if (target.WorkScheduleItems.OfType<AKUZ.Entities.WORK_SCHEDULE_ITEM>().Count(x => x.Tickets.OfType<AKUZ.Entities.TICKET>().Count(y => y.EntryBase != null) > 0) > 0)
                        {
                            processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "Удаление талонов невозможно. Имеется записанный пациент.";
                            processOutput[process] = false;
                            return;
                        }
                    }

                    var process1 = new Process("BLANK_PROCESS");
                    LPU_SETTINGS lpuSettings = null;
                    BRANCH branch = null;
                    // The LPU settings are looked up by the LPU code fetched above, and the branch
                    // is then resolved through those settings. Both stay null when the flag is
                    // off, which the per-item condition also checks.
                    if (LocalConfiguration.EnableObmerex)
                    {
                        var holder = (BaseObjectHolder<string, LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>();
                        lpuSettings = holder.GetValue(target.Resource.Division.Branch.LpuMain.Code.Value, true);
                        branch = (BRANCH)lpuSettings.Apartment[target.Resource.Division.Branch];
                    }
                    // Deletes are queued children first: each item's tickets, then the item, and
                    // finally the schedule after the loop. All of them run in one Run call on the
                    // blank process.
                    foreach (AKUZ.Entities.WORK_SCHEDULE_ITEM item in target.WorkScheduleItems)
                    {
                        if (LocalConfiguration.EnableObmerex && lpuSettings != null && (lpuSettings.Preferences.Value & 4096) != 0 && branch != null && branch.Accessibility)
                        {
                            DeleteObmerexRules(item, lpuSettings);
                        }
                        foreach (AKUZ.Entities.TICKET ticket in item.Tickets)
                        {
                            process1.Add(KernelDeleteProcess.Create(ticket));
                        }
                        process1.Add(KernelDeleteProcess.Create(item));
                    }
                    process1.Add(KernelDeleteProcess.Create(target));
                    process1.Run();
                    processOutput[process] = true;
                }
                else if(process.Object is AKUZ.Entities.TICKET)
                {
                    var ticket = (AKUZ.Entities.TICKET)process.Object;
                    // Loads the ticket's entry and its item's schedule before the check. A ticket
                    // with an entry gives a false result and is not deleted.
                    ticket.FetchAttributes = new PathsCollection((PriteTra.Expression.Step)TICKET.sipEntryBase);
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule));
                    ticket.Fetch();
                    if (ticket.EntryBase != null)
                    {
                        processOutput[nameof(VCLib.Common.Process.ProcessParam1)] = "Удаление талона невозможно. На указанный талон есть запись.";
                        processOutput[process] = false;
                        return;
                    }
                    ticket.Delete();
                    processOutput[process] = true;
                }
                else if(process.Object is PriteTra.Common.QueryResult)
                {
                    // Ticket ids are copied out of the passed result so the tickets can be queried
                    // again, which reads their current EntryBase rather than the state held in
                    // that result.
                    var result = (PriteTra.Common.QueryResult)process.Object;
                    var guids = new Guid[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        guids[i] = ((AKUZ.Entities.TICKET)result[i]).TicketID.Value;
                    }
                    var query = new PriteTra.Expression.Query("AKUZ.TICKET",
                        new PriteTra.Expression.Criterion(TICKET.siaTicketID, new PriteTra.Expression.ConstOperand(guids), PriteTra.Expression.CriterionOperator.In))
                    {
                        ReturnAttributes = new PriteTra.Expression.PathsCollection((PriteTra.Expression.Step)TICKET.sipEntryBase)
                    };
                    query.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule));
                    Process process1 = null;
                    foreach (AKUZ.Entities.TICKET ticket in query.Run())
                    {
                        // The first ticket that has an entry ends the handler before anything
                        // runs, so no ticket in the set is deleted.
                        if (ticket.EntryBase != null)
                        {
                            processOutput[nameof(Process.ProcessParam1)] = "Удаление талона невозможно. На указанный талон есть запись.";
                            processOutput[process] = false;
                            return;
                        }
                        // The first delete becomes the root process and later ones are added to
                        // it, so all deletions run in one Run call.
                        if (process1 == null)
                        {
                            process1 = DeleteProcess.Create(ticket);
                        }
                        else
                        {
                            process1.Add(DeleteProcess.Create(ticket));
                        }
                    }
                    // An empty query leaves process1 null. Nothing runs, and the result is still
                    // true.
                    if (process1 != null)
                    {
                        process1.Run();
                    }
                    processOutput[process] = true;
                }
            }
            finally
            {
                Set(resourceIds);
            }
        }
        
        #endregion Delete worksheldule
    }
}
