/*
 * Runs automatic schedule generation at configured times of day. On start, CollectionTimeSchedules
 * queries the SCHEDULE_AUTOGENERATION rows due today and groups them by hour and minute into
 * MomentsRunAutogen. The RunCreatSchedulersThread loop then sleeps until the earliest moment,
 * generates tickets for each resource in every group whose time has passed, and removes those
 * groups. Each row gets back either its last generation time or an error text, all saved by one
 * chained update process. Inserts, updates or deletes of these rows, except the holder's own
 * updates, trigger a component refresh, and the loop also queues one when the date changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Common.Logging;
using PriteTra.Processes.LowLevel;
using VCLib.Extensions.BaseObject;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Threading;
using VCLib.SDProcessing;
using AKUZ.Entities;
// ReSharper disable PossibleInvalidOperationException

namespace AKUZ.Server.Holders;

internal class ScheduleAutoGenHolder : HolderBase
{
    public static readonly ComponentKey Key = new("AKUZ", "ScheduleAutoGenHolder");

    /// <summary>
    /// Sorted by time of day, so Keys[0] is the next moment to run; CollectionTimeSchedules fills
    /// it and the loop thread consumes it.
    /// </summary>
    private SortedList<TimeSpan, List<StructForGenSchedule>> MomentsRunAutogen = new();
    private readonly RunCreatSchedulersThread QueueThreadAutoGen;

    /// <summary>
    /// One generation job: the resource, the row's primary key used to reload the row, and the date
    /// range passed to GenerateTicketsProcess.
    /// </summary>
    struct StructForGenSchedule
    {
        public BaseObject Resource;
        public object ScheduleAutogenerationID;
        public DateTime BeginDate;
        public DateTime EndDate;

        public StructForGenSchedule(BaseObject resource, object scheduleAutogenerationID, DateTime beginDate,
            DateTime endDate)
        {
            this.Resource = resource;
            this.ScheduleAutogenerationID = scheduleAutogenerationID;
            this.BeginDate = beginDate;
            this.EndDate = endDate;
        }
    }
    
    public ScheduleAutoGenHolder()
    {
        Description = "Холдер расписания автозапуска формирования расписаний";
        QueueThreadAutoGen = new RunCreatSchedulersThread(this);
    }

    public override IList<ComponentKey> GetReferences()
    {
        var r = base.GetReferences();
        r.Add(ObjectDescriptionHolder.Key);
        r.Add(ParametersHolder.Key);
        r.Add(RegistrationEntryHolder.Key);
        return r;
    }

    public override Dictionary<string, SafeLoopThread> GetThreads()
    {
        var r = base.GetThreads();
        r.Add(QueueThreadAutoGen.ThreadName, QueueThreadAutoGen);
        return r;
    }

    protected override void OnStart(Dictionary<string, object?>? data)
    {
        base.OnStart(data);
        // The moment list is filled before the thread starts, so the first Loop already sees it.
        CollectionTimeSchedules();
        QueueThreadAutoGen.Start();
    }

    protected override void OnStop()
    {
        base.OnStop();
    }

    public override List<ProcessKey> GetNotifyKeys()
    {
        var r = base.GetNotifyKeys();
        // These keys route every insert, update and delete of autogeneration rows to Notify.
        r.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.SCHEDULE_AUTOGENERATION"));
        r.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.SCHEDULE_AUTOGENERATION"));
        r.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.SCHEDULE_AUTOGENERATION"));
        return r;
    }

    public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
    {
        // Refreshes at most once per head process after commit. The OnceRefresh flag on the head
        // makes later notifications in the same chain skip, and updates from
        // ProcessGenerateSchedule carry not_refresh, so the holder's own bookkeeping never
        // triggers a refresh.
        if (stage == NotifyStage.AfterCommit)
            if (process.GetParameterValue("not_refresh") is null &&
                process.GetHeadProcess().GetParameterValue("OnceRefresh") is null)
            {
                CI.Refresh();
                process.GetHeadProcess().SetParameterValue("OnceRefresh", "OnceRefresh");
            }
    }

    /// <summary>
    /// Selects the rows due today and rebuilds MomentsRunAutogen. Example: rows at 08:00, 08:00 and
    /// 14:30 give two keys, 08:00 with two jobs and 14:30 with one.
    /// </summary>
    private void CollectionTimeSchedules()
    {
        var from = LocalConfiguration.GetDateTime();
        var query = new Query("AKUZ.SCHEDULE_AUTOGENERATION");
        query.ReturnAttributes.Add(SCHEDULE_AUTOGENERATION.sipResource);
        query.ReturnAttributes.Add(SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration);
        query.ReturnAttributes.Add(SCHEDULE_AUTOGENERATION.siaAutoGenDeys);

        var criteria = new Criteria();
        // Keeps only rows whose weekday choice equals today's DayOfWeek number, where Sunday is 0.
        criteria.Add(new Criterion(
            new Path(SCHEDULE_AUTOGENERATION.sichAutoGenWeekDay),
            new ChoiceOperand((int)from.DayOfWeek, "AKUZ.SCHEDULE_AUTOGENERATION", "AutoGenWeekDay")));


        // A row also qualifies if it was last generated before today, or if its time of day,
        // placed on today's date, is still ahead of now.
        var criteria2 = new Criteria(ConditionType.Or);
        criteria.Add(criteria2);
        criteria2.Add(new Criterion(new Path(SCHEDULE_AUTOGENERATION.siaLastDateGenSchedule), new ConstOperand(from.Date),
            CriterionOperator.Less)); // LastDateGenSchedule < today
        // Builds today's date plus the hour and minute of TimeAutoGeneration, dropping seconds.
        // Example: a time of 14:30 at 10:00 gives today 14:30, which is later than now, so the row
        // is kept.
        criteria2.Add(new Criterion(
            new DateAdd(DatePartEnum.Minute,
                new DatePart(DatePartEnum.Minute,
                    SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration), // trunc (TimeAutoGeneration)
                new DateAdd(DatePartEnum.Hour,
                    new DatePart(DatePartEnum.Hour, SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration),
                    new ConstOperand(from.Date))),
            new ConstOperand(from), CriterionOperator.Greater)); // >  time of now

        // The resource must have at least one AKUZ.RESOURCE_SCHEDULE child.
        var criterion = new CriterionChildExists();
        criterion.Path = new Path(SCHEDULE_AUTOGENERATION.sipResource, RESOURCE.sicResourceSchedules);
        criterion.EntityName = "AKUZ.RESOURCE_SCHEDULE";
        criteria.Add(criterion);
        criteria.Add(new Criterion(new Path(SCHEDULE_AUTOGENERATION.siaAutoGenDeys), new ConstOperand(0),
            CriterionOperator.Greater)); // AutoGenDeys > 0

        // criteriaLPU is the same object as criteria, so this group joins the conditions above:
        // the resource's LPU_MAIN has no removal date, or its removal date is today or later.
        var criteriaLPU = criteria;
        criteriaLPU.Add(new Criteria(ConditionType.Or)
        {
    
                new Criterion(
                    new Path(SCHEDULE_AUTOGENERATION.sipResource, 
                        RESOURCE.sipDivision, 
                        DIVISION.sipBranch, 
                        BRANCH.sipLpuMain, 
                        LPU_MAIN.siaDateRemove 
                    ),
                    new ConstOperand(null)),

                new Criterion(
                    new Path(SCHEDULE_AUTOGENERATION.sipResource, 
                        RESOURCE.sipDivision, 
                        DIVISION.sipBranch, 
                        BRANCH.sipLpuMain, 
                        LPU_MAIN.siaDateRemove 
                    ),
                    new ConstOperand(from.Date), 
                    CriterionOperator.GreaterOrEqual)

            }
        );

        query.Condition = criteria;
        var r = query.Run();
        // qr and r are the same list, so the sort below also orders the loop over r.
        var qr = r;
        LexemList lx = new();
        lx.Add(new DatePart(DatePartEnum.Hour, SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration));
        lx.Add(new DatePart(DatePartEnum.Minute, SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration));
        // Sorting by hour, then minute, puts equal times next to each other, which the grouping
        // below depends on.
        qr.Sort(lx);

        MomentsRunAutogen.Clear();
        var old = TimeSpan.MinValue;
        // Consecutive rows with the same hour and minute share one list. Because the rows are
        // sorted, each time forms a single run and Add never meets a duplicate key.
        List<StructForGenSchedule> l = null;
        foreach (SCHEDULE_AUTOGENERATION q in r)
        {
            var m = new TimeSpan(q.TimeAutoGeneration.Value.Hour, q.TimeAutoGeneration.Value.Minute, 0);
            if (old != m)
            {
                l = new List<StructForGenSchedule>();
                MomentsRunAutogen.Add(m, l);
                old = m;
            }

            // Each job covers today to today plus AutoGenDeys days; an AutoGenDeys of 7 ends seven
            // days after today's date.
            l.Add(new StructForGenSchedule(q.Resource.GetTheSame(),
                q.PrimaryKey,
                from.Date,
                from.Date.AddDays(q.AutoGenDeys.Value)));
        }
    }

    private class RunCreatSchedulersThread : SafeLoopThread
    {
        private ScheduleAutoGenHolder _holder;
        /// <summary>
        /// Date the loop last saw; a later date triggers the daily refresh.
        /// </summary>
        private DateTime? start = null;
        public RunCreatSchedulersThread(ScheduleAutoGenHolder hoder) : base("RunCreatSchedulrsThread")
        {
            _holder = hoder;
        }

        protected override bool Loop(out TimeSpan timeout)
        {
            SecurityManager.BypassSecurity = true; // Контекст безопасности не меняется в потоке и может вызывать проблемы, поэтому установим
            try
            {
                var from = LocalConfiguration.GetDateTime();
                // The first pass only records today's date and falls through to run any due
                // moments.
                if (start is null)
                {
                    start = from.Date;
                }
                else if (from.Date > start.Value) // обновление каждые сутки
                {
                    // On a new day the loop returns without running moments and comes back in an
                    // hour.
                    start = from.Date;
                    timeout = TimeSpan.FromHours(1);
                    ThreadPool.QueueUserWorkItem(RefreshHolder); // Переобновим холдер, @Hotfix 75465
                    return true;
                }

                // Runs every group whose time is strictly before the current hour and minute.
                // Example: at 09:30 with keys 09:00, 09:30 and 10:15, only 09:00 runs, and 09:30
                // waits until 09:31.
                while (_holder.MomentsRunAutogen.Count > 0 &&
                       (_holder.MomentsRunAutogen.Keys[0] - new TimeSpan(from.Hour, from.Minute, 0)) < TimeSpan.Zero)
                {
                    var LstrgSchedules = new List<StructForGenSchedule>();
                    // The group is copied here and removed only after processing, so an exception
                    // that reaches the catch below leaves it at Keys[0] for the next attempt.
                    LstrgSchedules.AddRange(_holder.MomentsRunAutogen.Values[0]);
                    using (new ApartmentContext(true))
                        ProcessGenerateSchedule(LstrgSchedules);
                    _holder.MomentsRunAutogen.RemoveAt(0);
                    // A stop request ends the batch, and the remaining groups stay in the list.
                    if (!Started)
                        break;
                }

                // With nothing left, waits until midnight: at 22:15, 24:00 minus 22:15 gives 1 h
                // 45 min.
                var timeout2 = _holder.MomentsRunAutogen.Count > 0
                    ? _holder.MomentsRunAutogen.Keys[0]
                    : new TimeSpan(24, 0, 0);
                var delta = timeout2 - new TimeSpan(from.Hour, from.Minute,
                    0);
                // A due time equal to the current minute gives zero, so Loop is called again
                // without delay.
                timeout = delta > TimeSpan.Zero ? delta : TimeSpan.Zero;
            }
            catch (Exception e)
            {
                // After an error the loop tries again in 30 seconds.
                timeout = TimeSpan.FromSeconds(30);
                TraceWrapper.WriteLine(e.ToString(), nameof(ScheduleAutoGenHolder), LogLevel.Info);
            }
            finally
            {
                // Cleared even after an error, so the flag does not stay set on this thread.
                SecurityManager.BypassSecurity = false;
            }

            return true;
        }

        /// <summary>
        /// Runs on a thread pool thread, so it sets and clears the security bypass itself.
        /// </summary>
        private void RefreshHolder(object? state)
        {
            SecurityManager.BypassSecurity = true;
            try
            {
                _holder.CI.Refresh();
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString(), nameof(ScheduleAutoGenHolder), LogLevel.Info);
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }
        }

        /// <summary>
        ///     Метод осуществляющий создание расписания
        /// </summary>
        /// <param name="listRS">Итератор содержащий информацию о ресурсах, времени и дне генерации расписания</param>
        private void ProcessGenerateSchedule(List<StructForGenSchedule> listRS)
        {
            try
            {
                // Head of the chain of update processes; later updates are added to it so all rows
                // are saved by a single Run at the end.
                Process? lastProcess = null;
                foreach (var item in listRS)
                {
                    // Reloaded by primary key so the outcome can be recorded on the row.
                    var ScheduleAutogenerationObject = (SCHEDULE_AUTOGENERATION)
                        BaseObject.GetInstance("AKUZ.SCHEDULE_AUTOGENERATION", item.ScheduleAutogenerationID);

                    Process? updateProcess;
                    try
                    {
                        var pr = new Process("GenerateTicketsProcess");
                        pr.SetParameterValue("Resource", item.Resource);
                        pr.SetParameterValue("FromDate", item.BeginDate);
                        pr.SetParameterValue("ToDate", item.EndDate);

                        // When the output for pr is a Dictionary<Guid, ENTRY_BASE.EntryInfo>, it
                        // is saved by a RegistrationEntries process with GroupSave set.
                        ProcessOutput p = pr.Run();

                        if (p is not null)
                        {
                            var del = p[pr] as Dictionary<Guid, ENTRY_BASE.EntryInfo>;
                            if (del is not null)
                            {
                                var process = new Process("RegistrationEntries", del);
                                process.SetParameterValue("GroupSave", true);
                                process.Run();
                            }
                        }

                        // Success records the current time and clears any earlier error text; on
                        // failure the catch stores the exception text and the last date is left as
                        // it was.
                        ScheduleAutogenerationObject.LastDateGenSchedule.Value = DateTime.Now;
                        ScheduleAutogenerationObject.ErrorText.IsNull = true;
             
                    }
                    catch (Exception e)
                    {
                        TraceWrapper.WriteLine(
                            $"Ресурс:{item.Resource.PrimaryKey}, ошибка: {e}", nameof(ScheduleAutoGenHolder), LogLevel.Info);
                        ScheduleAutogenerationObject.ErrorText.Value = e.ToString();
                    }

                    updateProcess = KernelUpdateProcess.Create(ScheduleAutogenerationObject);
                    // not_refresh keeps Notify from refreshing the component when this update
                    // commits.
                    updateProcess.SetParameterValue("not_refresh",
                        true);
                    if (lastProcess is null)
                    {
                        lastProcess = updateProcess;
                    }
                    else
                    {
                        lastProcess.Add(updateProcess);
                    }
                    // After a stop the loop ends early, but the updates collected so far are still
                    // run below.
                    if (!Started)
                    {
                        TraceWrapper.WriteLine("Остановка или обновление холдера в процессе генерации расписания", nameof(ScheduleAutoGenHolder), LogLevel.Info);
                        break;
                    }
                }

                lastProcess?.Run();
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString(), nameof(ScheduleAutoGenHolder), LogLevel.Info);
            }
        }
    }
}
