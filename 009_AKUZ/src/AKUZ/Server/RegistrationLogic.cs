/*
 * Removes unconfirmed reservation entries in the background, serializes work on resources through
 * a shared lock table, and mirrors appointment slots and schedule rules to the EGIS service
 * through OBMEREXIntegrationHandler. The slot and rule methods read the integration login from the
 * LPU settings and turn on security bypass while they call the handler. They write any returned
 * slot id to a freshly loaded TICKET and rethrow failures as a new exception with a context
 * prefix. The static `ids` table is shared by all threads, and each WaitOne on an id set must be
 * matched by a Set on the same array, as UpdateRules does in its finally block. ListComparer makes
 * two id sets the same key when they share any element, so overlapping resource sets block each
 * other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.WebApi.Entities;
using VCLib.Smev.SmevNSI;
using System.ServiceModel;
using System.Timers;
using AKUZ.Server.PassportOfMedicalOrganizationService;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Concurrent;
using PriteTra.Threading;
using VCLib.Tools;
using VCLib.Smev.Smev3WS;
using VCLib.Smev;
using VCLib.Crypto;
using VCLib.Common;
using PriteTra.Description;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.DoRegistry;
using VCLib.WebApi;
using System.Net.Http;
using System.Web.UI;
using VCLib.Diagnostics.Configuration;
using static AKUZ.Server.AKUZService;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Component key ("AKUZ", "RegistrationEntryHolder") under which this holder is registered.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RegistrationEntryHolder");

        /// <summary>
        /// Switch that is off by default ("0"); its description says it enables sending entry
        /// cancellations to an external site.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch UseApiTatar = BooleanSwitchHolder.Create("UseApiTatar", "Отправлять отмену записи на tatar.ru", "0");
        /// <summary>
        /// Switch, off by default, for logging errors from quota checks.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch QuotaErrorLog = BooleanSwitchHolder.Create("QuotaErrorLog", "Логгировать ошибки проверки квоты.", "0");


        /// <summary>
        /// Seven single-bit day masks. Index 0 maps to 0x40 and indices 1 to 6 map to 0x01 to 0x20,
        /// so a System.DayOfWeek index (Sunday = 0) puts Monday on the lowest bit and Sunday on the
        /// highest.
        /// </summary>
        internal static int[] DayOfWeeks = { 0x00000040, 0x00000001, 0x00000002, 0x00000004, 0x00000008, 0x00000010, 0x00000020 };
        /// <summary>
        /// Ten place masks in which the value at index i is 1 &lt;&lt; i; for example, index 3
        /// gives 0x08 and index 9 gives 0x200.
        /// </summary>
        internal static int[] BitEntryPlace = { 0x00000001, 0x00000002, 0x00000004, 0x00000008, 0x00000010, 0x00000020, 0x00000040, 0x00000080, 0x00000100,
                                            0x00000200 };
        /// <summary>
        /// Switch, off by default, for logging errors raised while writing entry history.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch EntryHistoryErrors = BooleanSwitchHolder.Create("Temp##EntryHistoryErrors", "ошибки при записи в EntryHistory", "0");


        #region class DeleteReservEntryThread

        /// <summary>
        /// Background loop that deletes preliminary and EPGU entries of kind 1 once they are older
        /// than the reservation window.
        /// </summary>
        private class DeleteReservEntryThread : SafeLoopThread
        {
            #region public/protected methods

            /// <summary>
            /// Pause between passes, one minute, handed back to the loop base through the out
            /// parameter of Loop.
            /// </summary>
            TimeSpan timeout = new TimeSpan(0, 1, 0);

            /// <summary>
            /// Age in minutes after which a reserved entry counts as stale.
            /// </summary>
            int reserveMinutes = 5;

            public DeleteReservEntryThread() : base("DeleteReservEntryThread") { }

            /// <summary>
            /// One pass: finds the stale entries, deletes each one in its own try block so that one
            /// failure does not stop the rest, and always asks to be called again after `timeout`.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Cutoff reference taken from the configured clock, not from the machine clock.
                var now = LocalConfiguration.GetDateTime();
                // Security is bypassed for the whole pass. The finally block turns it off even if
                // the query itself throws.
                SecurityManager.BypassSecurity = true;

                try
                {
                    Query q = new Query("AKUZ.ENTRY_BASE");
                    // Reads uncommitted rows so the scan does not wait on locks held by
                    // registrations that are still in progress.
                    q.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    q.ReturnAttributes.Add(ENTRY_BASE.siaType);
                    Criteria c = new Criteria();
                    // Limits the scan to the ENTRY_PRE and EPGU_ENTRY types, matched by their
                    // description indexes.
                    c.Add(new Criterion(ENTRY_BASE.siaType, new ConstOperand(new int[] { ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.ENTRY_PRE").Index, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.EPGU_ENTRY").Index }), CriterionOperator.In));
                    c.Add(new Criterion(ENTRY_BASE.sichEntryKind, new ConstOperand(1)));
                    // Keeps rows whose creation time is earlier than now minus reserveMinutes.
                    // With the default of 5 and now at 10:07, an entry created at 10:01 is deleted
                    // and one created at 10:03 is kept.
                    c.Add(new Criterion(new Path(ENTRY_BASE.siaCreationDateTime), new DateAdd(VCLib.SDProcessing.DatePartEnum.Minute, new ConstOperand(-1 * reserveMinutes), new ConstOperand(now)), CriterionOperator.Less));

                    q.Condition = c;

                    using (new ApartmentContext(true))
                    {
                        foreach (ENTRY_BASE eb in q.Run())
                        {
                            try
                            {
                                // Maps the entry type to the delete mode: 1 for ENTRY_PRE, 6 for
                                // EPGU_ENTRY, and 0 otherwise.
                                int chooseEntryType = eb.Type.Value == ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.ENTRY_PRE").Index ? 1 : eb.Type.Value == ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.EPGU_ENTRY").Index ? 6 : 0;

                                // The second argument passes true to the delete process for every
                                // entry found by this cleanup.
                                RegistrationEntryProcess.DeleteEntryProcess(eb, true, chooseEntryType).Run();
                            }
                            catch (Exception ex)
                            {
                                // Logs the failure and moves on to the next entry; a failed entry
                                // still matches the query and is tried again on the next pass.
                                TraceWrapper.WriteLine(ex.ToString(), "DeleteReservEntryThread", VCLib.Common.Logging.LogLevel.Error);
                            }


                        }
                    }
                }
                catch (Exception ex1)
                {
                    // A failure in the query or the iteration is logged only; the thread still
                    // reschedules itself.
                    TraceWrapper.WriteLine(ex1.ToString(), "DeleteReservEntryThread", VCLib.Common.Logging.LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                timeout = this.timeout;

                // Returning true keeps the loop running.
                return true;
            }

            #endregion
        }

        #endregion

        #region Блокировки ресурсов

        private static SortedList<Int32, System.Threading.ReaderWriterLockSlim> Locks = new SortedList<int, System.Threading.ReaderWriterLockSlim>();

        /// <summary>
        /// Entry in the lock table: the event that waiters block on, plus diagnostic data shown by
        /// ShowOldestLockInfo.
        /// </summary>
        private class LockInfo
        {
            public System.Threading.AutoResetEvent ResetEvent;
            public DateTime CreateTime;
            public string CallPlace;
            /// <summary>
            /// Number of resource ids that the holder locked.
            /// </summary>
            public int Count;
            public Guid ProcessID;
        }

        /// <summary>
        /// Table of held id sets. Because ListComparer treats arrays that share any element as
        /// equal, a lookup finds any held set that overlaps the requested one.
        /// </summary>
        private static Dictionary<int[], LockInfo> ids = new Dictionary<int[], LockInfo>(new ListComparer<int>());
        /// <summary>
        /// Blocks until no held set overlaps `id`, then registers `id` as held. Set(id) must be
        /// called afterwards, or every overlapping request waits forever.
        /// </summary>
        private static void WaitOne(int[] id, string callPlace, Guid processID)
        {
            LockInfo resetEvent = null;
            LockInfo lastLock = null;
            while (true)
            {
                lock (ids)
                {
                    // No overlapping holder exists, so the caller takes the lock at once.
                    if (!ids.TryGetValue(id, out resetEvent))
                    {
                        // Each holder gets its own AutoResetEvent that starts unsignaled; Set
                        // signals it when the holder releases.
                        ids.Add(id, new LockInfo { ResetEvent = new System.Threading.AutoResetEvent(false), CreateTime = DateTime.Now, CallPlace = callPlace, Count = id.Length, ProcessID = processID });
                        // An AutoResetEvent wakes only one waiter, so the woken thread passes the
                        // signal on to the event it was waiting on. This lets any other waiters on
                        // that event re-check.
                        if (lastLock != null)
                            lastLock.ResetEvent.Set();
                        break;
                    }
                    // The waiter is about to switch to a different holder's event, so it passes on
                    // the wake it received from the previous one.
                    if (lastLock != null)
                        lastLock.ResetEvent.Set();
                    // The wait happens outside the `lock (ids)` block, so Set can take that lock
                    // and signal.
                    lastLock = resetEvent;
                }
                lastLock.ResetEvent.WaitOne();
            }
        }

        /// <summary>
        /// Releases a held set. The held sets never overlap each other, so the key found is the one
        /// WaitOne added for the same ids.
        /// </summary>
        private static void Set(int[] id)
        {
            lock (ids)
            {
                LockInfo resetEvent = null;
                // Releasing a set that is not held does nothing.
                if (ids.TryGetValue(id, out resetEvent))
                {
                    ids.Remove(id);
                    // Wakes one waiter; that waiter then wakes the next through the chaining in
                    // WaitOne.
                    resetEvent.ResetEvent.Set();
                }
            }
        }

        /// <summary>
        /// Shows the current lock table to the client in a message box, oldest lock first. Calls
        /// that were started from the server get no output.
        /// </summary>
        private void ShowOldestLockInfo(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (!process.InitializedFromServer)
            {
                LockInfo[] allClients = null;

                lock (ids)
                {
                    // Copies the values under the lock so that formatting and sorting run without
                    // blocking WaitOne and Set.
                    allClients = ids.Values.ToArray();
                }

                // Sorts by CreateTime in ascending order, so the lock held longest is listed
                // first.
                if (allClients.Length > 1)
                    Array.Sort(allClients, (x, y) => DateTime.Compare(x.CreateTime, y.CreateTime));

                var buffer = new StringBuilder();

                foreach (var clientInfo in allClients)
                    buffer.AppendLine(String.Format("Время: {0: dd.MM.yyyy HH:mm:ss}, количество ресурсов: {1}, вызов: {2}, process id: {3}.", clientInfo.CreateTime, clientInfo.Count, clientInfo.CallPlace, clientInfo.ProcessID));

                // The output is a client message-box process; an empty table shows the "none" text
                // instead of a list.
                processOutput[process] = new VCLib.Common.Process("GenerateMessageBoxOnClient", 
                    new PriteTra.Common.ClientMessageBoxInfo()
                    {
                        Caption = "Информация о блокировке ресурсов",
                        Text = buffer.Length == 0 ? "Отсутствует.": buffer.ToString(),
                        Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                        Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                    });

            }
        }

        #endregion


        #region Реализация интеграции ЕГИС

        /// <summary>
        /// Creates or moves the EGIS slot for an entry, or for every remote entry of a direction,
        /// and stores the new slot id on the ticket. Any failure is rethrown with an EGIS
        /// reservation prefix.
        /// </summary>
        private void PutObmerexSlot(BaseObject obj, AKUZ.Entities.LPU_SETTINGS lpuSettings)
        {
            PriteTra.Common.SecurityManager.BypassSecurity = true;

            try
            {
                string obmerexIntegrationAccount = null;
                string obmerexIntegrationPassword = null;

                // Both the integration user and password must be present and non-empty; otherwise
                // nothing is sent.
                if (!lpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out obmerexIntegrationAccount) || !lpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out obmerexIntegrationPassword)
                || string.IsNullOrEmpty(obmerexIntegrationAccount) || string.IsNullOrEmpty(obmerexIntegrationPassword))
                {
                    throw new Exception("Не указаны настройки доступа ПГУ");
                }

                // One request object is filled in step by step with patient, resource and slot
                // data and reused for every call below.
                var commonSlotData = new AKUZ.Entities.ENTRY_BASE.FedRegEntryData()
                {
                    ObmerexUser = obmerexIntegrationAccount,
                    ObmerexPass = obmerexIntegrationPassword
                };

                // A null result here means `obj` is not an entry, and it is then handled as a
                // REMOTE_DIRECTION.
                var lmpEntry = obj as AKUZ.Entities.ENTRY_BASE;
                var sessionInfo = new OBMEREXIntegrationHandler.SessionInfo();

                #region lmpEntry

                if (lmpEntry != null)
                {
                    // Only ambulance entries carry patient data to the service; other entry types
                    // send only the slot and resource ids.
                    var are = lmpEntry as AKUZ.Entities.ENTRY_AMBULANCE;
                    if (are != null)
                    {
                        are.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaUniqueId));
                        are.Fetch(false);
                        // When the patient has no external id yet, the full name, birthday and sex
                        // are sent so the service can identify the patient. Otherwise only the
                        // stored id is sent.
                        if (are.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.IsNull)
                        {
                            are.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName));
                            are.FetchAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFirstName));
                            are.FetchAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFatherName));
                            are.FetchAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
                            are.FetchAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaEnumID));
                            are.Fetch(false);
                            commonSlotData.Surname = are.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
                            commonSlotData.Name = are.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
                            if (!are.AmbulanceEvent.AmbulanceCard.Patient.FatherName.IsNull)
                                commonSlotData.Patronymic = are.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
                            commonSlotData.Birthday = are.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value;
                            // The gender code is "1" when the sex enum id equals 10301, and "2"
                            // for any other value.
                            commonSlotData.Gender = are.AmbulanceEvent.AmbulanceCard.Patient.Sex.EnumID.Value == 10301 ? "1" : "2";
                        }
                        else
                        {
                            commonSlotData.ObmerexPatientID = are.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.Value;
                        }
                    }

                    // Adds the resource's two external ids to the ticket fetch so both can be read
                    // in one fetch.
                    lmpEntry.Ticket.FetchAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaFerResourceID));
                    lmpEntry.Ticket.FetchAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaObmerexServiceID));
                    lmpEntry.Ticket.Fetch(false);

                    // A non-null FerSlotID means the ticket already has a slot in EGIS, which
                    // decides the branch below.
                    commonSlotData.SlotID = lmpEntry.Ticket.FerSlotID.Value;
                    commonSlotData.ObmerexResourceID = lmpEntry.Ticket.WorkScheduleItem.WorkSchedule.Resource.FerResourceID.Value;
                    commonSlotData.ObmerexServiceID = lmpEntry.Ticket.WorkScheduleItem.WorkSchedule.Resource.ObmerexServiceID.Value;
                    // Both external resource ids are required; without them the slot cannot be
                    // created.
                    if (commonSlotData.ObmerexResourceID == null || commonSlotData.ObmerexServiceID == null)
                        throw new Exception("Ошибка резервирования записи в ЕГИС: Не установлены настройки ресурса");

                    // Combines the calendar date of the entry with the hour and minute of the
                    // ticket, seconds set to 0. For example, ticket time 14:35 on the entry day
                    // gives that day at 14:35:00.
                    DateTime entryDate = new DateTime(lmpEntry.EntryDate.Value.Year, lmpEntry.EntryDate.Value.Month, lmpEntry.EntryDate.Value.Day, lmpEntry.Ticket.TicketTime.Value.Hour, lmpEntry.Ticket.TicketTime.Value.Minute, 0);

                    // An existing slot is deleted first and a new one is then created for the
                    // current time, so the ticket ends up pointing to the new slot id.
                    if (commonSlotData.SlotID != null)
                    {
                        OBMEREXIntegrationHandler.DeleteSlot(sessionInfo, new OBMEREXServiceProcess.ObmerexToken(commonSlotData.ObmerexUser, commonSlotData.ObmerexPass), commonSlotData.SlotID);
                        OBMEREXIntegrationHandler.CreateSlot(sessionInfo, commonSlotData, entryDate);
                        // The in-memory ticket also gets the new id, so later code in the same
                        // call sees it.
                        lmpEntry.Ticket.FerSlotID.Value = commonSlotData.SlotID;
                        // The stored ticket is updated through a fresh instance, as below, so the
                        // entry's ticket with its other pending changes is not written here.
                        AKUZ.Entities.TICKET t = (AKUZ.Entities.TICKET)BaseObject.GetInstance(lmpEntry.Ticket.DataIndex, lmpEntry.Ticket.TicketID.Value);
                        t.FerSlotID.Value = commonSlotData.SlotID;
                        PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(t).Run();
                    }
                    else
                    {
                        // After CreateSlot, the code reads commonSlotData.SlotID and
                        // ObmerexPatientID back from the request object.
                        OBMEREXIntegrationHandler.CreateSlot(sessionInfo, commonSlotData, entryDate);
                        //Необходимо качнуть актуальный TICKET и выолнить апдейт, так как запущено в контексте обработки объекта Ticket 
                        AKUZ.Entities.TICKET t = (AKUZ.Entities.TICKET)BaseObject.GetInstance(lmpEntry.Ticket.DataIndex, lmpEntry.Ticket.TicketID.Value);

                        t.FerSlotID.Value = commonSlotData.SlotID;
                        var r = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(t);

                        if (are != null)
                        {
                            if (are.AmbulanceEvent.AmbulanceCard != null)
                            {
                                if (are.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.IsNull)
                                {
                                    var patient = are.AmbulanceEvent.AmbulanceCard.Patient;
                                    patient.UniqueId.Value = commonSlotData.ObmerexPatientID;
                                    // The patient update is added to the ticket update process, so
                                    // both are saved in a single Run.
                                    r.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(patient));
                                }
                            }
                        }

                        // Saves the ticket, together with the patient when the patient was added.
                        r.Run();
                    }
                    #endregion
                }
                #region Direction
                else
                {
                    // The cast throws for any other object type, and that failure is rethrown
                    // below with the EGIS prefix.
                    var direction = (AKUZ.Entities.REMOTE_DIRECTION)obj;

                    // Each remote entry gets the same delete-then-create steps; one failure stops
                    // the loop, and slots already made for earlier entries are kept.
                    foreach (var re in direction.RemoteEntrys)
                    {
                        // Here the date and time are built before the fetch, from the entry and
                        // the ticket as already loaded.
                        DateTime entryDate = new DateTime(re.EntryDate.Value.Year, re.EntryDate.Value.Month, re.EntryDate.Value.Day, re.Ticket.TicketTime.Value.Hour, re.Ticket.TicketTime.Value.Minute, 0);

                        re.Ticket.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaFerResourceID));
                        re.Ticket.FetchAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaObmerexServiceID));
                        re.Ticket.Fetch(false);

                        // No patient data is filled on this path; only the slot and resource ids
                        // come from each ticket.
                        commonSlotData.SlotID = re.Ticket.FerSlotID.Value;
                        commonSlotData.ObmerexResourceID = re.Ticket.WorkScheduleItem.WorkSchedule.Resource.FerResourceID.Value;
                        commonSlotData.ObmerexServiceID = re.Ticket.WorkScheduleItem.WorkSchedule.Resource.ObmerexServiceID.Value;
                        if (commonSlotData.ObmerexResourceID == null || commonSlotData.ObmerexServiceID == null)
                            throw new Exception("Ошибка резервирования записи в ЕГИС: Не установлены настройки ресурса");

                        // Unlike the entry path, the ticket's in-memory FerSlotID is not updated
                        // here; only the freshly loaded instance is saved.
                        if (commonSlotData.SlotID != null)
                            OBMEREXIntegrationHandler.DeleteSlot(sessionInfo, new OBMEREXServiceProcess.ObmerexToken(commonSlotData.ObmerexUser, commonSlotData.ObmerexPass), commonSlotData.SlotID);
                        OBMEREXIntegrationHandler.CreateSlot(sessionInfo, commonSlotData, entryDate);
                        //Необходимо качнуть актуальный TICKET и выолнить апдейт, так как запущено в контексте обработки объекта Ticket 
                        AKUZ.Entities.TICKET t = (AKUZ.Entities.TICKET)BaseObject.GetInstance(re.Ticket.DataIndex, re.Ticket.TicketID.Value);
                        t.FerSlotID.Value = commonSlotData.SlotID;
                        PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(t).Run();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception is logged only when that switch is on; the rethrown exception
                // keeps just the message.
                if (RegistrationEntryHolder.UsePeltaNowitch.Enabled)
                    TraceWrapper.WriteLine(ex.ToString(), "ObmerexService", VCLib.Common.Logging.LogLevel.Error);
                // Rethrows with the EGIS prefix and the original message only; the stack trace and
                // inner exception are not kept.
                throw new Exception("Ошибка резервирования записи в ЕГИС: " + ex.Message);
            }
            finally
            {
                // Always sets bypass to false at the end, whatever its value was on entry.
                PriteTra.Common.SecurityManager.BypassSecurity = false;
            }
        }


        /// <summary>
        /// Removes the ticket's slot from EGIS and then clears FerSlotID on a freshly loaded
        /// ticket, so the two stay in step when both calls succeed.
        /// </summary>
        private void DeleteObmerexSlot(AKUZ.Entities.ENTRY_BASE eb, AKUZ.Entities.LPU_SETTINGS lpuSettings)
        {
            PriteTra.Common.SecurityManager.BypassSecurity = true;

            try
            {
                string obmerexIntegrationAccount = null;
                string obmerexIntegrationPassword = null;

                if (!lpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out obmerexIntegrationAccount) || !lpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out obmerexIntegrationPassword)
                || string.IsNullOrEmpty(obmerexIntegrationAccount) || string.IsNullOrEmpty(obmerexIntegrationPassword))
                {
                    throw new Exception("Не указаны настройки доступа ПГУ");
                }

                OBMEREXServiceProcess.ObmerexToken token = new OBMEREXServiceProcess.ObmerexToken(obmerexIntegrationAccount, obmerexIntegrationPassword);

                // Uses the slot id held on the entry's loaded ticket.
                OBMEREXIntegrationHandler.DeleteSlot(new OBMEREXIntegrationHandler.SessionInfo(), token, eb.Ticket.FerSlotID.Value);

                // The ticket is loaded again by its id, so only the cleared slot id is saved, not
                // other changes pending on eb.Ticket.
                AKUZ.Entities.TICKET t = (AKUZ.Entities.TICKET)BaseObject.GetInstance(eb.Ticket.DataIndex, eb.Ticket.TicketID.Value);
                t.FerSlotID.IsNull = true;
                PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(t).Run();
            }
            catch (Exception ex)
            {
                if (RegistrationEntryHolder.UsePeltaNowitch.Enabled)
                    TraceWrapper.WriteLine(ex.ToString(), "ObmerexService", VCLib.Common.Logging.LogLevel.Error);
                throw new Exception("Ошибка удаления резервирования записи в ЕГИС: " + ex.Message);
            }
            finally
            {
                PriteTra.Common.SecurityManager.BypassSecurity = false;
            }
        }

        /// <summary>
        /// Sends the resource's schedule rules for the given work schedule ids to EGIS, using the
        /// LPU login from settings.
        /// </summary>
        private void UpdateObmerexRules(RESOURCE res, Guid[] wsids, AKUZ.Entities.LPU_SETTINGS lpuSettings)
        {
            PriteTra.Common.SecurityManager.BypassSecurity = true;

            try
            {
                string obmerexIntegrationAccount = null;
                string obmerexIntegrationPassword = null;

                if (!lpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out obmerexIntegrationAccount) || !lpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out obmerexIntegrationPassword)
                || string.IsNullOrEmpty(obmerexIntegrationAccount) || string.IsNullOrEmpty(obmerexIntegrationPassword))
                {
                    throw new Exception("Не указаны настройки доступа ПГУ");
                }

                OBMEREXServiceProcess.ObmerexToken token = new OBMEREXServiceProcess.ObmerexToken(obmerexIntegrationAccount, obmerexIntegrationPassword);

                // Any error is rethrown below with the schedule-update prefix.
                OBMEREXIntegrationHandler.UpdateRules(res, wsids, token);
            }
            catch (Exception ex)
            {
                if (RegistrationEntryHolder.UsePeltaNowitch.Enabled)
                    TraceWrapper.WriteLine(ex.ToString(), "ObmerexService", VCLib.Common.Logging.LogLevel.Error);
                throw new Exception("Ошибка обновления расписания в ЕГИС: " + ex.Message);
            }
            finally
            {
                PriteTra.Common.SecurityManager.BypassSecurity = false;
            }
        }

        /// <summary>
        /// Deletes the EGIS rule for the resource and working date of one schedule item.
        /// </summary>
        private void DeleteObmerexRules(WORK_SCHEDULE_ITEM wsi, AKUZ.Entities.LPU_SETTINGS lpuSettings)
        {
            PriteTra.Common.SecurityManager.BypassSecurity = true;

            try
            {
                string obmerexIntegrationAccount = null;
                string obmerexIntegrationPassword = null;

                if (!lpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out obmerexIntegrationAccount) || !lpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out obmerexIntegrationPassword)
                || string.IsNullOrEmpty(obmerexIntegrationAccount) || string.IsNullOrEmpty(obmerexIntegrationPassword))
                {
                    throw new Exception("Не указаны настройки доступа ПГУ");
                }

                OBMEREXServiceProcess.ObmerexToken token = new OBMEREXServiceProcess.ObmerexToken(obmerexIntegrationAccount, obmerexIntegrationPassword);

                // Fetches the resource's external id and the work date together, because both are
                // passed to the delete request.
                wsi.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaFerResourceID));
                wsi.FetchAttributes.Add(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate);
                wsi.Fetch(false);

                if (wsi.WorkSchedule.Resource.FerResourceID == null)
                    throw new Exception("Ошибка резервирования записи в ЕГИС: Не установлены настройки ресурса");

                // The rule is identified by the resource's external id and the date of the item.
                OBMEREXIntegrationHandler.DeleteRuleRequest(new OBMEREXIntegrationHandler.SessionInfo(), token, wsi.WorkSchedule.Resource.FerResourceID.Value, wsi.WorkDate.Value);
            }
            catch (Exception ex)
            {
                if (RegistrationEntryHolder.UsePeltaNowitch.Enabled)
                    TraceWrapper.WriteLine(ex.ToString(), "ObmerexService", VCLib.Common.Logging.LogLevel.Error);
                throw new Exception("Ошибка удаления расписания в ЕГИС: " + ex.Message);
            }
            finally
            {
                PriteTra.Common.SecurityManager.BypassSecurity = false;
            }
        }

        /// <summary>
        /// Updates all schedule rules of one resource and puts the handler's error flag in the
        /// process output. The caller supplies the token, so the settings are not read here.
        /// </summary>
        private void UpdateRules(VCLib.Common.Process process, ProcessOutput processOutput, BRANCH branch, RESOURCE resource, OBMEREXServiceProcess.ObmerexToken token)
        {
            process.SetProcesStatus(0, "Выполение запроса к базе данных. Это может занять несколько минут. Пожалуйста, подождите...");

            int[] res = new int[] { resource.ResourceID.Value };
            // Locks the resource id through the shared table, so another call that covers the same
            // resource waits until this one finishes.
            WaitOne(res, "UpdateRules", process.Guid);

            try
            {
                bool hasErrors;
                // Passes null for the schedule ids, so the handler receives no id filter for this
                // resource.
                OBMEREXIntegrationHandler.UpdateRules(process, resource, null, new OBMEREXIntegrationHandler.SessionInfo(), token, out hasErrors);

                // The process output is the boolean hasErrors, not an exception.
                processOutput[process] = hasErrors;
            }
            finally
            {
                // Releases the lock even when the update throws.
                Set(res);
            }
        }
        #endregion
    }

    /// <summary>
    /// Array comparer for the lock table that treats two arrays as equal when they share any
    /// element.
    /// </summary>
    public class ListComparer<T> : IEqualityComparer<T[]>
    {
        /// <summary>
        /// Returns true on the first common element. For example, {1,2} and {2,3} are equal, {1}
        /// and {3} are not, and an empty array is never equal to anything.
        /// </summary>
        public bool Equals(T[] x, T[] y)
        {
            foreach (var tx in x)
            {
                foreach (var ty in y)
                {
                    if (tx.Equals(ty)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A constant hash puts all keys in one bucket, so every lookup calls Equals against each
        /// key; that is what makes overlap matching work.
        /// </summary>
        public int GetHashCode(T[] obj)
        {
            return 0;
        }
    }

        /// <summary>
        /// Quota rules of one LPU, grouped by the level they apply to: resource, division,
        /// speciality, branch and main LPU.
        /// </summary>
        internal class LpuQuotaRule
        {
            /// <summary>
            /// Locker keyed by Guid and shared by all instances.
            /// </summary>
            static Locker<Guid> locker = new Locker<Guid>();

            internal Guid LpuID;
            /// <summary>
            /// Resources are keyed by their int id; the other levels are keyed by Guid.
            /// </summary>
            internal SortedList<Int32, List<QuotaRule>> Resources = new SortedList<int, List<QuotaRule>>();
            internal SortedList<Guid, List<QuotaRule>> Divisions = new SortedList<Guid, List<QuotaRule>>();
            internal SortedList<Guid, List<QuotaRule>> Specialities = new SortedList<Guid, List<QuotaRule>>();
            internal SortedList<Guid, List<QuotaRule>> Branches = new SortedList<Guid, List<QuotaRule>>();
            internal SortedList<Guid, List<QuotaRule>> LpuMains = new SortedList<Guid, List<QuotaRule>>();
        }
}
