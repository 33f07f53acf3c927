/*
 * Builds and runs named VCLib.Common.Process instances for appointment entries, tickets, waiting
 * lists, remote directions and work schedules: each method creates a process from a name constant
 * and a subject object, sets named parameters, then runs it or returns it unstarted. Most
 * bool-returning methods go through the private Run(Process), which stores the output in the
 * per-thread lastOutput, reads the process result as bool and, on success, clears the subject's
 * new flag and merges back a returned ENTRY_PRE. GetLastInfo, GetLastAdditionalInfo and
 * GetLastEntryError read that stored output, so they are only meaningful on the same thread after
 * a run.
 */
using System;
using System.Collections.Generic;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace PELVETEC.Processes
{
    public static partial class RegistrationEntryProcess
    {
        /// <summary>
        /// Имя запись на прием
        /// </summary>
        public const string Name = "RegistrationEntry";

        /// <summary>
        /// Имя процесса отмены направления на прием
        /// </summary>
        public const string CompleteRemoteDirectionName = "CompleteRemoteDirection";

        /// <summary>
        /// Имя процесса пересчета талонов
        /// </summary>
        public const string RecalcTicketsProcessName = "RecalcTicketsProcess";

        /// <summary>
        /// Имя процесса обмена талонов
        /// </summary>
        public const string SwapTicketsProcessName = "SwapTicketsProcess";

        /// <summary>
        /// Имя процесса удаления талонов
        /// </summary>
        public const string DeleteTicketsProcessName = "DeleteTicketsProcess";

        /// <summary>
        /// Имя процесса удаления записи из листа ожидания
        /// </summary>
        public const string DeleteWaitingListProcessName = "DeleteWaitingListProcess";

        /// <summary>
        /// Имя процесса сохранения талона
        /// </summary>
        public const string SaveTicketProcessName = "SaveTicketProcess";

        /// <summary>
        /// Имя процесса генерации талонов
        /// </summary>
        public const string GenerateTicketsProcessName = "GenerateTicketsProcess";

        /// <summary>
        /// Имя процесса удаления записи
        /// </summary>
        public const string DeleteEntryProcessName = "DeleteEntryProcess";

        /// <summary>
        /// Имя процесса сохранения записи
        /// </summary>
        public const string SaveEntryProcessName = "SaveEntryProcess";

        /// <summary>
        /// Имя процесса сохранения согласия
        /// </summary>
        public const string SaveAcceptProcessName = "SaveAcceptProcess";

        /// <summary>
        /// Имя параметра записи на прием
        /// </summary>
        public const string ParamName = "ProcessParam1";
        /// <summary>
        /// ParamName carries the force-additional-ticket flag in Run and the primary count in
        /// RunRecalcTicketsProcess, and GetLastInfo reads it from the output; ParamName2 carries
        /// the secondary count, and ParamName3 is the key GetLastAdditionalInfo reads.
        /// </summary>
        public const string ParamName2 = "ProcessParam2";
        public const string ParamName3 = "ParamNameAdditionalInfo";
        /// <summary>
        /// Keys for the delete reason text and its type code, set by the DeleteEntryProcess
        /// overloads.
        /// </summary>
        public const string ParamDeleteReason = "DeleteReason";
        public const string ParamEntryPlace = "ParamEntryPlace";
        public const string ParamTypeDeleteReason = "TypeDeleteReason";

        /// <summary>
        /// Each thread keeps its own output and starts with null, so a run on one thread is
        /// invisible to GetLast* calls on another.
        /// </summary>
        [ThreadStatic]
        private static VCLib.Common.ProcessOutput lastOutput;

        /// <summary>
        /// Throws NullReferenceException if no process has run on this thread yet, since lastOutput
        /// is still null.
        /// </summary>
        public static object GetLastInfo()
        {
            return lastOutput[ParamName];
        }

        public static object GetLastAdditionalInfo()
        {
            return lastOutput[ParamName3];
        }

        /// <summary>
        /// The as cast gives null when the stored value is not a string.
        /// </summary>
        public static string GetLastEntryError()
        {
            return lastOutput["EntryError"] as string;
        }

        /// <summary>
        /// Same as the overload below with forceAdditionalTicket set to false.
        /// </summary>
        public static bool Run(RESOURCE res, ENTRY_BASE entry, AKUZ.Entities.WORK_SCHEDULE_ITEM item)
        {
            return Run(res, entry, item, false);
        }

        /// <summary>
        /// The flag goes under ParamName, the same key GetLastInfo later reads from the output.
        /// </summary>
        public static bool Run(RESOURCE res, ENTRY_BASE entry, AKUZ.Entities.WORK_SCHEDULE_ITEM item, bool forceAdditionalTicket)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(Name, entry);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());
            p.SetParameterValue("Item", item);
            p.SetParameterValue(ParamName, forceAdditionalTicket);

            return Run(p);
        }

        /// <summary>
        /// Channel and OwnerID are set only when given; extra parameters are applied last, after
        /// the fixed ones.
        /// </summary>
        public static bool Run(RESOURCE res, ENTRY_BASE entry, TICKET ticket, object entryID, bool needReturnInfo, int? channel = null, string ownerID = null, Dictionary<string, object> parameters = null, bool deleteTicket = false)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(Name, entry);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());
            p.SetParameterValue("Item", ticket);
            p.SetParameterValue("EntryID", entryID);
            p.SetParameterValue("NeedReturnInfo", needReturnInfo);
            p.SetParameterValue("DeleteTicket", deleteTicket);
            if (channel.HasValue)
            {
                p.SetParameterValue("Channel", channel);
            }
            if (ownerID != null)
            {
                p.SetParameterValue("OwnerID", ownerID);
            }
            
            if (parameters != null)
            {
                foreach (KeyValuePair<string,object> kvp in parameters)
                {
                    p.SetParameterValue(kvp.Key, kvp.Value);
                }
            }

            return Run(p);
        }

        /// <summary>
        /// Возвращает номера талонов в которые удалось записаться
        /// </summary>
        public static Dictionary<Guid, int> Run(REMOTE_DIRECTION rd)
        {
            // Runs the process directly, not through the private Run, so lastOutput is left as it
            // was and the subject is neither flagged nor merged.
            VCLib.Common.Process p = new VCLib.Common.Process(Name, rd);

            VCLib.Common.ProcessOutput output = p.Run();

            // The as cast gives null when the process result is not a Dictionary<Guid, int>.
            return output[p] as Dictionary<Guid, int>;
        }

        /// <summary>
        /// Stores lastOutput for the GetLast* methods but skips the flag drop and merge; the bool
        /// cast throws if the result is not a bool.
        /// </summary>
        public static bool Run(WAITING_LIST wl)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(Name, wl);

            lastOutput = p.Run();

            return (bool)lastOutput[p];
        }

        /// <summary>
        /// The primary and secondary counts travel under ParamName and ParamName2.
        /// </summary>
        public static bool RunRecalcTicketsProcess(RESOURCE res, AKUZ.Entities.WORK_SCHEDULE_ITEM item, int primaryCount, int secondaryCount)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(RecalcTicketsProcessName, item);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());
            p.SetParameterValue(ParamName, primaryCount);
            p.SetParameterValue(ParamName2, secondaryCount);

            return Run(p);
        }

        /// <summary>
        /// The subject is a two-element array holding both ticket IDs in the given order.
        /// </summary>
        public static bool RunSwapTicketsProcess(RESOURCE res, Guid ticketID1, Guid ticketID2)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(SwapTicketsProcessName, new Guid[]{ ticketID1, ticketID2 });

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());

            return Run(p);
        }

        public static bool DeleteTicket(RESOURCE res, TICKET ticket)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(DeleteTicketsProcessName, ticket);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());

            return Run(p);
        }

        public static bool SaveTicket(RESOURCE res, TICKET ticket)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(SaveTicketProcessName, ticket);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());

            return Run(p);
        }

        /// <summary>
        /// Удалить рабочее расписание
        /// </summary>
        public static bool DeleteWorkSchedule(RESOURCE res, WORK_SCHEDULE ws, bool checkEntries)
        {
            // Runs the same named process as ticket deletion, with the work schedule as subject
            // and CheckEntries passed through.
            VCLib.Common.Process p = new VCLib.Common.Process(DeleteTicketsProcessName, ws);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());
            p.SetParameterValue("CheckEntries", checkEntries);

            return Run(p);
        }

        /// <summary>
        /// Same process as DeleteTicket, with a QueryResult of tickets as subject.
        /// </summary>
        public static bool DeleteTickets(RESOURCE res, QueryResult tickets)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(DeleteTicketsProcessName, tickets);

            p.SetParameterValue("Resource", res.GetTheSame<RESOURCE>());

            return Run(p);
        }

        public static bool DeleteWaitingList(WAITING_LIST waitingList)
        {
            return Run(new VCLib.Common.Process(DeleteWaitingListProcessName, waitingList));
        }

        /// <summary>
        /// Result handling shared by most public methods; the bool cast throws if the process
        /// result is missing or not a bool. Example: a run returning true with an ENTRY_PRE under
        /// "ENTRY" drops the subject's new flag, then merges that entry into it with KeepExisting;
        /// a returned false leaves the subject untouched.
        /// </summary>
        private static bool Run(VCLib.Common.Process process)
        {
            lastOutput = process.Run();

            bool result = (bool)lastOutput[process];

            if (result)
            {
                BaseObject bo = process.Object as BaseObject;
                if (bo != null)
                {
                    // The flag is dropped even when no ENTRY_PRE comes back, and before the merge.
                    bo.DropIsNewFlag();
                    BaseObject entryFromOutput = lastOutput["ENTRY"] as BaseObject;
                    if (entryFromOutput is ENTRY_PRE)
                    {
                        bo.MergeFrom(entryFromOutput, MergeOverwriteMode.KeepExisting);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Defaults: confirmation kept, and no sub-process, reason, reason type, status or owner.
        /// </summary>
        public static VCLib.Common.Process DeleteEntryProcess(ENTRY_BASE entry, int deleteplace)
        {
            return DeleteEntryProcess(entry, false, deleteplace, null, null, null, null, null);
        }

        public static VCLib.Common.Process DeleteEntryProcess(ENTRY_BASE entry, bool noConfirmDelete, int deleteplace)
        {
            return DeleteEntryProcess(entry, noConfirmDelete, deleteplace, null, null, null, null, null);
        }

        /// <summary>
        /// Returns the process unstarted so the caller decides when to run it. DeletePlace,
        /// SubProcess, reason, reason type and Status are set even when null; OwnerID only when
        /// given.
        /// </summary>
        public static VCLib.Common.Process DeleteEntryProcess(ENTRY_BASE entry, bool noConfirmDelete, int deleteplace, VCLib.Common.Process subProcess, string deleteReason = null, int? typeDeleteReason = null, int? statusWaitingList = null, string ownerID = null)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(DeleteEntryProcessName, entry);
            p.SetParameterValue("DeletePlace", deleteplace);
            p.SetParameterValue("SubProcess", subProcess);
            p.SetParameterValue(ParamDeleteReason, deleteReason);
            p.SetParameterValue(ParamTypeDeleteReason, typeDeleteReason);
            p.SetParameterValue("Status", statusWaitingList);
            if (ownerID != null)
            {
                p.SetParameterValue("OwnerID", ownerID);
            }

            if (noConfirmDelete)
            {
                // Stores the process name under its own name as a marker, present only when
                // noConfirmDelete is true.
                p.SetParameterValue(DeleteEntryProcessName, DeleteEntryProcessName);
            }
            return p;
        }

        /// <summary>
        /// Remote-direction variant: sets only DeletePlace and the reason, and also returns the
        /// process unstarted.
        /// </summary>
        public static VCLib.Common.Process DeleteEntryProcess(REMOTE_DIRECTION entry, int deleteplace, string deleteReason = null)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(DeleteEntryProcessName, entry);
            
            p.SetParameterValue("DeletePlace", deleteplace);
            p.SetParameterValue(ParamDeleteReason, deleteReason);

            return p;
        }

        /// <summary>
        /// Goes through the private Run, so on success the entry loses its new flag and may receive
        /// merged ENTRY_PRE values.
        /// </summary>
        public static bool SaveEntry(ENTRY_BASE entry)
        {
            VCLib.Common.Process p = new VCLib.Common.Process(SaveEntryProcessName, entry);

            return Run(p);
        }

        /// <summary>
        /// Runs directly and discards the output, so lastOutput is not updated; link defaults to
        /// null and is still set as a parameter.
        /// </summary>
        public static void SaveAccept(SICK_CALL_ACCEPT accept, SICK_CALL_ACCEPT_LINK_ADD link = null)
        {
            VCLib.Common.Process process = new VCLib.Common.Process(SaveAcceptProcessName, accept);
            process.SetParameterValue("AKUZ.SICK_CALL_ACCEPT_LINK_ADD", link);
            process.Run();
        }
    }
}
