/*
 * Re-checks EMDR_MESSAGE records that are still pending and were sent more than two days ago, asks
 * the matching registry service for their status, and then updates them or queues a fresh
 * re-registration message. On start the holder creates a SendMISDocsToREMDThread. Within a
 * configured hour window, each pass of its Loop resizes a batched thread-pool sender and queries
 * as many due messages as the sender's queue has room for, leaving out IDs already in flight. Pool
 * workers call SenderRun, which hands each message to the holder's RegistrationStatus and then
 * releases its ID from the in-flight set shared with Loop.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

using AKUZ.Common.Processes;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Common.Logging;
using AKUZ.Common;
using AKUZ.Messaging;

namespace AKUZ.Server.NET_Framework.Handlers
{
    class EMDRResendingHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRResendingHolder");
        /// <summary>
        /// Gates only the optional progress traces in Loop and SenderRun; errors are written
        /// whether or not it is enabled.
        /// </summary>
        internal static BooleanSwitch REMDResendingLog = BooleanSwitchHolder.Create("REMDResendingLog", "Лог отправки в РЭМД");
        /// <summary>
        /// Parameter names read with GetParameterValueInt on every pass of Loop, with the fallback
        /// default given at each call site.
        /// </summary>
        readonly string ToFederalServQueueSizeParamName = "ToFederalQueueSize";
        readonly string ToFederalThreadCountParamName = "ToFederalThreadCount";
        readonly string ToFederalTimeoutParamName = "ToFederalTimeout";

        /// <summary>
        /// Hour bounds compared inclusively with DateTime.Now.Hour; the defaults 22 and 6 give a
        /// window that crosses midnight.
        /// </summary>
        readonly string ToFederalHoursBeginWorking = "ToFederalHoursBeginWorking";
        readonly string ToFederalHoursEndWorking = "ToFederalHoursEndWorking";

        public EMDRResendingHolder()
            : base()
        {
            Description = "Холдер для переотправки документов В РЭМД";

        }

        #region Реализация HolderBase
        /// <summary>
        /// Adds the object description holder and the parameters holder to whatever references the
        /// base returns.
        /// </summary>
        public override IList<VCLib.Common.ComponentKey> GetReferences()
        {
            var refs = base.GetReferences();
            refs.Add(ObjectDescriptionHolder.Key);
            refs.Add(PriteTra.Common.Holders.ParametersHolder.Key);

            return refs;
        }

        /// <summary>
        /// Loop thread that picks due messages from the database and feeds them in batches to a
        /// pool of workers running SenderRun.
        /// </summary>
        class SendMISDocsToREMDThread : SafeLoopThread
        {
            readonly EMDRResendingHolder _holder;
            public DateTime? CurrentTimeToSendForREMD;
            /// <summary>
            /// Set of message IDs that were enqueued but not yet finished; the dictionary values
            /// are unused. Loop adds to it and excludes its keys from the next query, while pool
            /// workers remove keys concurrently, hence the concurrent type.
            /// </summary>
            internal readonly ConcurrentDictionary<Guid, object> _primaryKeys = new ConcurrentDictionary<Guid, object>();
            /// <summary>
            /// Sized at construction from the thread-count parameter with a default of 10, while
            /// Loop uses a default of 2. The first pass inside working hours adjusts the size with
            /// Increment or Decrement.
            /// </summary>
            private readonly BatchedDisposableThreadPoolProcessor<EMDR_MESSAGE> _sender;

            public virtual string Name { get; }

            public SendMISDocsToREMDThread(EMDRResendingHolder holder)
                : base("SendMISDocsToREMDThread")
            {
                _holder = holder;
                _sender = new BatchedDisposableThreadPoolProcessor<EMDR_MESSAGE>("SendMISDocsToREMDThread._sender",
                    holder.GetParameterValueInt(_holder.ToFederalThreadCountParamName, 10),
                    1,
                    (em => SenderRun(em)));
            }
            #region SafeLoopThread
            /// <summary>
            /// The sender starts with the thread and stops after it, so its workers exist only
            /// while the loop runs.
            /// </summary>
            protected override void OnStarting()
            {
                base.OnStarting();
                _sender.Start();
            }
            protected override void OnStopped(bool ok)
            {
                base.OnStopped(ok);
                _sender.Stop();
            }
            /// <summary>
            /// Returns true on every path; the timeout it sets is the delay before the next pass.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    var beginWorkHour = _holder.GetParameterValueInt(_holder.ToFederalHoursBeginWorking, 22);
                    var EndWorkHour = _holder.GetParameterValueInt(_holder.ToFederalHoursEndWorking, 6);
                    bool isNowWork;
                    // With begin 8 and end 18, hours 8 through 18 inclusive are working. With
                    // begin 22 and end 6 the else branch applies: hour 23 or 3 is working, hour 12
                    // is not. Equal values also reach the else branch, and then every hour
                    // qualifies.
                    if (beginWorkHour < EndWorkHour)
                    {
                        isNowWork = DateTime.Now.Hour >= beginWorkHour && DateTime.Now.Hour <= EndWorkHour;
                    }
                    else
                    {
                        isNowWork = DateTime.Now.Hour >= beginWorkHour || DateTime.Now.Hour <= EndWorkHour;                        
                    }
                    if (isNowWork)
                    {
                        // Default delay between passes inside the window is 60 seconds, unless the
                        // backlog rule below shortens it.
                        timeout = TimeSpan.FromSeconds(_holder.GetParameterValueInt(_holder.ToFederalTimeoutParamName, 60));

                        var maxMessagesInQueue = _holder.GetParameterValueInt(_holder.ToFederalServQueueSizeParamName, 50);

                        var threadCount = _holder.GetParameterValueInt(_holder.ToFederalThreadCountParamName, 2);

                        // Clamps the worker count to 1..200 and logs the correction, so 500
                        // becomes 200 and 0 becomes 1.
                        if (threadCount > 200)
                        {
                            TraceWrapper.WriteLine(string.Format("Значение ThreadCount = {0} превышает максимально допустимое число потоков 200", threadCount), Name, PriteTra.Common.CommonConsts.exAdapterLogLevel);
                            threadCount = 200;
                        }
                        else if (threadCount <= 0)
                        {
                            TraceWrapper.WriteLine(string.Format("Значение ThreadCount = {0} меньше минимально допустимого числа потоков 1", threadCount), Name, PriteTra.Common.CommonConsts.exAdapterLogLevel);
                            threadCount = 1;
                        }

                        // Brings the pool to threadCount one worker at a time, in either
                        // direction.
                        if (threadCount > _sender.Count)
                        {
                            for (var i = _sender.Count; i < threadCount; i++)
                            {
                                _sender.Increment();
                            }

                        }
                        else if (threadCount < _sender.Count)
                        {

                            // Capturing the count first fixes the number of Decrement calls at the
                            // difference between the old and new sizes.
                            var current = _sender.Count;

                            for (int i = threadCount; i < current; i++)
                            {
                                _sender.Decrement();
                            }
                        }

                        // Turns the in-flight IDs into a NOT IN condition, so a message already
                        // queued or being processed is not fetched a second time.
                        var idsLexemList = new LexemList(_primaryKeys.Count);
                        foreach (var item in _primaryKeys)
                        {
                            idsLexemList.Add(new ConstOperand(item.Key));
                        }

                        var idsCriterion = new Criterion(EMDR_MESSAGE.siaEmdrMessageID, idsLexemList, CriterionOperator.NotIn, true);

                        // Free room in the queue: with a maximum of 50 and 30 messages already
                        // queued, Top is 20. A full or overfull queue ends the pass early, keeping
                        // the timeout already set.
                        var maxQueueSizeToMentAddCnt = maxMessagesInQueue - _sender.GetQueueCount(0);

                        if (maxQueueSizeToMentAddCnt <= 0)
                        {
                            return true;
                        }

                        var toFederalCriteria = new PriteTra.Expression.Criteria();
                        toFederalCriteria.Add(new Criterion(EMDR_MESSAGE.sichRegistrationState, new ConstOperand(1)));//в ожидании
                        // Only messages sent more than two days ago qualify; newer pending
                        // messages are left until their answer window has passed.
                        toFederalCriteria.Add(new Criterion(EMDR_MESSAGE.siaSendingDate, new ConstOperand(DateTime.Now.AddDays(-2)), CriterionOperator.Less));

                        var condition = new PriteTra.Expression.Criteria();
                        condition.Add(toFederalCriteria);
                        condition.Add(idsCriterion);

                        // Top limits the fetch to the free room; the return paths load the medical
                        // record ID through CardNote plus EmdrID, WhereToSend and VimisProfiles,
                        // which are the fields RegistrationStatus reads.
                        PriteTra.Expression.Query q = new Query("AKUZ.EMDR_MESSAGE")
                        {
                            Top = maxQueueSizeToMentAddCnt,
                            Condition = condition,
                            ReturnAttributes = new PathsCollection(),
                        };
                        q.ReturnAttributes.Add(new Path(EMDR_MESSAGE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID));

                        q.ReturnAttributes.Add(new Path(EMDR_MESSAGE.siaEmdrID));
                        q.ReturnAttributes.Add(new Path(EMDR_MESSAGE.sichWhereToSend));
                        q.ReturnAttributes.Add(new Path(EMDR_MESSAGE.sichVimisProfiles));

                        int count;
                        // The query runs inside an apartment context that is detached and handed
                        // to the sender together with the batch.
                        using (var curApartment = new ApartmentContext(true))
                        {
                            var list = q.Run();
                            count = list.Count;
                            for (int i = 0; i < count; i++)
                            {
                                var item = (EMDR_MESSAGE)list[i];
                                // IDs are added before the batch is enqueued. If a worker finished
                                // first, its TryRemove would run before this TryAdd, and the stale
                                // key would exclude the message from every later query.
                                _primaryKeys.TryAdd(item.EmdrMessageID.Value, null);
                            }
                            _sender.EnqueueBatch(list, 0, curApartment.DetachContect());
                        }

                        if (REMDResendingLog.Enabled)
                        {
                            TraceWrapper.WriteLine(string.Format("Засыпаю на {0}; Query Top = {1}; Query Count = {2}; MaxMessagesInQueue = {3}; ThreadCount = {4}; IDs = {5}",
                                     timeout, maxQueueSizeToMentAddCnt, count, maxMessagesInQueue, threadCount, _primaryKeys.Count),
                                     Name, PriteTra.Common.CommonConsts.exAdapterLogLevel);
                        }

                        // A result that fills Top means there may be a backlog beyond what was
                        // fetched, and the next pass runs after one minute instead of the
                        // configured timeout.
                        if (count >= maxQueueSizeToMentAddCnt)
                        {
                            timeout = TimeSpan.FromMinutes(1);
                            CurrentTimeToSendForREMD = null;
                        }
                    }
                    else
                    {
                        //текущее время больше время начала, значит следующий день
                        if (beginWorkHour < DateTime.Now.Hour)
                        {
                            // Begin 8, end 18, now 20:15: the hour is past the start, so the delay
                            // is 24 - 20 + 8 = 12 hours minus 15 minutes, waking near 08:00 the
                            // next day.
                            timeout = TimeSpan.FromHours(24 - DateTime.Now.Hour + beginWorkHour) - TimeSpan.FromMinutes(DateTime.Now.Minute);
                        }
                        else
                        {
                            // Begin 22, end 6, now 07:30: the delay is 22 - 7 = 15 hours minus 30
                            // minutes, waking near 22:00 the same day.
                            timeout = TimeSpan.FromHours(beginWorkHour - DateTime.Now.Hour) - TimeSpan.FromMinutes(DateTime.Now.Minute);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure in a pass is logged and retried after 30 seconds; Loop still
                    // returns true, so the thread keeps running.
                    TraceWrapper.WriteLine("Ошибка холдера отправки документов в ИЭМК. Засыпаю на 30 секунд: " + e.ToString(), Name, PriteTra.Common.CommonConsts.exAdapterLogLevel);
                    timeout = TimeSpan.FromSeconds(30);
                }
                return true;
            }

            #endregion SafeLoopThread

            /// <summary>
            /// Work item for the pool. The inner finally releases the ID whether RegistrationStatus
            /// succeeds or throws, so a message that still matches the criteria can be fetched
            /// again later. The outer catch logs the failure instead of letting it reach the pool.
            /// </summary>
            void SenderRun(EMDR_MESSAGE em)
            {
                try
                {
                    try
                    {

                        _holder.RegistrationStatus(em);

                        if (REMDResendingLog.Enabled)
                        {
                            TraceWrapper.WriteLine("Сообщение (" + em.PrimaryKeyAsString + ") отправлено успешно", "SendMISDocsToREMDThread", PriteTra.Common.CommonConsts.exAdapterLogLevel);
                        }
                    }
                    finally
                    {
                        object removed;
                        _primaryKeys.TryRemove(em.EmdrMessageID.Value, out removed);
                    }
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine(e.ToString(), "SendMISDocsToREMDThread", PriteTra.Common.CommonConsts.exAdapterLogLevel);
                }

            }

        }

        SendMISDocsToREMDThread SendMISDocsToREMD;
        /// <summary>
        /// Each start builds a new thread, with a new sender and an empty in-flight set.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            SendMISDocsToREMD = new SendMISDocsToREMDThread(this);
            SendMISDocsToREMD.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
            SendMISDocsToREMD = null;

        }

        /// <summary>
        /// Exposes the loop thread under its ThreadName next to the threads the base already
        /// reports.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var resp = base.GetThreads();
            resp.Add(SendMISDocsToREMD.ThreadName, SendMISDocsToREMD);

            return resp;
        }
        #endregion Реализация HolderBase
        /// <summary>
        /// Outside region 11, the destination chooses a federal check: a registry search for
        /// WhereToSend 1, or a status check by EmdrID for WhereToSend 2. Region 11 uses the RIEMK
        /// status process instead.
        /// </summary>
        private void RegistrationStatus(EMDR_MESSAGE em)
        {
            if (LocalConfiguration.LpuSettings.Region != 11)
            {
                // Searches by the medical record ID as LocalUid. A match copies EmdrID,
                // registration date and, if present, the store-till date. An error list is logged
                // as code:message lines. When both lists are null, a new state 0 message is
                // created and this one is set to state 2. A non-null but empty match list with no
                // errors changes nothing.
                if (em.WhereToSend.Value == 1)
                {
                    var process = EMDRIntegrationProcess.CreateSearchRegistryItemProcess(new AKUZ.Messaging.SearchRegistryMessage
                    {
                        LocalUid = ((AKUZ.Entities.MEDICAL_RECORD)em.CardNote).MedicalRecordID.Value,
                    });

                    var respond = process.Run();

                    if (((SearchRegistryMessage)respond[process]).Matches?.SearchMatchesList?.Count > 0)
                    {
                        var match = ((SearchRegistryMessage)respond[process]).Matches.SearchMatchesList[0];
                        em.EmdrID.Value = match.EmdrID;
                        em.RegistrationDate.Value = match.RegistrationDate;
                        if (match.StoreTillDate.HasValue)
                        {
                            em.StoreTillDate.Value = match.StoreTillDate.Value;
                        }
                    }
                    else if (((SearchRegistryMessage)respond[process]).ErrorList?.Count > 0)
                    {
                        var builder = new StringBuilder();

                        for (var i = 0; i < ((SearchRegistryMessage)respond[process]).ErrorList.Count; i++)
                        {
                            var err = ((SearchRegistryMessage)respond[process]).ErrorList[i];
                            builder.AppendLine(err.Code + ":" + err.Message);
                        }
                        TraceWrapper.WriteLine(builder.ToString());
                    }
                    else if (((SearchRegistryMessage)respond[process]).ErrorList == null && ((SearchRegistryMessage)respond[process]).Matches == null)
                    {
                        var now = DateTime.Now;

                        // The new message is a child of the same card note and copies WhereToSend,
                        // so the save at the end stores it together with the updated original.
                        var registrationsMessage = (EMDR_MESSAGE)em.CardNote.EmdrMessages.AddNewChild();
                        registrationsMessage.CreatedDate.Value = now;
                        registrationsMessage.MessageID.Value = Guid.NewGuid().ToString();
                        registrationsMessage.RegistrationState.Value = 0; //Перерегистрация
                        registrationsMessage.WhereToSend.Value = em.WhereToSend.Value;

                        em.RegistrationState.Value = 2;
                        em.Warnings.Value = "Не пришел ответ от РЭМД в течение двух дней";

                    }
                }
                else if (em.WhereToSend.Value == 2 && !em.EmdrID.IsEmpty)
                {
                    // Runs only when an EmdrID is already recorded; WhereToSend 2 without one
                    // changes nothing here.
                    var process = EMDRIntegrationProcess.CreateCheckStatusProcess(new AKUZ.Messaging.SearchRegistryMessage
                    {
                        EmdrID = em.EmdrID.Value,
                    });

                    var checkProcess = process.Run()[process] as SearchRegistryMessage;
                    if (checkProcess != null)
                    {
                        // ProcessingState 0 marks the message state 2 with the service description
                        // as its warning. ProcessingState 2 does the same and also creates a state
                        // 0 copy that carries VimisProfiles. ProcessingState 1 stamps the
                        // registration date. Any other state, or a result that is not a
                        // SearchRegistryMessage, changes nothing.
                        if (checkProcess.ProcessingState == 0)
                        {
                            em.RegistrationState.Value = 2;
                            em.Warnings.Value = checkProcess.Description;
                        }
                        else if (checkProcess.ProcessingState == 2)
                        {
                            em.RegistrationState.Value = 2;
                            var reInProgressessage = (EMDR_MESSAGE)em.CardNote.EmdrMessages.AddNewChild();
                            reInProgressessage.CreatedDate.Value = DateTime.Now;
                            reInProgressessage.MessageID.Value = Guid.NewGuid().ToString();
                            reInProgressessage.RegistrationState.Value = 0;
                            reInProgressessage.WhereToSend.Value = em.WhereToSend.Value;
                            if (em.WhereToSend.Value == 2)
                            {
                                reInProgressessage.VimisProfiles.Value = em.VimisProfiles.Value;
                            }

                            em.Warnings.Value = "Не пришел ответ от ВИМИС в течение двух дней";
                        }
                        else if (checkProcess.ProcessingState == 1)
                        {
                            em.RegistrationDate.Value = DateTime.Now;
                        }
                    }
                }

                // Reached for every message outside region 11, including those that no branch
                // changed, and saves both the message and any new child.
                em.CardNote.Save();
            }
            else
            {
                // Only the exact string "False" triggers a re-registration and a save. Any other
                // string or result leaves the message unsaved in state 1, so once released it
                // matches later queries again.
                var checkStatusProcess = RIEMKIntegrationProcess.CreateRIEMKGetStatusProcess(new System.Collections.Generic.List<CARD_NOTE>(1) { em.CardNote }, true);
                if (checkStatusProcess.Run()[checkStatusProcess] is string response)
                {
                    if (response.Equals("False"))
                    {
                        em.RegistrationState.Value = 2;

                        var reInProgressessage = (EMDR_MESSAGE)em.CardNote.EmdrMessages.AddNewChild();
                        reInProgressessage.CreatedDate.Value = DateTime.Now;
                        reInProgressessage.MessageID.Value = Guid.NewGuid().ToString();
                        reInProgressessage.RegistrationState.Value = 0;
                        reInProgressessage.WhereToSend.Value = em.WhereToSend.Value;
                        if (em.WhereToSend.Value == 2)
                        {
                            reInProgressessage.VimisProfiles.Value = em.VimisProfiles.Value;
                        }

                        em.Warnings.Value = "Не пришел ответ от федерального сервиса";
                        em.CardNote.Save();
                    }
                }
            }
        }
    }
}
