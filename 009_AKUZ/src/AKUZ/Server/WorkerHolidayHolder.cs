/*
 * Keeps an in-memory cache of holiday periods for each organisation record, reloads it when
 * holidays or transfers are committed, and answers whether a given date is a holiday. FillList
 * builds the cache from three grouped queries: merged organisation-wide intervals, merged
 * per-resource intervals, and a date map of transfers. Notify records, during the Before stage,
 * which organisation IDs a change touches in a set stored on the head process, and after commit it
 * reloads those entries and asks the other active servers to refresh. Readers such as
 * IsExistsHolidays and GetTransfers take the holder-wide reader lock and then a per-organisation
 * lock from a static table, in the same order as the writer. Prepare also serves two
 * process-driven operations on division workday records that query or change the database
 * directly.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Server.Holders;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AKUZ.Entities;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    /// <summary>
    /// Cache keyed by the organisation GUID read from a holiday's LpuMain reference; each value
    /// holds that organisation's intervals and transfers.
    /// </summary>
    public class WorkerHolidayHolder : CachedDataHolder<Guid, WorkerHolidayHolder.LpuHoliday>
    {
        /// <summary>
        /// Set by the constructor, so it points at the most recently constructed instance.
        /// </summary>
        public static WorkerHolidayHolder CurrentHolder;
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "WorkerHolidayHolder");

        /// <summary>
        /// Resolved in Initialize and used after commit to read the list of servers and their
        /// state.
        /// </summary>
        private ComponentInfo _serversHolder;
        private ReaderWriterLockSlim lockSlim = new ReaderWriterLockSlim();

        /// <summary>
        /// A closed date range. Open-ended holidays get End = DateTime.MaxValue from the ISNULL in
        /// FillList's queries.
        /// </summary>
        public class DateInterval: IComparable<DateInterval>
        {
            public DateTime Begin;
            public DateTime End;

            /// <summary>
            /// Orders by Begin only and ignores End. This is what lets List.BinarySearch in Search
            /// locate an interval by its start date.
            /// </summary>
            int IComparable<DateInterval>.CompareTo(DateInterval other)
            {
                return DateTime.Compare(this.Begin, other.Begin);
            }
        }
        public class LpuHoliday
        {
            /// <summary>
            /// Non-overlapping intervals in ascending Begin order, merged from holidays that have
            /// no resource.
            /// </summary>
            public List<DateInterval> Holidays = new List<DateInterval>();
            /// <summary>
            /// Keyed by resource ID, with each list merged in the same way as Holidays.
            /// </summary>
            public Dictionary<int, List<DateInterval>> ResourceHolidays = new Dictionary<int, List<DateInterval>>();
            /// <summary>
            /// Maps a transfer date to the holiday date it replaces, taken from
            /// WORKER_HOLIDAY_TRANSFER rows.
            /// </summary>
            public SortedList<DateTime, DateTime> Transfers = new SortedList<DateTime, DateTime>();
        }

        /// <summary>
        /// Static, so it is shared by all instances. It has one reader-writer lock per organisation
        /// ID, created on first use. Access to the list itself is guarded by lock(Locks).
        /// </summary>
        private static SortedList<Guid, ReaderWriterLockSlim> Locks = new SortedList<Guid, ReaderWriterLockSlim>();

        public WorkerHolidayHolder()
        {

            Description = "";
            CurrentHolder = this;

        }

        /// <summary>
        /// Resolves the servers holder here so that Notify does not have to look it up on each
        /// commit.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _serversHolder = info.Provider.GetComponentInfo(ServersHolder.Key);
        }
        /// <summary>
        /// Declares the description and parameters holders as dependencies in addition to the base
        /// references.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var l = base.GetReferences();
            l.Add(ObjectDescriptionHolder.Key);
            l.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return l;
        }

        /// <summary>
        /// Subscribes to insert, update and delete of both holiday and transfer entities, so that
        /// any such commit goes through Notify.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> l = base.GetNotifyKeys();
            l.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.WORKER_HOLIDAY"));
            l.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.WORKER_HOLIDAY"));
            l.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.WORKER_HOLIDAY"));
            l.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.WORKER_HOLIDAY_TRANSFER"));
            l.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.WORKER_HOLIDAY_TRANSFER"));
            l.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.WORKER_HOLIDAY_TRANSFER"));
            return l;
        }
        /// <summary>
        /// The three operations that Prepare dispatches on by process name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> l = base.GetProcessKeys();
            l.Add(new ProcessKey("GetDivisionDays", "AKUZ.DIVISION"));
            l.Add(new ProcessKey("ProcessDivisionWorkday"));
            l.Add(new ProcessKey("IsExistsHolidays"));
            return l;
        }

        /// <summary>
        /// Loads every organisation at once: FillList(null) adds no organisation filter.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);

            SetInnerHashtable(data, FillList(null));
        }

        /// <summary>
        /// Works in two phases. Before stage collects the affected organisation IDs while the
        /// object is still loaded, and AfterCommit rebuilds only those cache entries.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                // Any object that is not a WORKER_HOLIDAY is cast to WORKER_HOLIDAY_TRANSFER
                // below. GetNotifyKeys only registers these two entities.
                if (process.Object is WORKER_HOLIDAY holiday)
                {
                    
                    // Type 3 records, which GetDivisionDays and ProcessDivisionWorkday treat as
                    // division workdays, are not recorded here. A commit that changes only such
                    // records leaves the set empty and triggers no reload.
                    if (!holiday.HolidayType.HasValue || holiday.HolidayType.IsNull || holiday.HolidayType.Value != 3)
                    {
                        
                        holiday.FetchAttributes = new PathsCollection(WORKER_HOLIDAY.sipLpuMain);
                        holiday.Fetch();
                        // Adds the ID to the head process's set, so several nested changes under
                        // one head process reload each organisation once.
                        SetLpuInfoToProcess(process, holiday.LpuMain.LpuID.Value);
                   
                    }

                }
                else
                {
                    
                    // For a transfer, the organisation is reached through its holiday, so that
                    // two-step path is fetched before it is read.
                    var transfer = (WORKER_HOLIDAY_TRANSFER)process.Object;
                    transfer.FetchAttributes = new PathsCollection(
                        new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipLpuMain));
                    transfer.Fetch();
                    SetLpuInfoToProcess(process, transfer.WorkerHoliday.LpuMain.LpuID.Value);
                                        
                }
            }
            else if (stage == NotifyStage.AfterCommit)
            {
                // Null when no change in this head process was recorded by the Before stage. In
                // that case nothing is reloaded or broadcast.
                var ids = GetLpuInfoFromProcess(process);

                if (ids != null)
                {
                    using (new BypassSecuritySection())
                    {
                        // Lock order is the holder-wide writer lock first, then the
                        // per-organisation lock. IsExistsHolidays and GetTransfers take them in
                        // the same order.
                        AcquireWriterLock();

                        try
                        {
                            foreach (var id in ids)
                            {
                                // The query runs before the per-organisation write lock is taken,
                                // so readers of that organisation are blocked only while the entry
                                // is swapped.
                                var list = FillList(id);
                                EnterWriteLock(id);

                                try
                                {
                                    // The entry is removed first so that an organisation whose
                                    // holidays no longer match FillList's filters drops out of the
                                    // cache instead of keeping stale data.
                                    innerHashtable.Remove(id);

                                    foreach (var item in list)
                                    {
                                        innerHashtable[item.Key] = item.Value;
                                    }
                                }
                                finally
                                {
                                    ExitWriteLock(id);
                                }
                            }
                        }
                        finally
                        {
                            ReleaseWriterLock();
                        }
                    }

                    // Clears the recorded set on the head process, so a later commit in the same
                    // head process starts from an empty set.
                    process.GetHeadProcess().SetDataValue("{3A17F336-7657-46c7-BC71-A5FAAA014F2A}", null);

                    var servers = _serversHolder.Get<ServersHolder>();

                    // The broadcast runs on the thread pool so the committing process does not
                    // wait for other servers. It gets the current server list as its state
                    // argument.
                    if (servers.CI.State == PriteTra.ExecutionState.NotStarted)
                    {
                        ThreadPool.QueueUserWorkItem(SendToServers, servers.GetValues());
                    }
                }
            }
        }

        /// <summary>
        /// Runs ChangeServerHolderState with State "Refresh" and this holder's key for each active
        /// server other than the local one.
        /// </summary>
        private void SendToServers(object stateInfo)
        {
            // The bypass flag is set for the duration of the loop and reset in finally, even when
            // a cast or query throws.
            SecurityManager.BypassSecurity = true;

            try
            {
                foreach (SERVERS server in (SERVERS[])stateInfo)
                {
                    if (server.Active.Value)
                    {
                        // Skips the local server, whose cache Notify has already rebuilt.
                        if (!server.ServerID.Value.Equals(VCLib.Server.BaseConfiguration.ServerID))
                        {
                            try
                            {
                                Process p = new Process("ChangeServerHolderState");
                                p.SetParameterValue("ServerId", server.ServerID.Value);
                                p.SetParameterValue("HolderName", CI.Key);
                                p.SetParameterValue("State", "Refresh");
                                p.Run();
                            }
                            catch (Exception ex)
                            {
                                // A failure for one server is logged as a warning and the loop
                                // continues with the next server.
                                TraceWrapper.WriteLine($"Обновление сервера {server.ServerID.Value}: {ex}", "WorkerHolidayHolder", LogLevel.Warning);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "WorkerHolidayHolder", LogLevel.Warning);
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }

        }

        /// <summary>
        /// Dispatches on process name. An unknown name does nothing.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetDivisionDays")
            {
                GetDivisionDays(process, processOutput, (DIVISION)process.Object);
            }
            else if (process.Name == "ProcessDivisionWorkday")
            {
                ProcessDivisionWorkday(process, processOutput);
            }
            else if (process.Name == "IsExistsHolidays")
            {
                var lpuId = (Guid)process.GetParameterValue("LpuId");
                var resourceID = (int?)process.GetParameterValue("ResourceID");

                // "Dates" may be a single DateTime or a sequence. Either way the output is a
                // date-to-bool dictionary, so callers handle one result shape.
                var date = process.GetParameterValue("Dates");

                switch (date)
                {
                    case DateTime modify:

                        processOutput[process] = new Dictionary<DateTime, bool> { { modify, IsExistsHolidays(lpuId, resourceID, modify) } };
                        break;

                    case IEnumerable<DateTime> dateList:

                        processOutput[process] = IsExistsHolidays(lpuId, resourceID, dateList);
                        break;

                    default:
                        throw new ArgumentException($"Передан неизвестный тип {date.GetType()}");
                }
            }
        }

        /// <summary>
        /// Fills three outputs: lpu_holidays and lpu_workdays from type 2 transfers of the
        /// division's organisation, and div_workdays from type 3 records of the division itself.
        /// </summary>
        private void GetDivisionDays(Process process, ProcessOutput processOutput, DIVISION division)
        {
            if (division == null)
                throw new ArgumentNullException("division");
            var year = process.GetParameterValue("year");
            var start = process.GetParameterValue("start");
            var end = process.GetParameterValue("end");
            var lpuHolidays = new List<DateTime>();
            // The lists are placed in processOutput before they are filled, so the output holds
            // the same instances that the loops below add to.
            processOutput["lpu_holidays"] = lpuHolidays;
            var lpuWorkdays = new List<DateTime>();
            processOutput["lpu_workdays"] = lpuWorkdays;

            var divWorkdays = new Dictionary<DateTime, Guid>();
            processOutput["div_workdays"] = divWorkdays;

            QueryValue q = new QueryValue();
            q.EntityName = "AKUZ.WORKER_HOLIDAY_TRANSFER";

            Criteria wc = new Criteria();

            // "year" takes precedence over start/end. Start and end must both be given, otherwise
            // the process is aborted.
            if (year != null)
                wc.Add(new Criterion(new DatePart(DatePartEnum.Year, new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.siaBeginDate)), new ConstOperand(year)));
            else if (start != null && end != null)
                wc.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.siaHolidayDate), new ConstOperand(new DateTime[] { (DateTime)start, (DateTime)end }), CriterionOperator.Between));
            else
                process.Abort($"Не указаны обязательные параметры процесса.");

            // Restricts transfers to the division's branch organisation and to holidays without a
            // resource.
            wc.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipLpuMain), new ConstOperand(division.Branch.LpuMain.PrimaryKey)));
            wc.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipResource), new ConstOperand(null)));
            wc.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sichHolidayType), new ConstOperand(2)));

            q.Condition = wc;

            LexemList paths = new LexemList();
            paths.Add(WORKER_HOLIDAY_TRANSFER.siaHolidayDate);
            paths.Add(WORKER_HOLIDAY_TRANSFER.siaTransferDate);
            q.Value = paths;

            // Column 0 is the holiday date and always becomes a holiday. Column 1, the transfer
            // date, is optional and is added as a workday only when present.
            foreach (object[] rv in q.Run())
            {
                lpuHolidays.Add((DateTime)rv[0]);

                if (rv[1] != null)
                    lpuWorkdays.Add((DateTime)rv[1]);
            }

            q = new QueryValue();
            q.EntityName = "AKUZ.WORKER_HOLIDAY";

            wc = new Criteria();

            // Here year filters on BeginDate directly, and start/end bound BeginDate rather than a
            // transfer date.
            if (year != null)
                wc.Add(new Criterion(new DatePart(DatePartEnum.Year, WORKER_HOLIDAY.siaBeginDate), new ConstOperand(year)));
            else
                wc.Add(new Criterion(new Path(WORKER_HOLIDAY.siaBeginDate), new ConstOperand(new DateTime[] { (DateTime)start, (DateTime)end }), CriterionOperator.Between));

            wc.Add(new Criterion(new Path(WORKER_HOLIDAY.sipDivision), new ConstOperand(division.PrimaryKey)));
            wc.Add(new Criterion(new Path(WORKER_HOLIDAY.sichHolidayType), new ConstOperand(3)));

            q.Condition = wc;

            paths = new LexemList();
            paths.Add(WORKER_HOLIDAY.siaBeginDate);
            paths.Add(WORKER_HOLIDAY.siaWorkerHolidayID);
            q.Value = paths;

            foreach (object[] rv in q.Run())
            {
                // Dictionary.Add requires each begin date to appear only once.
                // ProcessDivisionWorkday action 1 reuses an existing record for a date instead of
                // inserting a second one.
                divWorkdays.Add((DateTime)rv[0], (Guid)rv[1]);
            }
        }

        /// <summary>
        /// Action 1 finds or creates the type 3 record for a division and date and returns its
        /// "id". Action 2 deletes one by "id" and reports "result".
        /// </summary>
        private void ProcessDivisionWorkday(Process process, ProcessOutput processOutput)
        {
            // The holder-wide writer lock is held for the whole operation, so the
            // lookup-then-insert of action 1 cannot interleave with another caller that takes the
            // holder lock.
            AcquireWriterLock();

            try
            {
                Guid divId = (Guid)process.GetParameterValue("div");
                int action = (int)process.GetParameterValue("action");

                // Action 1 requires "start". The match is on an exact BeginDate equal to start.
                if (action == 1)
                {
                    DateTime start = (DateTime)process.GetParameterValue("start");

                    QueryValue q = new QueryValue();
                    q.Top = 1;
                    q.EntityName = "AKUZ.WORKER_HOLIDAY";

                    Criteria c = new Criteria()
                    {
                        new Criterion(new Path(WORKER_HOLIDAY.siaBeginDate), new ConstOperand(start)),
                        new Criterion(new Path(WORKER_HOLIDAY.sipDivision), new ConstOperand(divId)),
                        new Criterion(new Path(WORKER_HOLIDAY.sichHolidayType), new ConstOperand(3))
                    };

                    q.Condition = c;

                    LexemList paths = new LexemList();
                    paths.Add(WORKER_HOLIDAY.siaWorkerHolidayID);
                    q.Value = paths;

                    QueryValueResult result = q.Run();

                    // An existing record is returned unchanged, so repeated calls for the same
                    // date yield the same ID.
                    if (result.Count > 0)
                    {
                        processOutput["id"] = (Guid)result[0, 0];
                    }
                    else
                    {
                        // A new record is a one-day period (BeginDate = EndDate = start) tied to
                        // the division, with the local configuration's organisation.
                        WORKER_HOLIDAY h = (WORKER_HOLIDAY)BaseObject.GetInstance("AKUZ.WORKER_HOLIDAY", true);

                        h.LpuMain = AKUZ.Entities.LocalConfiguration.LpuMain.GetTheSame(h.Apartment);
                        h.BeginDate.Value = start;
                        h.EndDate.Value = start;
                        h.Division = (DIVISION)BaseObject.GetInstance("AKUZ.DIVISION", divId);
                        h.HolidayType.Value = 3;
                        KernelInsertProcess.Create(h).Run();

                        processOutput["id"] = h.WorkerHolidayID.Value;
                    }
                }
                else if (action == 2)
                {
                    Guid id = (Guid)process.GetParameterValue("id");

                    Query q = new Query("AKUZ.WORKER_HOLIDAY", new Criterion(WORKER_HOLIDAY.siaWorkerHolidayID, new ConstOperand(id)));
                    q.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sichHolidayType));
                    q.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sipDivision));
                    q.Top = 1;

                    QueryResult result = q.Run();
                    if (result.Count > 0)
                    {
                        WORKER_HOLIDAY h = (WORKER_HOLIDAY)result[0];

                        // The record is deleted only if it belongs to the given division and is
                        // type 3. Result 0 means deleted, 1 means found but not matching, and 2
                        // means not found.
                        if (h.Division.DivisionID.Value == divId && h.HolidayType.Value == 3)
                        {
                            KernelDeleteProcess.Create(h).Run();
                            processOutput["result"] = 0;
                            return;
                        }
                        else
                        {
                            processOutput["result"] = 1;
                            return;
                        }
                    }
                    else
                    {
                        processOutput["result"] = 2;
                        return;
                    }
                }
                else
                    process.Abort("Неверный вызов операции!");

            }
            finally
            {
                ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Lazily creates the GUID set under a fixed key in the head process's data. Nested
        /// processes therefore share one set, and HashSet collapses repeated IDs.
        /// </summary>
        private static void SetLpuInfoToProcess(Process p, Guid lpuID)
        {
            var headProcess = p.GetHeadProcess();

            var q = headProcess.GetDataValue("{3A17F336-7657-46c7-BC71-A5FAAA014F2A}")
                as HashSet<Guid>;

            if (q == null)
            {
                q = new HashSet<Guid>();
                headProcess.SetDataValue("{3A17F336-7657-46c7-BC71-A5FAAA014F2A}", q);
            }
            
            q.Add(lpuID);
        }

        /// <summary>
        /// Returns null when SetLpuInfoToProcess never ran under this head process.
        /// </summary>
        private static HashSet<Guid> GetLpuInfoFromProcess(Process p)
        {
            var headProcess = p.GetHeadProcess();

            return headProcess.GetDataValue("{3A17F336-7657-46c7-BC71-A5FAAA014F2A}")
                as HashSet<Guid>;
        }

        /// <summary>
        /// Builds the cache for one organisation, or for all of them when lpuID is null. The result
        /// is keyed by organisation GUID, and an organisation appears only if at least one row of
        /// the first two queries matches it.
        /// </summary>
        private static IDictionary<Guid, LpuHoliday> FillList(Guid? lpuID)
        {
            Dictionary<Guid, LpuHoliday> ret = new Dictionary<Guid, LpuHoliday>();
            // The first query reads holidays without a resource, filtered on holiday type 3 with
            // the criterion's third argument set.
            var c = new Criteria()
                            {
                            new Criterion(WORKER_HOLIDAY.sichHolidayType, new ConstOperand(3), true),
                            new Criterion(WORKER_HOLIDAY.sipResource, new ConstOperand(null))
                            };

            // Holidays whose EndDate is seven or more days before today are left out, while
            // open-ended ones are kept. The cutoff is taken when FillList runs.
            var c2 = new Criteria(ConditionType.Or)
                {
                   new Criterion(WORKER_HOLIDAY.siaEndDate, new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date.AddDays(-7)), CriterionOperator.GreaterOrEqual),
                   new Criterion(WORKER_HOLIDAY.siaEndDate, new ConstOperand(null))
                };

            c.Add(c2);


            Criteria wc = c;
            // The optional organisation filter is added to the same Criteria object that is passed
            // to the query as wc.
            if (lpuID != null)
                wc.Add(new Criterion(new Path(WORKER_HOLIDAY.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(lpuID)));

            LexemList paths = new LexemList();
            paths.Add(WORKER_HOLIDAY.sipLpuMain);
            paths.Add(WORKER_HOLIDAY.siaBeginDate);

            // One row per organisation and BeginDate, with the latest end among holidays sharing
            // that start. A missing end counts as DateTime.MaxValue.
            paths.Add(new Maximum(new IsNull(new LexemList { new Path(WORKER_HOLIDAY.siaEndDate), new ConstOperand(DateTime.MaxValue) })));

            QueryValue qv = new QueryValue();
            qv.EntityName = "AKUZ.WORKER_HOLIDAY";
            qv.Condition = wc;
            qv.Value = paths;
            qv.AddLexemToGroupBy(WORKER_HOLIDAY.sipLpuMain);
            qv.AddLexemToGroupBy(WORKER_HOLIDAY.siaBeginDate);

            var qvResult = qv.Run();
            // Sorting by organisation and then by begin date is what makes the single-pass merge
            // below correct.
            qvResult.Sort(new int[] { 0, 1 });

            // begin/end hold the interval being merged. lastId uses Guid.Empty to mean that no row
            // has been seen yet.
            DateTime begin = DateTime.MinValue;
            DateTime end = DateTime.MinValue;
            DateTime rBegin = DateTime.MinValue;
            DateTime rEnd = DateTime.MinValue;
            Guid id = Guid.Empty;
            Guid lastId = Guid.Empty;
            LpuHoliday l = null;

            foreach (object[] row in qvResult)
            {

                id = (Guid)row[0];
                rBegin = (DateTime)row[1];
                rEnd = (DateTime)row[2];

                // On a change of organisation, the pending interval belongs to the previous
                // organisation and is flushed into that organisation's list.
                if (id != lastId && (lastId != Guid.Empty))
                {
                    l = ret[lastId];
                    l.Holidays.Add(new DateInterval() { Begin = begin, End = end });
                }

                // The first row of an organisation starts a fresh pending interval. Its rBegin is
                // never greater than end, so the next branch only extends it.
                if (!ret.TryGetValue(id, out l))
                {
                    l = new LpuHoliday();
                    ret.Add(id, l);
                    begin = rBegin;
                    end = rEnd;
                }

                // Overlapping or touching ranges merge, and a gap starts a new interval. Example:
                // rows [1,3], [2,5], [5,6], [7,8] give [1,6] and [7,8], because 2≤3, 5≤5 and 7>6.
                if (rBegin > end)
                {
                    // отрезок
                    l.Holidays.Add(new DateInterval() { Begin = begin, End = end });
                    begin = rBegin;
                    end = rEnd;
                }
                else
                {
                    if (rEnd > end)
                        end = rEnd;
                }

                lastId = id;
            }


            // After the loop, l is the last organisation's entry and its pending interval still
            // has to be added. An empty result leaves l null and adds nothing.
            if (l != null)
            {
                l.Holidays.Add(new DateInterval() { Begin = begin, End = end });
            }

            begin = DateTime.MinValue;
            end = DateTime.MinValue;
            l = null;

            // The second query uses the same filters, but the resource criterion also has its flag
            // set, and the grouped rows carry a resource column that is read as int.
            var c3 = new Criteria()
                            {
                            new Criterion(WORKER_HOLIDAY.sichHolidayType, new ConstOperand(3), true),
                            new Criterion(WORKER_HOLIDAY.sipResource, new ConstOperand(null), true)
                            };

            var c4 = new Criteria(ConditionType.Or)
                {
                   new Criterion(WORKER_HOLIDAY.siaEndDate, new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date.AddDays(-7)), CriterionOperator.GreaterOrEqual),
                   new Criterion(WORKER_HOLIDAY.siaEndDate, new ConstOperand(null))
                };

            c3.Add(c4);

            c = c3;
            if (lpuID != null)
                c.Add(new Criterion(new Path(WORKER_HOLIDAY.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(lpuID)));

            paths = new LexemList();
            paths.Add(WORKER_HOLIDAY.sipLpuMain);
            paths.Add(WORKER_HOLIDAY.siaBeginDate);
            paths.Add(new Maximum(new IsNull(new LexemList { new Path(WORKER_HOLIDAY.siaEndDate), new ConstOperand(DateTime.MaxValue) })));
            paths.Add(WORKER_HOLIDAY.sipResource);

            qv = new QueryValue();
            qv.EntityName = "AKUZ.WORKER_HOLIDAY";
            qv.Condition = c;
            qv.Value = paths;
            qv.AddLexemToGroupBy(WORKER_HOLIDAY.sipLpuMain);
            qv.AddLexemToGroupBy(WORKER_HOLIDAY.sipResource);
            qv.AddLexemToGroupBy(WORKER_HOLIDAY.siaBeginDate);

            qvResult = qv.Run();
            // Sorted by resource (column 3) and then begin date, not by organisation. Flushing is
            // therefore driven by a change of resource ID.
            qvResult.Sort(new int[] { 3, 1 });

            // int.MinValue marks "no previous resource yet", in the same role that Guid.Empty
            // plays in the first pass.
            int resourceID = int.MinValue;
            int lastResourceID = int.MinValue;

            lastId = Guid.Empty;
            id = Guid.Empty;

            begin = DateTime.MinValue;
            end = DateTime.MinValue;
            rBegin = DateTime.MinValue;
            rEnd = DateTime.MinValue;
            List<DateInterval> lr = null;

            foreach (object[] row in qvResult)
            {
                id = (Guid)row[0];
                rBegin = (DateTime)row[1];
                rEnd = (DateTime)row[2];
                resourceID = (int)row[3];

                // When the resource changes, the pending interval is added to the previous
                // resource's list under the previous row's organisation.
                if (lastResourceID != resourceID && lastResourceID != int.MinValue)
                {
                    l = ret[lastId];
                    lr = l.ResourceHolidays[lastResourceID];
                    lr.Add(new DateInterval() { Begin = begin, End = end });
                }

                if (!ret.TryGetValue(id, out l))
                {
                    l = new LpuHoliday();
                    ret.Add(id, l);
                }

                // A new resource list for an organisation resets begin/end to this row, then the
                // same merge rule as the first pass applies.
                if (!l.ResourceHolidays.TryGetValue(resourceID, out lr))
                {
                    lr = new List<DateInterval>();
                    l.ResourceHolidays.Add(resourceID, lr);
                    begin = rBegin;
                    end = rEnd;

                }

                if (rBegin > end)
                {
                    // отрезок
                    lr.Add(new DateInterval() { Begin = begin, End = end });
                    begin = rBegin;
                    end = rEnd;
                }
                else
                {
                    if (rEnd > end)
                        end = rEnd;
                }

                lastResourceID = resourceID;
                lastId = id;
            }

            // lr is the list of the last row processed, which still holds one pending interval. It
            // is null when there were no rows.
            if (lr != null)
            {
                lr.Add(new DateInterval() { Begin = begin, End = end });
            }
            lr = null;
            // Заполнение переносов перенесенных дежурств
            qv = new QueryValue();
            qv.EntityName = $"AKUZ.WORKER_HOLIDAY_TRANSFER";

            // The third query keeps only transfers whose TransferDate criterion has the flag set,
            // whose holiday has no resource, and whose holiday ends at or after the same seven-day
            // cutoff.
            c3 = new Criteria()
                            {
                            new Criterion(WORKER_HOLIDAY_TRANSFER.siaTransferDate, new ConstOperand(null), true)
                            };

            c3.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.siaEndDate), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date.AddDays(-7)), CriterionOperator.GreaterOrEqual));
            c3.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipResource), new ConstOperand(null)));

            if (lpuID != null)
                c3.Add(new Criterion(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(lpuID)));

            qv.Condition = c3;

            paths = new LexemList();
            paths.Add(new Path(WORKER_HOLIDAY_TRANSFER.sipWorkerHoliday, WORKER_HOLIDAY.sipLpuMain, LPU_MAIN.siaLpuID));
            paths.Add(WORKER_HOLIDAY_TRANSFER.siaTransferDate);
            paths.Add(WORKER_HOLIDAY_TRANSFER.siaHolidayDate);

            qv.Value = paths;

            qvResult = qv.Run();
            // Sorting by organisation lets the loop below look up each organisation's entry once
            // per run of rows.
            qvResult.Sort(new int[] { 0, 1 });

            lastId = Guid.Empty;

            foreach (var rv in qvResult)
            {
                id = (Guid)rv[0];

                // Transfers for an organisation with no holiday entry are skipped. lastId is not
                // updated then, so each of that organisation's rows repeats the lookup and is
                // skipped too.
                if (id != lastId)
                {
                    if (!ret.TryGetValue(id, out l))
                        continue;

                    lastId = id;
                }

                // Keyed by transfer date. If two rows share one, the later row's holiday date
                // overwrites the earlier one.
                l.Transfers[(DateTime)rv[1]] = (DateTime)rv[2];
            }

            return ret;
        }

        /// <summary>
        /// Reports whether search.Begin falls inside any interval. It requires the list to be
        /// sorted by Begin and free of overlaps, which FillList's merge produces.
        /// </summary>
        private bool Search(List<DateInterval> array, DateInterval search)
        {
            // The comparison uses Begin only, so a non-negative index means some interval starts
            // exactly at the searched date.
            int idx = array.BinarySearch(search);

            // End is never earlier than Begin for a merged interval, so an exact start match
            // normally returns true.
            if (idx >= 0)
            {
                if (array[idx].End >= search.Begin)
                    return true;
            }
            else
            {
                // ~idx is the insertion point, and only the interval just before it can contain
                // the date. Example: with [1,5] and [7,8], date 6 gives idx 1 and 5 < 6, so false;
                // date 8 gives idx 2 and 8 ≥ 8, so true.
                idx = ~idx;

                if (idx > 0 && array[idx - 1].End >= search.Begin)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the organisation-wide intervals first and then, if resourceID is given, that
        /// resource's intervals. An organisation missing from the cache gives false.
        /// </summary>
        public bool IsExistsHolidays(Guid lpuID, int? resourceID, DateTime modify)
        {
            // Returns false without consulting the cache unless the holder's state is NotStarted.
            if (CI.State != PriteTra.ExecutionState.NotStarted)
                return false;

            AcquireReaderLock();

            try
            {
                EnterReadLock(lpuID);

                try
                {
                    if (innerHashtable.TryGetValue(lpuID, out var value))
                    {
                        // Only Begin is set. The search needs just the date, which is compared
                        // with interval starts and ends.
                        DateInterval search = new DateInterval() { Begin = modify };

                        if (value.Holidays != null && Search(value.Holidays, search))
                        {
                            return true;
                        }

                        // The resource check runs only when the organisation-wide check found
                        // nothing.
                        if (resourceID != null && value.ResourceHolidays.TryGetValue(resourceID.Value, out var array))
                        {
                            return Search(array, search);
                        }
                    }

                    return false;
                }
                finally
                {
                    ExitReadLock(lpuID);
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Batch form of the single-date check, done under one pair of lock acquisitions. Returns
        /// null when the holder state is not NotStarted.
        /// </summary>
        public Dictionary<DateTime, bool> IsExistsHolidays(Guid lpuID, int? resourceID, IEnumerable<DateTime> modify)
        {
            if (CI.State != PriteTra.ExecutionState.NotStarted)
                return null;

            // Every requested date starts as false, so dates are reported as false when the
            // organisation is missing. ToDictionary throws on duplicate dates in the input.
            var ret = modify.ToDictionary(date => date, value => false);

            AcquireReaderLock();

            try
            {
                EnterReadLock(lpuID);

                try
                {
                    if (innerHashtable.TryGetValue(lpuID, out var value))
                    {
                        // The keys are copied to a list so the loop does not enumerate the
                        // dictionary it writes to.
                        foreach (var modifyDate in ret.Keys.ToList())
                        {
                            DateInterval search = new DateInterval() { Begin = modifyDate };

                            if (value.Holidays != null && Search(value.Holidays, search))
                            {
                                ret[modifyDate] = true;
                            }

                            // The resource intervals are searched only for dates not already
                            // marked by the organisation-wide intervals.
                            if (!ret[modifyDate] && resourceID != null && value.ResourceHolidays.TryGetValue(resourceID.Value, out var array))
                            {
                                ret[modifyDate] = Search(array, search);
                            }
                        }
                    }

                    return ret;
                }
                finally
                {
                    ExitReadLock(lpuID);
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Returns the cached LpuHoliday instance itself, under the holder reader lock only,
        /// without the per-organisation lock.
        /// </summary>
        public LpuHoliday GetValue(Guid lpuID, bool returnNullIfNotFound)
        {
            AcquireReaderLock();
            try
            {

                if (returnNullIfNotFound)
                {
                    LpuHoliday ret;

                    if (innerHashtable.TryGetValue(lpuID, out ret))
                        return ret;

                    return null;
                }
                else
                {
                    // With returnNullIfNotFound false, a missing organisation makes the dictionary
                    // indexer throw KeyNotFoundException.
                    return innerHashtable[lpuID];
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Reads from the LpuHoliday passed in, which is typically obtained from GetValue, and
        /// returns that list itself rather than a copy.
        /// </summary>
        public List<DateInterval> GetResourceHolidays(LpuHoliday lpuHoliday, int resourceId, bool returnNullIfNotFound)
        {
            AcquireReaderLock();

            try
            {
                if (returnNullIfNotFound)
                {
                    List<DateInterval> ret;

                    if (lpuHoliday.ResourceHolidays.TryGetValue(resourceId, out ret))
                        return ret;

                    return null;
                }
                else
                {
                    return lpuHoliday.ResourceHolidays[resourceId];
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Returns a new SortedList copied from the cached transfers, so callers cannot change the
        /// cache. Returns null when the organisation is missing or has no transfers.
        /// </summary>
        public IDictionary<DateTime, DateTime> GetTransfers(Guid lpuID)
        {
            AcquireReaderLock();

            try
            {
                EnterReadLock(lpuID);

                try
                {
                    if (innerHashtable.TryGetValue(lpuID, out var lpuHoliday))
                    {
                        if (lpuHoliday.Transfers.Count > 0)
                            return new SortedList<DateTime, DateTime>(lpuHoliday.Transfers);
                    }

                    return null;
                }
                finally
                {
                    ExitReadLock(lpuID);
                }
            }
            finally
            {
                ReleaseReaderLock();
            }

        }

        /// <summary>
        /// The per-organisation lock is created on demand under lock(Locks), so two threads asking
        /// for a new ID get the same instance.
        /// </summary>
        private void EnterReadLock(Guid id)
        {
            ReaderWriterLockSlim rwls;

            lock (Locks)
            {
                if (!Locks.TryGetValue(id, out rwls))
                {
                    rwls = new ReaderWriterLockSlim();
                    Locks.Add(id, rwls);
                }
            }

            // The wait happens outside lock(Locks), so a blocked reader does not stop other
            // threads from reaching the locks of other organisations.
            rwls.EnterReadLock();
        }

        /// <summary>
        /// Assumes EnterReadLock already created the lock for this id. Reading the dictionary here
        /// is guarded by lock(Locks).
        /// </summary>
        private void ExitReadLock(Guid id)
        {
            ReaderWriterLockSlim rwls;
            lock (Locks)
            {
                rwls = Locks[id];
            }
            rwls.ExitReadLock();
        }

        /// <summary>
        /// Same on-demand creation as EnterReadLock. Notify holds this write lock only while it
        /// replaces one organisation's entries.
        /// </summary>
        private void EnterWriteLock(Guid id)
        {
            ReaderWriterLockSlim rwls;

            lock (Locks)
            {
                if (!Locks.TryGetValue(id, out rwls))
                {
                    rwls = new ReaderWriterLockSlim();
                    Locks.Add(id, rwls);
                }
            }

            rwls.EnterWriteLock();
        }

        /// <summary>
        /// Like ExitReadLock, it expects the lock for this ID to exist, and it must be called on
        /// the thread that entered the write lock.
        /// </summary>
        private void ExitWriteLock(Guid id)
        {
            ReaderWriterLockSlim rwls;
            lock (Locks)
            {
                rwls = Locks[id];
            }
            rwls.ExitWriteLock();
        }
    }
}
