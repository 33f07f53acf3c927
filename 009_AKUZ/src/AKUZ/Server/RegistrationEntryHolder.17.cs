/*
 * Deletes a remote referral direction along with the entries, tickets, history, waiting lists and
 * log rows tied to it, and saves single entries under a per-resource guard. Both processing
 * methods call WaitOne on the affected resource IDs before their work and call Set on the same IDs
 * in a finally block. DeleteRemoteDirectionProcess puts every change into one composite process:
 * first the ambulance entries whose event points at the direction, then the direction's own remote
 * entries after a second fetch, then ENTRY_LOG2 rows and the direction itself. The composite
 * process runs once at the end. When UseApiTatar.Enabled is set, SendRequestToTatar is queued on
 * the thread pool for each ambulance entry to send a signed cancel notice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.DataBase;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.ReadRecord;
using PriteTra.StoredProcedure;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.RabbitMQ;
using Process = VCLib.Common.Process;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Runs on a thread-pool thread with the entry passed as object, so it must be an
        /// ENTRY_BASE. It sends a GET with a token header and a signature header, and returns
        /// nothing.
        /// </summary>
        private static void SendRequestToTatar(object eb)
        {
            try
            {
                // The entry's primary key goes both into the signed string and into the request
                // path, so both must use the same text.
                string entryLoc = ((ENTRY_BASE)eb).PrimaryKeyAsString;
                var sha1 = System.Security.Cryptography.SHA1.Create();
                var dataForHash = System.Text.Encoding.UTF8.GetBytes(@"API_SECRET_PLACEHOLDER");

                // BitConverter.ToString gives "AB-CD-…". Removing the dashes and lowercasing gives
                // "abcd…", which for SHA-1's 20 bytes is a 40-character hex string.
                string auth = BitConverter.ToString(sha1.ComputeHash(dataForHash)).Replace("-", "").ToLowerInvariant();
                // The string to sign is the hex digest followed by the request path and a trailing
                // "&". For key 123 the appended part is
                // "/api/v1/services/mis/inform-cancel/123.json&".
                auth += string.Format("/api/v1/services/mis/inform-cancel/{0}.json&", entryLoc);

                dataForHash = System.Text.Encoding.UTF8.GetBytes(auth);
                // The second SHA-1 over that combined string, in the same lowercase hex form,
                // becomes the x-request-signature value.
                var hash = BitConverter.ToString(sha1.ComputeHash(dataForHash)).Replace("-", "").ToLowerInvariant();

                var request = (HttpWebRequest)WebRequest.Create(string.Format(@"https://api.tatar.ru/app_dev.php/api/v1/services/mis/inform-cancel/{0}.json", entryLoc));

                request.Headers.Add("x-authorization-token", "AUTH_TOKEN_PLACEHOLDER");
                request.Headers.Add("x-request-signature", hash);
                request.Method = "GET";
                request.Accept = "application/json";
                request.ContentType = "application/json";
                // The response body is not read. Disposing it frees the connection, and a
                // non-success status surfaces as a WebException that the catch below handles.
                request.GetResponse().Dispose();
            }
            catch(Exception ex)
            {
                // Every failure is swallowed and logged. On a thread-pool thread an unhandled
                // exception would end the process, and nothing waits for this call's result.
                TraceWrapper.WriteLine("Ошибка при отправки запроса api.tatar.ru: " + ex.ToString());
            }
        }

        /// <summary>
        /// Удаление удаленной записи, истории, ссылки в обращении, статуса ДП направления.
        /// </summary>
        private void DeleteRemoteDirectionProcess(Process process, ProcessOutput processOutput)
        {
            // The fetch loads each remote entry's resource so the distinct resource IDs can be
            // collected before any lock is taken.
            var direction = (REMOTE_DIRECTION) process.Object;
            direction.FetchAttributes = new PathsCollection();
            direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource));
            direction.FetchAttributes.Add(REMOTE_DIRECTION.sichDirectionType);
            direction.Fetch();

            // A direction with no remote entries is left as it is: nothing is locked, queried or
            // deleted.
            if (direction.RemoteEntrys.Count > 0)
            {
                // The unboxing cast yields null when the parameter is absent. It throws if the
                // parameter holds a value of another type.
                string deleteReason = process.GetParameterValue("DeleteReason") as string;
                int? typeDeleteReason = (int?) process.GetParameterValue("TypeDeleteReason");

                List<int> resourceIds = new List<int>();
                foreach (REMOTE_ENTRY entry in direction.RemoteEntrys)
                {
                    // Duplicates are skipped, so entries on resources 5, 5 and 7 give the lock set
                    // [5, 7].
                    if (!resourceIds.Contains(entry.Resource.ResourceID.Value))
                        resourceIds.Add(entry.Resource.ResourceID.Value);
                }

                int[] avaliableResourseIds = resourceIds.ToArray();

                // Every resource touched by the direction is guarded for the whole build-and-run
                // below. The matching Set is in the finally block, so it also runs when anything
                // throws.
                WaitOne(avaliableResourseIds, "DeleteRemoteDirectionProcess", process.Guid);
                try
                {
                    // All deletes, updates, inserts and stored-procedure calls are collected here
                    // and executed together by processBlock.Run at the end.
                    Process processBlock = new Process("BLANK_PROCESS");
                    processBlock.SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");

                    // Selects ambulance entries whose ambulance event refers to this direction.
                    // These are separate from the direction's remote entries handled in the second
                    // loop.
                    Query query = new Query(ENTRY_AMBULANCE._Entity,
                        new Criterion(
                            new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sipRemoteDirection),
                            // ReSharper disable once PossibleInvalidOperationException
                            new ConstOperand(direction.DirectionID.Value)));

                    // The ticket, entry, event, card and resource paths are loaded with the query
                    // because the loop reads them for history, ticket handling and notification.
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.siaNumber));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.siaTicketTime));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.sichTicketType));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.sichTicketInfo));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.sichCategory));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.silTicket, TICKET.siaFerSlotID));
                    query.ReturnAttributes.Add(ENTRY_AMBULANCE.siaEntryDate);
                    query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                    query.ReturnAttributes.Add(BaseObject.SSObjectTypeID);
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                    query.ReturnAttributes.Add(ENTRY_AMBULANCE.sichEntryPlace);
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, new StepAs(EXAMINATION_BASE._Entity), EXAMINATION_BASE.sicExaminationOwnedDocss));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));

                    IList entryAmbulanceList = query.Run();
                    ENTRY_HISTORY entryHistory;
                    foreach (ENTRY_AMBULANCE entryAmbulance in entryAmbulanceList)
                    {
                        Process deleteProcess = DeleteProcess.Create(entryAmbulance);
                        processBlock.Add(deleteProcess);

                        // The history record is created in the same apartment as the entry, with
                        // the second argument set to true.
                        entryHistory = (ENTRY_HISTORY)entryAmbulance.Apartment.GetInstance(ENTRY_HISTORY._Entity, true);
                        // DeletePlace falls back to EntryDeletePlace.Cache when it is missing or
                        // not an int. This is why deletePlace.Value cannot fail below.
                        int? deletePlace = process.GetParameterValue("DeletePlace") as int? ?? (int) EntryDeletePlace.Cache;
                        // The delete place is stored on the delete process under the entry ID as
                        // text, e.g. "42" for entry 42.
                        deleteProcess.SetDataValue(entryAmbulance.EntryBaseID.Value.ToString(), deletePlace);



                        AMBULANCE_EVENT ambulanceEvent = entryAmbulance.AmbulanceEvent;
                        // The event survives, but its link to the direction being deleted is
                        // cleared through a kernel update in the same block.
                        ambulanceEvent.RemoteDirection = null;
                        processBlock.Add(KernelUpdateProcess.Create(ambulanceEvent));

                        // The card's primary key is passed to the history when the event has a
                        // card, otherwise null.
                        AMBULANCE_CARD ambulanceCard = entryAmbulance.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard)) as AMBULANCE_CARD;

                        FillEntryHistory(entryAmbulance, entryAmbulance.Ticket, entryHistory, false, deletePlace.Value, (int)ENTRY_HISTORY.Actions.delete, ambulanceCard != null ? ambulanceCard.PrimaryKey : null,null, deleteReason,typeDeleteReason);
                        processBlock.Add(KernelInsertProcess.Create(entryHistory));

                        Hashtable ht = new Hashtable();
                        ht.Add("Action", (int)ENTRY_HISTORY.Actions.delete);
                        ht.Add("EntryID", entryAmbulance.EntryBaseID.Value);
                        // Both log procedures get the same Action and EntryID values. The second
                        // loop repeats this pair for remote entries.
                        processBlock.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", ht));

                        ht = new Hashtable();
                        ht.Add("Action", (int)ENTRY_HISTORY.Actions.delete);
                        ht.Add("EntryID", entryAmbulance.EntryBaseID.Value);
                        processBlock.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", ht));

                        // A ticket is detached rather than deleted here. A copy carrying
                        // TicketInfo gets EntryBase cleared and is saved.
                        if (entryAmbulance.Ticket != null)
                        {
                            PathsCollection ticketPc = new PathsCollection(new Path(TICKET.sichTicketInfo));
                            TICKET ticket = entryAmbulance.Ticket.GetTheSame<TICKET>(ticketPc);
                            ticket.EntryBase = null; // Удалить ссылку на обращение
                            Process updateProcess = SaveProcess.Create(ticket);
                            processBlock.Add(updateProcess);

                            // Makes the entry delete depend on the ticket's update, since the
                            // ticket refers to the entry until that update clears EntryBase.
                            deleteProcess.SetDependencyOn(BaseObjectProcess.KERNEL_UPDATE, updateProcess.Object);
                        }

                        if (UseApiTatar.Enabled)
                        {
                            // The notification is queued while the block is still being built, so
                            // it runs on its own schedule and independently of processBlock.Run.
                            ThreadPool.QueueUserWorkItem(SendRequestToTatar, entryAmbulance);
                        }
                    }

                    // The direction is fetched again with the paths the second loop needs:
                    // display, place, resource branch and LPU, ticket fields, and the waiting
                    // list's entry.
                    direction.FetchAttributes = new PathsCollection();
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, BaseObject.SSDisplayName));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sichEntryPlace));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.siaEntryDate));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaNumber));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichTicketType));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichTicketInfo));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.sichCategory));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, ENTRY_BASE.silTicket, TICKET.siaFerSlotID));
                    direction.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteEntrys, REMOTE_ENTRY.silWaitingList, WAITING_LIST.sipEntryAmbulance));

                    direction.Fetch();

                    // Collects the IDs of every remote entry for the single ENTRY_LOG2 query after
                    // the loop.
                    LexemList lexemList = new LexemList(direction.RemoteEntrys.Count);
                    foreach (REMOTE_ENTRY re in direction.RemoteEntrys)
                    {
                        lexemList.Add(new ConstOperand(re.EntryBaseID.Value));

                        entryHistory = (ENTRY_HISTORY)re.Apartment.GetInstance(ENTRY_HISTORY._Entity, true);
                        int? deletePlace = process.GetParameterValue("DeletePlace") as int? ?? (int)EntryDeletePlace.Cache;
                        FillEntryHistory(re, re.Ticket, entryHistory, false, deletePlace.Value, (int)ENTRY_HISTORY.Actions.delete, null, null, deleteReason, typeDeleteReason);
                        processBlock.Add(KernelInsertProcess.Create(entryHistory));

                        // Archived or cancelled tickets are deleted outright. Any other category
                        // keeps the ticket and only removes its link to the entry.
                        if (re.Ticket != null)
                        {
                            // статус - архив
                            if (re.Ticket.Category.Value == (int) TicketCategory.Archive || re.Ticket.Category.Value == (int) TicketCategory.Cancel)
                                processBlock.Add(KernelDeleteProcess.Create(re.Ticket));
                            else
                            {
                                // статус - удалился
                                PathsCollection ticketPc = new PathsCollection(new Path(TICKET.sichTicketInfo));
                                // Only TicketInfo is carried onto the copy that is updated.
                                TICKET ticket = re.Ticket.GetTheSame<TICKET>(ticketPc);
                                ticket.EntryBase = null; // Удалить ссылку на обращение
                                processBlock.Add(KernelUpdateProcess.Create(ticket));

                                if (LocalConfiguration.EnableObmerex)
                                {
                                    // Settings are looked up by the LPU code of the entry's
                                    // resource branch. A null result skips the slot removal.
                                    LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(re.Resource.Division.Branch.LpuMain.Code.Value, true);
                                    if (lpuSettings != null)
                                    {
                                        // Если в настройках ЛПУ установлена синхронизации с госуслугами
                                        if ((lpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.EnableSynchronizeWithGosUslugi) != 0)
                                        {
                                            // The slot is removed only when the bit is set in
                                            // Preferences, the branch is found in the settings'
                                            // apartment, it is accessible, and the ticket has a
                                            // FerSlotID. For example, Preferences 6 with a flag of
                                            // 2 passes the bit test.
                                            BRANCH branch = (BRANCH) lpuSettings.Apartment[re.Resource.Division.Branch];
                                            if (branch != null)
                                                if (branch.Accessibility && !re.Ticket.FerSlotID.IsEmpty)
                                                {
                                                    // Удаляем слот на госуслугах
                                                    DeleteObmerexSlot(re, LocalConfiguration.LpuSettings);
                                                }
                                        }
                                    }
                                }
                            }
                        }

                        // A waiting-list record is deleted only when no ambulance entry references
                        // it.
                        if (re.WaitingList != null && re.WaitingList.EntryAmbulance == null)
                        {
                            processBlock.Add(KernelDeleteProcess.Create(re.WaitingList));
                        }

                        // The remote entry itself is deleted after its history, ticket and
                        // waiting-list changes are added.
                        processBlock.Add(KernelDeleteProcess.Create(re));

                        Hashtable ht = new Hashtable();
                        ht.Add("Action", (int)ENTRY_HISTORY.Actions.delete);
                        ht.Add("EntryID", re.EntryBaseID.Value);
                        processBlock.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", ht));

                        ht = new Hashtable();
                        ht.Add("Action", (int)ENTRY_HISTORY.Actions.delete);
                        ht.Add("EntryID", re.EntryBaseID.Value);
                        processBlock.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", ht));
                    }



                    // One IN query over the collected IDs fetches the ENTRY_LOG2 rows of all
                    // remote entries, each then deleted in the block.
                    Query query2 = new Query(ENTRY_LOG2._Entity, new Criterion(ENTRY_LOG2.siaEntryID, lexemList, CriterionOperator.In));
                    IList entryLogList = query2.Run();
                    foreach (BaseObject log in entryLogList)
                    {
                        processBlock.Add(KernelDeleteProcess.Create(log));
                    }

                    // The direction is added last, after every object that referred to it.
                    processBlock.Add(KernelDeleteProcess.Create(direction));

                    // Nothing queued above takes effect until this call. The slot removal and the
                    // queued notification are the only steps that run outside it.
                    processBlock.Run();
                }
                finally
                {
                    // Releases the same ID array passed to WaitOne, whether the run succeeded or
                    // threw.
                    Set(avaliableResourseIds);
                }
            }
        }
        
        /// <summary>
        /// Saves one entry while holding its resource, and reports the result through processOutput
        /// instead of throwing.
        /// </summary>
        private void SaveEntryProcess(Process process, ProcessOutput processOutput, ENTRY_BASE entry)
        {
            // Only the entry's own resource is guarded. Reading entry.Resource happens before
            // WaitOne and outside the try, so a failure there propagates uncaught and no Set is
            // needed.
            int[] avaliableResIds = new int[1];
            avaliableResIds[0] = entry.Resource.ResourceID.Value;
            WaitOne(avaliableResIds, "SaveEntryProcess", process.Guid);
            try
            {
                // The save's own output is merged into the caller's output, and this process is
                // then marked successful.
                ProcessOutput po = SaveProcess.Create(entry).Run();
                processOutput.Merge(po);
                processOutput[process] = true;
            }
            catch (Exception ex)
            {
                // On failure the process is marked false and ProcessParam1 carries a readable
                // message. The exception is logged and not rethrown.
                processOutput[process] = false;
                processOutput["ProcessParam1"] = string.Format("Ошибка сохранения записи: {0}", ex.Message);

                TraceWrapper.WriteLine(ex.ToString(), "SaveEntryProcess", LogLevel.Error);
            }
            finally
            {
                // Set runs on both paths, so the resource is never left held after this method
                // returns.
                Set(avaliableResIds);
            }
        }
    }
}
