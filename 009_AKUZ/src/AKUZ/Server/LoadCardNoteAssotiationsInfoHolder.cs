/*
 * Keeps a cache of EHR reference lookups and uses a background loop to fetch document-association
 * metadata and content for card notes. OnStart loads four lookup tables into innerHashtable, keyed
 * by entity name, and only then starts LoadAssDocsDataThread. Inside a configurable hour window,
 * the thread queries CARD_NOTE_ASSOCIATION rows whose TimeToLoad has passed and hands them to a
 * pool of workers that run SenderRun. The FileIDs in _primaryKeys are shared between the loop and
 * the workers, so a row that is queued or being processed is kept out of the next query until its
 * worker finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Holders;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using EHR.Entities;
using EHR.Entities.Interface;
using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Server
{
    /// <summary>
    /// Холдер получения информации по связанным документам
    /// </summary>
    public class LoadCardNoteAssotiationsInfoHolder : CachedDataHolder<string /*tableKey*/, Dictionary<object /*primaryKey*/, EHRDataObject>>
    {
        LoadAssDocsDataThread _loadAssDocsDataThread;

        const string StartLoadTimeParamName = "StartLoadTime";
        const string StopLoadTimeParamName = "StopLoadTime";
        const string ThreadCountParamName = "ThreadCount";
        const string QuerySizeParamName = "QuerySize";
        const string SleepTimeoutParamName = "SleepTimeout";
        const string ContentWaitingTimeout = "ContentWaitingTimeout";        

        public LoadCardNoteAssotiationsInfoHolder()
        { 
            Description = "Холдер загрузки данных связанных документов";
        }

        /// <summary>
        /// Adds the EHR reference holder, object descriptions, parameters and holder settings to
        /// the base list of components this holder refers to.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var refs = base.GetReferences();

            refs.Add(new ComponentKey("EHR", "EhrReferenceHolder"));
            refs.Add(ObjectDescriptionHolder.Key);
            refs.Add(ParametersHolder.Key);
            refs.Add(HolderSettingsHolder.Key);

            return refs;
        }

        /// <summary>
        /// If any lookup query returns no rows, the method logs and returns before base.OnStart and
        /// before the thread is created, so nothing is loaded or polled.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            try
            {
                var dict = new Dictionary<string, Dictionary<object, EHRDataObject>>();

                #region Загрузка справочников
                {
                    // This entry stays empty here; it only reserves the key for EHR_RUS_MDR308 so
                    // later lookups by that entity find a dictionary.
                    dict.Add(EHR_RUS_MDR308._Entity, new Dictionary<object, EHRDataObject>()); // справочник видов регистрируемых электронных медицинских документов

                    {
                        var ehrs = GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION", "EhrRusS2DLJAP3QT", null /*criteria*/, null /*paths*/, -1 /*pageNumber*/);
                        if (ehrs.Count == 0)
                        {
                            TraceWrapper.WriteLine("Ошибка старта холдера получения информации по связанным документам! Не загружен справочник видов регистрируемых электронных медицинских документов!");
                            return;
                        }

                        // Rows with a null IdEHR are skipped, and a repeated IdEHR keeps the last
                        // row read. The two blocks below that use IdEHR follow the same rule.
                        var idEhrKinds = new Dictionary<object, EHRDataObject>(ehrs.Count);
                        foreach (EHR_RUS_S2DLJAP3QT item in ehrs)
                        {
                            if (!item.IdEHR.IsNull)
                                idEhrKinds[item.IdEHR.Value] = item;
                        }

                        dict.Add(EHR_RUS_S2DLJAP3QT._Entity, idEhrKinds);
                    }

                    {
                        var ehrs = GetEhrProcess.GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusRl682", null /*criteria*/, null /*paths*/, -1 /*pageNumber*/);
                        if (ehrs.Count == 0)
                        {
                            TraceWrapper.WriteLine("Ошибка старта холдера получения информации по связанным документам! Не загружен справочник ролей сотрудников при подписи электронных медицинских документов!");
                            return;
                        }

                        var codeEhrs = new Dictionary<object, EHRDataObject>(ehrs.Count);
                        // This lookup is keyed by CodeEHR rather than IdEHR; SenderRun passes the
                        // whole table set to LoadMetadata.
                        foreach (EHR_RUS_RL682 item in ehrs)
                        {
                            if (!item.CodeEHR.IsNull)
                                codeEhrs[item.CodeEHR.Value] = item;
                        }

                        dict.Add(EHR_RUS_RL682._Entity, codeEhrs);
                    }

                    
                    {
                        var ehrs = GetEhrProcess.GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusLs9r0q4vr4", null /*criteria*/, null /*paths*/, -1 /*pageNumber*/);
                        if (ehrs.Count == 0)
                        {
                            TraceWrapper.WriteLine("Ошибка старта холдера получения информации по связанным документам! Не загружен справочник Номенклатура специальностей медработников с высшим и средним образованием!");
                            return;
                        }

                        var idEhrStaff = new Dictionary<object, EHRDataObject>(ehrs.Count);
                        foreach (EHR_RUS_LS9R0Q4VR4 item in ehrs)
                        {
                            if (!item.IdEHR.IsNull)
                                idEhrStaff[item.IdEHR.Value] = item;
                        }

                        dict.Add(EHR_RUS_LS9R0Q4VR4._Entity, idEhrStaff);
                    }

                    {
                        var ehrs = GetEhrProcess.GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusUk23amlfl7", null /*criteria*/, null /*paths*/, -1 /*pageNumber*/);
                        if (ehrs.Count == 0)
                        {
                            TraceWrapper.WriteLine("Ошибка старта холдера получения информации по связанным документам! Не загружен справочник Номенклатура специальностей медработников с высшим и средним образованием!");
                            return;
                        }

                        var idEhrMedWorkers = new Dictionary<object, EHRDataObject>(ehrs.Count);
                        foreach (EHR_RUS_UK23AMLFL7 item in ehrs)
                        {
                            if (!item.IdEHR.IsNull)
                                idEhrMedWorkers[item.IdEHR.Value] = item;
                        }

                        dict.Add(EHR_RUS_UK23AMLFL7._Entity, idEhrMedWorkers);
                    }
                }
                #endregion

                base.OnStart(data);

                // The filled dictionary replaces innerHashtable after base.OnStart has run, so the
                // lookups are in place before the worker thread starts reading them.
                innerHashtable = dict;


                _loadAssDocsDataThread = new LoadAssDocsDataThread(this);
                _loadAssDocsDataThread.Start();

            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine($"Ошибка старта холдера загрузки информации по связанным документам: {ex}");
            }
        }

        /// <summary>
        /// The loader thread is listed only after a successful OnStart has created it.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var dict = base.GetThreads();

            if (_loadAssDocsDataThread != null )
            {
                dict.Add(_loadAssDocsDataThread.ThreadName, _loadAssDocsDataThread);

            }
            return dict;
        }

        /// <summary>
        /// Clears the shared lookup table and drops the reference to the thread, so GetThreads
        /// stops listing it.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            var table = innerHashtable;
            table?.Clear();

            _loadAssDocsDataThread = null;
        }

        /// <summary>
        /// Поток отправщика данных по  фрагментам
        /// </summary>
        class LoadAssDocsDataThread : SafeLoopThread
        {
            /// <summary>
            /// Gives the thread access to the holder's parameters and to innerHashtable, which
            /// SenderRun passes on as lookup data.
            /// </summary>
            private readonly LoadCardNoteAssotiationsInfoHolder _holder;
            public const string Name = "LoadCardNoteAssotiationsInfoHolder";
            /// <summary>
            /// Holds the FileIDs of associations that are queued or in progress, and is used as a
            /// set (values are always null). Loop adds the IDs before enqueueing and excludes them
            /// from the next query; SenderRun removes each ID in its finally block.
            /// </summary>
            internal readonly ConcurrentDictionary<Guid, object> _primaryKeys;
            readonly BatchedDisposableThreadPoolProcessor<CARD_NOTE_ASSOCIATION> _sender;

            /// <summary>
            /// Set to the current time when a loading pass begins and reset to null once a query
            /// returns fewer rows than requested; the shown code never reads it.
            /// </summary>
            public DateTime? CurrentTimeToLoad;

            public LoadAssDocsDataThread(LoadCardNoteAssotiationsInfoHolder holder) : base(Name)
            {
                _primaryKeys = new ConcurrentDictionary<Guid, object>();
                _holder = holder;
                // The initial worker count comes from ThreadCount (default 1); Loop later resizes
                // the pool whenever that parameter changes.
                _sender = new BatchedDisposableThreadPoolProcessor<CARD_NOTE_ASSOCIATION>("LoadAssDocsDataThread._sender",
                                                                                          _holder.GetParameterValueInt(ThreadCountParamName, 1),
                                                                                          1,
                                                                                          SenderRun);
            }  
            

            
            /// <summary>
            /// The worker pool starts and stops together with this loop thread.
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

            

            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    // Both values are whole hours (0–23), read again on every pass so that changes
                    // take effect without a restart.
                    int startTimeToLoadH = _holder.GetParameterValueInt(StartLoadTimeParamName, 22);
                    int stopTimeToLoadH = _holder.GetParameterValueInt(StopLoadTimeParamName, 5);

                    bool criterionIsFaild;

                    // criterionIsFaild is true when the current hour is inside the load window.
                    // With start 1 and stop 5 the window is hours 1–4. The else branch wraps past
                    // midnight: with the defaults 22 and 5 it covers 22, 23 and 0–4. If start
                    // equals stop, the else condition is true at every hour.
                    if (startTimeToLoadH < stopTimeToLoadH)  
                    {
                        criterionIsFaild = DateTime.Now.Hour >= startTimeToLoadH && DateTime.Now.Hour < stopTimeToLoadH; //работы происходят с 00:00 ч. до 5:00 ч
                    }
                    else
                    {
                        criterionIsFaild = DateTime.Now.Hour >= startTimeToLoadH || DateTime.Now.Hour < stopTimeToLoadH;//работы происходят с 23:00 ч. до 05:00 ч
                    }

                    if (criterionIsFaild)  
                    {
                        // This is the normal pause between passes inside the window; both later
                        // paths may override or keep it.
                        timeout = TimeSpan.FromSeconds(_holder.GetParameterValueInt(SleepTimeoutParamName, 30));
                        int querySize = _holder.GetParameterValueInt(QuerySizeParamName, 200);
                        int threadCount = _holder.GetParameterValueInt(ThreadCountParamName, 1);

                        if (CurrentTimeToLoad == null)
                            CurrentTimeToLoad = DateTime.Now;

                       
                        // ThreadCount is clamped to the range 1–200 before the pool is resized.
                        if (threadCount > 200)
                        {
                            if (AssotiatedDocsLoadLog.Enabled)
                                TraceWrapper.WriteLine($"Значение ThreadCount = {threadCount} превышает максимально допустимое число потоков 200", Name);
                            threadCount = 200;
                        }

                        if (threadCount <= 0)
                        {
                            if (AssotiatedDocsLoadLog.Enabled)
                                TraceWrapper.WriteLine($"Значение ThreadCount = {threadCount} меньше минимально допустимого числа потоков 1", Name);
                            threadCount = 1;
                        }

                        // Workers are added or removed one at a time until _sender.Count matches
                        // the clamped ThreadCount. Example: 3 running and ThreadCount 5 gives two
                        // Increment calls.
                        if (threadCount > _sender.Count)
                        {
                            for (int i = _sender.Count; i < threadCount; i++)
                            {
                                _sender.Increment();
                            }
                        }
                        else
                        {
                            if (threadCount < _sender.Count)
                            {
                                for (int i = _sender.Count, j = threadCount; i > j; i--)
                                {
                                    _sender.Decrement();
                                }
                            }
                        }


                        // The IDs are copied at this point; an ID added or removed by a worker
                        // afterwards is not reflected in this query.
                        var ids = new LexemList(_primaryKeys.Count);
                        foreach (var item in _primaryKeys)
                        {
                            ids.Add(new ConstOperand(item.Key));
                        }
                        
                        var siaExInSql = new Criterion(
                           FILE.siaFileID,
                           ids,
                           CriterionOperator.NotIn,
                           true);

                        // Only enough rows to refill the queue up to QuerySize are requested.
                        // Example: QuerySize 200 with 50 items already queued gives Top 150. If
                        // the queue is already full, the pass ends with the SleepTimeout pause and
                        // no query.
                        int top = querySize - _sender.GetQueueCount();
                        if (top <= 0)
                        {
                            return true;
                        }
                        
                        // The query returns associations whose TimeToLoad is earlier than now and
                        // that have not been taken by _primaryKeys, along with the target, kind,
                        // and the EMDR ID and send destination read through the card note's
                        // messages.
                        var query = new Query(CARD_NOTE_ASSOCIATION._Entity)
                        {
                            Top = top,
                            ReturnAttributes = new PathsCollection()
                               {
                                    CARD_NOTE_ASSOCIATION.siaTarget,
                                    new Path(
                                            CARD_NOTE_ASSOCIATION.sipCardNote, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID
                                    ),
                                    new Path(
                                            CARD_NOTE_ASSOCIATION.sipCardNote, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend
                                    ),
                                    CARD_NOTE_ASSOCIATION.siaKind
                               },
                            Condition = new Criteria
                                {
                                    new Criterion(CARD_NOTE_ASSOCIATION.siaTimeToLoad, new ConstOperand(DateTime.Now), CriterionOperator.Less),
                                    new Criterion(CARD_NOTE_ASSOCIATION.sipCardNote, new ConstOperand(null), true),
                                    siaExInSql
                            }

                        };

                        int itemsCount;
                        // Every row's FileID is recorded in _primaryKeys before the batch is
                        // enqueued. Otherwise a worker could finish and remove an ID before it was
                        // added, leaving a stale entry that would keep the row out of later
                        // queries. The batch is passed on with the context returned by
                        // DetachContect so workers can use the objects after this block ends.
                        using (var context = new ApartmentContext(true))
                        {
                            var docsSet = query.Run();

                            itemsCount = docsSet.Count;

                            for (int i = 0; i < itemsCount; i++)
                            {
                                var item = (CARD_NOTE_ASSOCIATION)docsSet[i];
                                
                                _primaryKeys.TryAdd(item.FileID.Value, null);
                            }
                            _sender.EnqueueBatch(docsSet, 0, context.DetachContect());
                        }

                        if (AssotiatedDocsLoadLog.Enabled)
                            TraceWrapper.WriteLine($"Засыпаю на {timeout}; Query Top = {top}; Query Count = {itemsCount}; MaxMessagesInQueue = {querySize}; ThreadCount = {threadCount}; IDs = {_primaryKeys.Count}", Name);

                        // A result smaller than the requested top is treated as the backlog
                        // being drained, so polling slows to once a minute.
                        if (itemsCount < top)
                        {
                            // Example: Top 150 but only 120 rows returned, so the next pass waits
                            // one minute instead of SleepTimeout.
                            timeout = TimeSpan.FromMinutes(1);
                            CurrentTimeToLoad = null;
                        }
                    }
                    else
                    {
                        // Outside the window, the loop sleeps until the next start hour, with
                        // minutes subtracted. Example: start 1 at 14:30 gives 24 − 14 + 1 = 11 h
                        // minus 30 min = 10 h 30 min. Start 22 at 10:15 gives 12 h minus 15 min =
                        // 11 h 45 min. The current hour never equals the start hour here, because
                        // that hour always lies inside the window.
                        if (startTimeToLoadH < DateTime.Now.Hour)
                        {
                            timeout = TimeSpan.FromHours(24 - DateTime.Now.Hour + startTimeToLoadH) - TimeSpan.FromMinutes(DateTime.Now.Minute);
                        }
                        else
                        {
                            timeout = TimeSpan.FromHours(startTimeToLoadH - DateTime.Now.Hour) - TimeSpan.FromMinutes(DateTime.Now.Minute);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine("Ошибка холдера загрузки данных по связанным документам. Засыпаю на 30 секунд: " + ex.ToString(), Name);
                    // Any failure during a pass, including a failing query, is logged and retried
                    // after 30 seconds.
                    timeout = TimeSpan.FromSeconds(30);
                }

                // A zero or negative pause, for example a SleepTimeout of 0 or less, makes Loop
                // return false instead of true.
                if (timeout <= TimeSpan.Zero)
                {
                    TraceWrapper.WriteLine("Критическая ошибка холдера загрузки информации о связанных документах! Неверное вычисление значения timeout!", Name);
                    return false;
                }
                return true;
            }

            private void SenderRun(CARD_NOTE_ASSOCIATION cna)
            {
                try
                {
                    try
                    {   
                        // TimeToLoad is pushed forward before any work is done and saved in
                        // finally. As a result, a row that fails or is still waiting for content
                        // is not picked up again by Loop's TimeToLoad < now filter for ten
                        // minutes.
                        cna.TimeToLoad.Value = DateTime.Now.AddMinutes(10);

                        var registryId = EMDRIntegrationProcess.GetCardNoteEmdrId(cna.CardNote, false);
                        // Without a registry ID, the catch below stores this message in
                        // ReceiveInfoError.
                        if (registryId == null)
                            throw new Exception("Не найден регистровый идентификатор для подтверждения прав доступа к документу!");
                        // Metadata is requested only while Kind is empty; content is requested
                        // only if LoadMetadata returns true. Once Kind is set, only content is
                        // requested.
                        if (cna.Kind.IsNull)
                        {
                            if (EMDRIntegrationProcess.LoadMetadata(cna, registryId, _holder.innerHashtable))
                            {                                
                                //ставим на контент ожидание 1 минуту.
                                EMDRIntegrationProcess.LoadContent(cna, registryId, _holder.GetParameterValueInt(ContentWaitingTimeout, 1));
                                if (AssotiatedDocsLoadLog.Enabled)
                                    TraceWrapper.WriteLine($"Запрос контента документ с id = {cna.Target.Value} выполнен успешно, ожидается ответ", Name);
                            }
                        }
                        else
                        {
                            EMDRIntegrationProcess.LoadContent(cna, registryId, _holder.GetParameterValueInt(ContentWaitingTimeout, 1));
                            if (AssotiatedDocsLoadLog.Enabled)
                                TraceWrapper.WriteLine($"Запрос контента документ с id = {cna.Target.Value} выполнен успешно, ожидается ответ", Name);
                        }
                        

                        // This line is written whenever no exception occurred, including when
                        // LoadMetadata returned false and no content was requested.
                        if (AssotiatedDocsLoadLog.Enabled)
                            TraceWrapper.WriteLine($"описание документа ({cna.PrimaryKeyAsString}) загружено успешно", Name);
                    }
                    catch (Exception ex)
                    {
                        cna.ReceiveInfoError.Value = ex.Message;
                        TraceWrapper.WriteLine(ex.ToString(), Name);
                    }
                    finally
                    {
                        // The ID is released even on failure, so the row can be queried again once
                        // its new TimeToLoad has passed. An exception thrown by Save is caught by
                        // the outer handler and only logged.
                        _primaryKeys.TryRemove(cna.FileID.Value, out var _);
                        cna.Save();
                    }
                    
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"Ошибка сохранения. {ex}",Name);
                }
            }

            
        }


        #region ComponentKey
        /// <summary>
        /// Identifies this holder under schema AKUZ.
        /// </summary>
        public static readonly ComponentKey Key =
           new ComponentKey(
                  schema: "AKUZ",
                  name: "LoadCardNoteAssotiationsInfoHolder");
        #endregion

        #region BooleanSwitch
        /// <summary>
        /// Gates only the informational traces; errors are written regardless of this switch.
        /// </summary>
        internal static BooleanSwitch AssotiatedDocsLoadLog = BooleanSwitchHolder.Create("AssotiatedDocsLoadLog", "Лог загрузки связанных документов");
        #endregion

        
    }
}
