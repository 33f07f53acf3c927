/*
 * Runs scheduled batch creation of medical documents. Each active DOCUMENT_PACKET_CREATION
 * configuration names a source entity, a filter and an EMDR template, and each object of that
 * entity with no matching card note gets one generated. The holder keeps a queue of configurations
 * with their next due time, plus success counters per configuration; both are rebuilt on start and
 * after each commit. A nested loop thread, working only inside a configured hour window, takes one
 * due configuration per pass, queries up to a capacity-limited number of source objects, records
 * their keys and hands them to a thread-pool processor. Each worker finds the object's
 * configuration by key, builds, renders, validates and saves the card note, then updates the
 * counters and may deactivate a configuration whose success rate is too low.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Common.Collections.BiDirectional;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.Tools;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder of DOCUMENT_PACKET_CREATION configurations cached under the hashed primary key (see
    /// GetHashKey). Besides the cache it owns the due-time queue and the counters that the loop
    /// thread and its workers read and write.
    /// </summary>
    public class PacketDocumentCreationHolder : BaseObjectHolder<object, DOCUMENT_PACKET_CREATION>
    {
        /// <summary>
        /// Switch for verbose tracing: Loop's per-pass summary and SenderRun's per-object success
        /// line are written only when it is enabled.
        /// </summary>
        internal static System.Diagnostics.BooleanSwitch PacketCreationLog = BooleanSwitchHolder.Create("PacketCreationLog", "Логировать пакетное формирование документов");

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PacketDocumentCreationHolder");
        private PacketDocumentCreationThread _packetDocumentCreationThread;
        /// <summary>
        /// Names of holder parameters read through GetParameterValueInt. Defaults are given at each
        /// call site: 22 and 6 for the hour window, 60 seconds for Timeout, 50 for QueueSize.
        /// </summary>
        private readonly string ThreadCount;
        private readonly string QueueSize;
        private readonly string Timeout;
        private readonly string SuccessPercent;
        private readonly string StartTime;
        private readonly string EndTime;
        /// <summary>
        /// Configurations waiting for a turn, each paired with the earliest time the loop may take
        /// it. While its batch is being queried an entry is out of the queue, and it is put back
        /// afterwards with a new time.
        /// </summary>
        private Queue<(DOCUMENT_PACKET_CREATION, DateTime)> sendingQueue;
        /// <summary>
        /// Per configuration primary key, Key counts successful document creations and Value counts
        /// all attempts; SenderRun counts only configurations present here.
        /// </summary>
        private ConcurrentDictionary<object, KeyValuePair<int, int>> successPercent;

        public PacketDocumentCreationHolder()
        {
            ThreadCount = "ThreadCount";
            QueueSize = "QueueSize";
            Timeout = "Timeout";
            SuccessPercent = "SuccessPercent";
            StartTime = "StartTime";
            EndTime = "EndTime";

            sendingQueue = new Queue<(DOCUMENT_PACKET_CREATION, DateTime)>();
            successPercent = new ConcurrentDictionary<object, KeyValuePair<int, int>>();
            Description = "Холдер пакетного формирования документов";
            // Tells the base holder which entity to cache and how to refresh it.
            storedEntity = DOCUMENT_PACKET_CREATION._Entity;
            refreshMode = RefreshMode.Reload;
        }
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {

            // Adds the loop thread to the base threads. It depends on OnStart having created
            // _packetDocumentCreationThread, which OnStop sets back to null.
            Dictionary<string, SafeLoopThread> threads = base.GetThreads();
            threads.Add(_packetDocumentCreationThread.ThreadName, _packetDocumentCreationThread);

            return threads;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // Each start gets fresh collections. Every active configuration is due at once and
            // starts with zero successes and zero tries; inactive ones are neither queued nor
            // counted.
            this.sendingQueue = new Queue<(DOCUMENT_PACKET_CREATION, DateTime)>();
            this.successPercent = new ConcurrentDictionary<object, KeyValuePair<int, int>>();
            foreach (KeyValuePair<object, DOCUMENT_PACKET_CREATION> de in innerHashtable)
            {
                if (de.Value.IsActive.Value)
                {
                    this.sendingQueue.Enqueue((de.Value, DateTime.Now));
                    this.successPercent.TryAdd(de.Value.PrimaryKey, new KeyValuePair<int, int>(0, 0));
                }
            }

            // The thread is created after the queue is filled; its constructor reads ThreadCount
            // to size the worker pool.
            this._packetDocumentCreationThread = new PacketDocumentCreationThread(this);
            this._packetDocumentCreationThread.Start();
        }

        protected override void OnStop()
        {
            // Drops the thread and both collections. The next start builds them anew, so due times
            // and counters do not survive a restart.
            base.OnStop();
            this._packetDocumentCreationThread = null;

            this.sendingQueue = null;
            this.successPercent = null;
        }

        protected override object GetHashKey(DOCUMENT_PACKET_CREATION bo)
        {
            // Entries of innerHashtable are keyed by the hash code of the configuration's primary
            // key, not by the key itself.
            return bo.PrimaryKey.GetHashCode();
        }

        /// <summary>
        ///     Возвращает атрибуты, необходимые для инициализации холдера
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            // Loads with each configuration every path the rest of the code reads: the flags and
            // paths used by the loop. Through the EMDR template it also loads the entity id,
            // lexem, file name, content, description and format settings, and the document type
            // fields and sign roles used by createDocument and CreateDocumentFromTemplate.
            PathsCollection retval = base.GetRequiredAttributes();

            retval.Add(DOCUMENT_PACKET_CREATION.siaIsActive);
            retval.Add(DOCUMENT_PACKET_CREATION.siaCondition);
            retval.Add(DOCUMENT_PACKET_CREATION.siaPathToDivision);
            retval.Add(DOCUMENT_PACKET_CREATION.siaPathToPost);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.siaEntityID);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.siaLexem);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, FILE.siaName);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, FILE.siaContent);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, FILE.siaFileDescription);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR);
            retval.Add(DOCUMENT_PACKET_CREATION.sipEmdrTemplate, EMDR_TEMPLATE.siaPrefillLexemForCardNote);
            return retval;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            base.Notify(stage, process, processOutput);

            // Only the after-commit stage resynchronises the schedule with the reloaded
            // configurations; every other stage just goes to the base.
            if (stage == NotifyStage.AfterCommit)
            {
                // Snapshot of current due times keyed by configuration object, so a configuration
                // that was already waiting keeps its time instead of becoming due at once.
                Dictionary<DOCUMENT_PACKET_CREATION, DateTime> temp = new Dictionary<DOCUMENT_PACKET_CREATION, DateTime>(this.sendingQueue.Count);
                lock (this.sendingQueue)
                {
                    foreach ((DOCUMENT_PACKET_CREATION tuple, DateTime item2) in this.sendingQueue)
                    {
                        temp.Add(tuple, item2);
                    }

                    this.sendingQueue.Clear();
                    // Rebuilds the queue from the cache. An active configuration is enqueued with
                    // the time found for it in the snapshot, or with the current time if there is
                    // none; inactive or removed configurations drop out.
                    lock (this.innerHashtable)
                    {
                        foreach (KeyValuePair<object, DOCUMENT_PACKET_CREATION> de in innerHashtable)
                        {
                            if (de.Value.IsActive.Value)
                            {
                                if (temp.TryGetValue(de.Value, out DateTime timeout))
                                {
                                    this.sendingQueue.Enqueue((de.Value, timeout));
                                }
                                else
                                {
                                    this.sendingQueue.Enqueue((de.Value, DateTime.Now));
                                }
                            }
                        }
                    }
                }

                // Counters are rebuilt the same way. Each queued configuration keeps its successes
                // and tries by primary key, a new one starts at (0, 0), and counters of
                // configurations no longer queued are discarded.
                Dictionary<object, KeyValuePair<int, int>> successPercentInfo = new Dictionary<object, KeyValuePair<int, int>>();
                lock (this.successPercent)
                {
                    foreach (KeyValuePair<object, KeyValuePair<int, int>> de in successPercent)
                    {
                        successPercentInfo.Add(de.Key, new KeyValuePair<int, int>(de.Value.Key, de.Value.Value));
                    }
                    this.successPercent.Clear();

                    lock (this.sendingQueue)
                    {
                        foreach ((DOCUMENT_PACKET_CREATION tuple, DateTime item2) in this.sendingQueue)
                        {
                            int success = 0;
                            int tries = 0;
                            if (successPercentInfo.TryGetValue(tuple.PrimaryKey, out KeyValuePair<int, int> value))
                            {
                                success = value.Key;
                                tries = value.Value;
                            }

                            this.successPercent.TryAdd(tuple.PrimaryKey, new KeyValuePair<int, int>(success, tries));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders a template for a card note and writes the result back into it. It always returns
        /// null, so callers use the changes made on cn. When templateObject is given it becomes the
        /// process's source object in place of the note copy, as createDocument does for non-SEMD
        /// templates.
        /// </summary>
        public static byte[] CreateDocumentFromTemplate(CARD_NOTE cn, FILE template, BaseObject templateObject, bool needFetch = true, bool createMessages = false)
        {
            // The work happens on a clone, and only at the end is it merged back into cn. An error
            // before that leaves cn unchanged.
            var cnCopy = cn.Clone() as CARD_NOTE;

            try
            {
                string formatHandler = null;
                // -1 marks a value not supplied. For a FILE that is not an EMDR_TEMPLATE, the
                // handler stays null and the processing way stays -1; OutputFormat reaches the
                // process only when the template sets it.
                int processingWay = -1, outputFormat = -1;

                if (template is EMDR_TEMPLATE emdrTemplate)
                {
                    formatHandler = emdrTemplate.ReportFileFormat.HandlerName.Value;
                    processingWay = emdrTemplate.ReportProcessingWay.Value;
                    if (!emdrTemplate.OutputFormat.IsNull)
                        outputFormat = emdrTemplate.OutputFormat.Value;
                }

                // A missing template, or one with empty content, ends in the exception below,
                // which the outer catch rethrows with its messages only.
                if (template != null && !template.Content.IsNull)
                {
                    CARD_NOTE_FILE rnf = null;

                    // Generation runs as the CREATE_DOCUMENT_FROM_MEMORY process, with the
                    // template bytes and format settings as parameters. SMART_FETCH is always off,
                    // while NEED_FETCH follows the caller.
                    Process run = new Process("CREATE_DOCUMENT_FROM_MEMORY", (templateObject != null) ? templateObject : cnCopy);
                    run.SetParameterValue("TemplateContent", (byte[])template.Content.Value);
                    run.SetParameterValue("TemplateName", template.Name.Value);
                    run.SetParameterValue("FormatHandler", formatHandler);
                    run.SetParameterValue("ProcessingWay", processingWay);
                    if (outputFormat != -1)
                        run.SetParameterValue("OutputFormat", outputFormat);

                    run.SetParameterValue("NEED_FETCH", needFetch);
                    run.SetParameterValue("SMART_FETCH", false);

                    ReportResult rr = null;
                    try
                    {
                        // Takes the first report result and clears the previous error message on
                        // success. Any failure is rethrown with the original exception's full text
                        // in the message.
                        rr = ((ReportResults)run.Run()[run])[0];
                        cnCopy.ErrorDocMessage.IsNull = true;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(String.Format("Произошла ошибка создания отчета! {0}", ex));
                    }

                    // If the process yields no result, nothing is attached or merged and cn stays
                    // as it was.
                    if (rr != null)
                    {
                        // The generated bytes become a new CARD_NOTE_FILE in the copy's apartment,
                        // named and described after the template.
                        rnf = (CARD_NOTE_FILE)cnCopy.Apartment.GetInstance(CARD_NOTE_FILE._Entity, true);
                        rnf.CardNote = cnCopy;
                        rnf.Name.Value = template.Name.Value;
                        rnf.FileDescription.Value = template.FileDescription.Value;
                        rnf.SetContent(rr.Content);
                        // Only for note types other than the base CARD_NOTE is the output stored
                        // as the completed CDA text. It is decoded with the report's encoding and
                        // stripped of byte order marks at either end; the schematron check and the
                        // date read below parse this text.
                        if (cnCopy.DataIndex != BaseObject.GetObjectDescription(CARD_NOTE._Entity).Index)
                        {
                            cnCopy.CdaDocument.SerializedCompletedDocument = rr.Encoding.GetString(rr.Content).Trim(new[] { '\uFEFF' });
                        }

                        // When the document type carries a schematron file, its UTF-8 text
                        // validates the completed document. A non-empty error text, or an
                        // exception from validation, goes into ErrorDocMessage instead of being
                        // thrown, so the note is still produced.
                        if (cnCopy.EmdrDocType.SchematronFile != null && !cnCopy.EmdrDocType.SchematronFile.Content.IsNull)
                        {
                            string schematron = System.Text.Encoding.UTF8.GetString(cnCopy.EmdrDocType.SchematronFile.Content.Value as byte[])
                                .Trim(new[] { '\uFEFF' });
                            try
                            {
                                string errors = EmdrMethods.Schematron.Validate(schematron, cnCopy.CdaDocument.SerializedCompletedDocument, false, out Exception ex);
                                if (errors != null && errors.Length > 0)
                                {
                                    cnCopy.ErrorDocMessage.Value = errors;
                                }
                            }
                            catch (Exception ex)
                            {
                                cnCopy.ErrorDocMessage.Value = ex.ToString();
                            }
                        }
                        rnf.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                        cnCopy.CardNoteFile = rnf;
                        // Signatures are prefilled from the note's current posting date, before
                        // that date may be replaced by the one read from the document further
                        // down.
                        EmdrMethods.PrefillCardNoteSignatures(cnCopy, cnCopy.PostingDate.Value, false);

                        // Adds one new state-0 message with a fresh GUID for each GetWhereToSend
                        // target that has no state-0 message yet. For example, with a state-0
                        // message for target 1 and targets {1, 2}, only a message for 2 is added,
                        // and that one also copies the note's VimisProfiles.
                        if (createMessages)
                        {
                            var currentWhereToSend = new List<int>();
                            foreach (EMDR_MESSAGE m in cnCopy.EmdrMessages)
                            {
                                if (m.RegistrationState.Value == 0)
                                    currentWhereToSend.Add(m.WhereToSend.Value);
                            }

                            var dt = DateTime.Now;
                            foreach (int whereToSend in cnCopy.GetWhereToSend())
                            {
                                if (!currentWhereToSend.Contains(whereToSend))
                                {
                                    var message = (EMDR_MESSAGE)cnCopy.EmdrMessages.AddNewChild();
                                    message.MessageID.Value = Guid.NewGuid().ToString();
                                    message.CreatedDate.Value = dt;
                                    message.RegistrationState.Value = 0;
                                    message.WhereToSend.Value = whereToSend;

                                    if (whereToSend == 2)
                                    {
                                        message.VimisProfiles.Value = cnCopy.VimisProfiles.Value;
                                    }
                                }
                            }
                        }

                        // The posting date is replaced by the value attribute of
                        // ClinicalDocument/effectiveTime. If the node is missing or the value
                        // fails to parse, the date is kept and an error message is recorded
                        // instead of failing.
                        if (cnCopy.DataIndex != BaseObject.GetObjectDescription(CARD_NOTE._Entity).Index)
                        {
                            try
                            {
                                using (System.IO.TextReader sr = new System.IO.StringReader(cnCopy.CdaDocument.SerializedCompletedDocument))
                                {
                                    System.Xml.XPath.XPathDocument doc = new System.Xml.XPath.XPathDocument(sr);
                                    cnCopy.PostingDate.Value = doc.CreateNavigator()
                                        .SelectSingleNode("//*[name()='ClinicalDocument']")
                                        .SelectSingleNode("*[name()='effectiveTime']")
                                        .GetAttribute("value", "").GetDateTimeFromSpecificString();
                                }
                            }
                            catch (Exception e)
                            {
                                cnCopy.ErrorDocMessage.Value = "Произошла ошибка получения даты документа! " + e.Message;
                            }
                        }

                        // Only here do the copy's changes reach cn, after every step above has
                        // either succeeded or recorded its error.
                        cn.MergeFrom(cnCopy);
                    }
                }
                else
                {
                    throw new Exception("Невозможно создать документ! Нет шаблона документа или он пустой!");
                }
            }
            catch (Exception e)
            {
                // Flattens the chain by joining the messages of the exception and all its inner
                // exceptions with no separator; outer "A" wrapping "B" gives "AB". The original
                // type and stack trace are not kept.
                var sb = new System.Text.StringBuilder();
                for (; e != null; e = e.InnerException)
                {
                    sb.Append(e.Message);
                }
                throw new Exception(sb.ToString());
            }

            return null;
        }

        /// <summary>
        /// Loop thread that schedules one configuration per pass and feeds its source objects to a
        /// batched pool whose workers run SenderRun.
        /// </summary>
        private class PacketDocumentCreationThread : SafeLoopThread
        {
            /// <summary>
            /// Per source entity id, the primary keys of objects handed to the pool and not yet
            /// finished, each mapped to its configuration. Loop fills it before queuing a batch,
            /// createDocument finds an object's configuration here, and SenderRun removes the key
            /// when done.
            /// </summary>
            internal readonly ConcurrentDictionary<int, ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION>> _primaryKeys = new ConcurrentDictionary<int, ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION>>();
            private readonly PacketDocumentCreationHolder _holder;
            private readonly BatchedDisposableThreadPoolProcessor<BaseObject> _creater;

            public virtual string Name { get; }

            public PacketDocumentCreationThread(PacketDocumentCreationHolder holder) : base("PacketDocumentCreationThread")
            {
                _holder = holder;
                // The pool starts with ThreadCount workers (10 if unset), each running SenderRun
                // for one object at a time; Loop resizes the pool on every pass inside the window.
                _creater = new BatchedDisposableThreadPoolProcessor<BaseObject>("PacketDocumentCreationThread",
                    _holder.GetParameterValueInt(_holder.ThreadCount, 10), 1, SenderRun);
            }

            protected override void OnStarting()
            {
                base.OnStarting();
                // The pool's lifetime follows the thread: it starts when the thread starts and
                // stops when the thread stops.
                _creater.Start();
            }

            protected override void OnStopped(bool ok)
            {
                base.OnStopped(ok);
                _creater.Stop();
            }


            protected override bool Loop(out TimeSpan timeout)
            {
                DOCUMENT_PACKET_CREATION dpc = null;
                try
                {
                    // If start is below end, the hour window includes both ends, so 8 to 18 allows
                    // 8:00 to 18:59. Otherwise it wraps past midnight, so the defaults 22 and 6
                    // allow 22:00 to 6:59.
                    int startHour = _holder.GetParameterValueInt(_holder.StartTime, 22);
                    int endHour = _holder.GetParameterValueInt(_holder.EndTime, 6);
                    bool allow;
                    if (startHour < endHour)
                        allow = startHour <= DateTime.Now.Hour && DateTime.Now.Hour <= endHour;
                    else
                        allow = startHour <= DateTime.Now.Hour || DateTime.Now.Hour <= endHour;
                    if (allow)
                    {

                        // Timeout is set before any early return, so a pass that finds no capacity
                        // or no due configuration still sleeps the configured seconds.
                        timeout = TimeSpan.FromSeconds(_holder.GetParameterValueInt(_holder.Timeout, 60));

                        int maxElementsInQueue = _holder.GetParameterValueInt(_holder.QueueSize, 50);
                        // The default here is 1, unlike 10 in the constructor. The value is
                        // clamped to the range 1 to 200, and an error is logged when it is out of
                        // range.
                        int threadCount = _holder.GetParameterValueInt(_holder.ThreadCount, 1);

                        if (threadCount > 200)
                        {
                            TraceWrapper.WriteLine($@"Значение ThreadCount = {threadCount} превышает максимально допустимое число потоков 200", Name, LogLevel.Error);
                            threadCount = 200;
                        }
                        else if (threadCount <= 0)
                        {
                            TraceWrapper.WriteLine($@"Значение ThreadCount = {threadCount} меньше минимально допустимого числа потоков 1", Name, LogLevel.Error);
                            threadCount = 1;
                        }

                        // Grows or shrinks the pool one worker at a time to the target. For
                        // example, 4 workers with a target of 7 gives 3 increments, and 7 workers
                        // with a target of 4 gives 3 decrements.
                        if (threadCount > _creater.Count)
                        {
                            for (int i = _creater.Count; i < threadCount; i++)
                            {
                                _creater.Increment();
                            }
                        }
                        else if (threadCount < _creater.Count)
                        {
                            for (int i = _creater.Count, j = threadCount; j < i; j++)
                            {
                                _creater.Decrement();
                            }
                        }

                        // Capacity for this pass is QueueSize minus objects still waiting in the
                        // pool, e.g. 50 - 38 = 12, which becomes the query's Top. A full pool ends
                        // the pass without touching the schedule.
                        int allowedCount = maxElementsInQueue - _creater.GetQueueCount();
                        if (allowedCount <= 0)
                            return true;

                        LexemList pks = null;

                        // Rotates through the queue at most once. An entry not yet due goes to the
                        // back; the first due one is taken out and stays out until the end of the
                        // pass. If none is due, the pass ends.
                        int listCount = _holder.sendingQueue.Count;
                        while (true)
                        {
                            if (listCount == 0)
                                return true;

                            var item = _holder.sendingQueue.Dequeue();
                            if (item.Item2 <= DateTime.Now)
                            {
                                dpc = item.Item1;
                                break;
                            }
                            else
                            {
                                _holder.sendingQueue.Enqueue(item);
                            }

                            listCount--;
                        }
                        // Collects the keys of objects already handed out for this same
                        // configuration. They become an In criterion on the source's primary key,
                        // with the library flag set to true, added to the query condition only
                        // when at least one key was found.
                        if (_primaryKeys.TryGetValue(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value,
                            out ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION> dict))
                        {
                            pks = new LexemList();
                            foreach (KeyValuePair<object, DOCUMENT_PACKET_CREATION> de in dict)
                            {
                                if (de.Value.Equals(dpc))
                                {
                                    pks.Add(new ConstOperand(de.Key));
                                }
                            }
                        }

                        // The primary key attribute of the configured entity, used both for that
                        // In criterion and to tie existing notes to the queried object.
                        var idAttr = new StepString(
                            ObjectDescriptionHelper.CurrentSet.GetObjectDescription(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value)
                                .PrimaryKey.Name);

                        var objDesc = (IObjectDescription)ObjectDescriptionHelper.CurrentSet.GetObjectDescription(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value);

                        Criterion pkCrit = null;

                        if (pks != null && pks.Count > 0)
                        {
                            pkCrit = new Criterion(idAttr, pks, CriterionOperator.In, true);
                        }

                        Lexem lexemCondition = null;
                        if (!dpc.Condition.IsEmpty)
                        {
                            lexemCondition = LexemProcessor.Parse(dpc.Condition.Value);
                        }

                        // создаем условие для проверки, что в нашей таблице существует запись с провертяемым id
                        var description = objDesc;

                        // Names an existing note's EmdrBaseObjectName may carry: the configured
                        // entity and each base above it, up to but excluding
                        // AMBULANCE_CARD_RECORD's base, plus every description derived from it. An
                        // entity derived directly from AMBULANCE_CARD_RECORD contributes its own
                        // name and AMBULANCE_CARD_RECORD's.
                        Criteria pksNotInCrit = new Criteria(ConditionType.Or);
                        for (var bd = BaseObject.GetObjectDescription(AMBULANCE_CARD_RECORD._Entity).BaseDescription;
                            description != null && description.Name != bd.Name;
                            description = description.BaseDescription)
                        {
                            pksNotInCrit.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectName, new ConstOperand(description.Name)));
                        }
                        foreach(var el in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[objDesc].AsTree())
                        {
                            pksNotInCrit.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectName, new ConstOperand(el.Name)));
                        }

                        // An object qualifies only if no CARD_NOTE refers to it by
                        // EmdrBaseObjectID under one of those names, and it meets the
                        // configuration's own condition when one is set. OwnerQueryLevel 1 ties
                        // the id to the outer query's object.
                        Criteria conditionCrit = new Criteria
                        {
                            new CriterionExists
                            {
                                EntityName = CARD_NOTE._Entity,
                                Condition = new Criteria {
                                    new Criterion(CARD_NOTE.siaEmdrBaseObjectID, new Path(idAttr) { OwnerQueryLevel = 1 }),
                                    pksNotInCrit
                                },
                                Not = true
                            },
                            lexemCondition
                        };

                        Lexem emdrRenderer = null;
                        try
                        {
                            // A lexem that does not parse deactivates the configuration and saves
                            // the change at once. The configuration is then not put back into the
                            // queue.
                            emdrRenderer = LexemProcessor.Parse(dpc.EmdrTemplate.Lexem.Value);
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine($@"Ошибка парсинга лексемы превращения объектов для шаблона {dpc.EmdrTemplate.PrimaryKey}: {ex}. Сущность для массового формирования деактивирована!");
                            dpc.IsActive.Value = false;
                            KernelUpdateProcess.Create(dpc).Run();
                            return true;
                        }
                        // Loads in advance the attributes the lexem reads below the note's
                        // AmbulanceCardRecord step, together with the division, branch and main
                        // organization fields checked in createDocument, so the objects reach the
                        // workers with them loaded.
                        PathsCollection requiredAttributes = LexemProcessor.GetRequiredAttributes(emdrRenderer);
                        requiredAttributes = requiredAttributes.GetCollection(CARD_NOTE.sipAmbulanceCardRecord);
                        var returnAttributes = new PathsCollection();

                        var divisionPath = LexemProcessor.ParseToPath(dpc.PathToDivision.Value);
                        returnAttributes.Add(divisionPath.Add(true, DIVISION.sipEhrRusBr9ap1s2qb));
                        returnAttributes.Add(divisionPath.Add(true, new Path(DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb)));
                        returnAttributes.Add(divisionPath.Add(true, new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308)));
                        returnAttributes.Add(divisionPath.Add(true, new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName)));
                        returnAttributes.Add(divisionPath.Add(true, new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode)));

                        // Queries at most allowedCount objects of the configured entity. The
                        // StepAs paths return the card, the event and the event's card for objects
                        // that are AMBULANCE_CARD_RECORD, and the post path is loaded too.
                        Query query = new Query(objDesc.Name)
                        {
                            Top = allowedCount,
                            Condition = new Criteria()
                            {
                                conditionCrit
                            },
                            ReturnAttributes = new PathsCollection
                            {
                                new Path(new StepAs(AMBULANCE_CARD_RECORD._Entity), AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                                new Path(new StepAs(AMBULANCE_CARD_RECORD._Entity), AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                                new Path(new StepAs(AMBULANCE_CARD_RECORD._Entity), new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard)),
                                requiredAttributes,
                                returnAttributes,
                                LexemProcessor.ParseToPath(dpc.PathToPost.Value)
                            }
                        };
                        if (pkCrit != null)
                        {
                            (query.Condition as Criteria).Add(pkCrit);
                        }

                        QueryResult result;
                        int rsLen;
                        using (ApartmentContext context = new ApartmentContext(true))
                        {
                            try
                            {
                                // A failing query deactivates the configuration in the same way a
                                // bad lexem does, and the configuration is not requeued.
                                result = query.Run();
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine($@"Ошибка вычитки необходимых атрибутов лексемы превращения объектов для шаблона {dpc.EmdrTemplate.PrimaryKey}: {ex}. Сущность для массового формирования деактивирована!");
                                dpc.IsActive.Value = false;
                                KernelUpdateProcess.Create(dpc).Run();
                                return true;
                            }

                            // Each found key is registered under the configuration's entity id
                            // before the batch is queued, because a worker that finds no entry for
                            // its object creates nothing.
                            rsLen = result.Count;
                            for (int i = 0; i < rsLen; i++)
                            {
                                var bo = result[i];

                                if (_primaryKeys.TryGetValue(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value,
                                    out ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION> keysDict))
                                    keysDict.TryAdd(bo.PrimaryKey, dpc);
                                else
                                {
                                    keysDict = new ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION>();
                                    keysDict.TryAdd(bo.PrimaryKey, dpc);
                                    _primaryKeys.TryAdd(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value, keysDict);
                                }
                            }

                            // The whole result goes to the pool as one batch, together with the
                            // detached apartment context.
                            _creater.EnqueueBatch(result, 0, context.DetachContect());
                        }

                        if (PacketCreationLog.Enabled)
                        {
                            TraceWrapper.WriteLine($@"Засыпаю на {timeout}; Query Top = {allowedCount}; Query Count = {rsLen}; MaxMessagesInQueue = {maxElementsInQueue}; ThreadCount = {threadCount}; IDs = {_primaryKeys.Count}", Name, LogLevel.Error);
                        }

                        // If fewer rows come back than Top, the configuration is put back ten
                        // minutes ahead (Top 12 with 5 rows, for example). A full result makes it
                        // due again at once.
                        if (rsLen < allowedCount)
                        {
                            _holder.sendingQueue.Enqueue((dpc, DateTime.Now.AddMinutes(10)));
                        }
                        else
                        {
                            _holder.sendingQueue.Enqueue((dpc, DateTime.Now));
                        }
                    }
                    else
                    {
                        // Outside the window, the thread sleeps until startHour:00. Start 22 at
                        // 14:30 gives 8 h - 30 min = 7 h 30 min; start 8 at 20:15 gives (24 - 20 +
                        // 8) h - 15 min = 11 h 45 min.
                        if (startHour < DateTime.Now.Hour)
                        {
                            timeout = TimeSpan.FromHours(24 - DateTime.Now.Hour + startHour) - TimeSpan.FromMinutes((double)DateTime.Now.Minute);
                        }
                        else
                            timeout = TimeSpan.FromHours(startHour - DateTime.Now.Hour) - TimeSpan.FromMinutes((double)DateTime.Now.Minute);
                    }
                }
                catch (Exception ex)
                {
                    // Any other error sleeps 30 seconds. If a configuration was already taken out,
                    // it becomes due again at once so it is not lost from the queue.
                    TraceWrapper.WriteLine(@"Ошибка холдера пакетного формирования документов. Засыпаю на 30 секунд: " + ex, Name, LogLevel.Error);

                    timeout = TimeSpan.FromSeconds(30);
                    if (dpc != null)
                    {
                        _holder.sendingQueue.Enqueue((dpc, DateTime.Now));
                    }
                }

                return true;
            }

            /// <summary>
            /// Worker body for one object. Its outcome counts toward the object's configuration,
            /// and once that configuration is known the object's key is always released from
            /// _primaryKeys.
            /// </summary>
            private void SenderRun(BaseObject bo)
            {
                DOCUMENT_PACKET_CREATION dpc = null;
                bool success = false;
                try
                {
                    // dpc is an out parameter, so a configuration found before createDocument
                    // throws is still visible here and the failure is counted against it.
                    createDocument(bo, out dpc);
                    success = true;

                    if (PacketCreationLog.Enabled)
                    {
                        TraceWrapper.WriteLine(@"Для объекта " + bo.DataName + @" - " + bo.PrimaryKeyAsString + 
                            @" успешно сформирован документ " + ((EMDR_TEMPLATE)dpc.EmdrTemplate).Name.Value);
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), nameof(PacketDocumentCreationThread), LogLevel.Error);
                }
                finally
                {
                    // Success raises both values and failure raises only the tries, e.g. (30, 59)
                    // becomes (31, 60) or (30, 60).
                    if (dpc != null && _holder.successPercent.TryGetValue(dpc.PrimaryKey, out KeyValuePair<int, int> value))
                    {
                        if (success)
                        {
                            _holder.successPercent[dpc.PrimaryKey] = new KeyValuePair<int, int>(value.Key + 1, value.Value + 1);
                        }
                        else
                        {
                            _holder.successPercent[dpc.PrimaryKey] = new KeyValuePair<int, int>(value.Key, value.Value + 1);
                        }
                    }

                    if (dpc != null && _primaryKeys.TryGetValue(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value,
                        out ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION> dict))
                    {
                        dict.TryRemove(bo.PrimaryKey, out DOCUMENT_PACKET_CREATION item);

                        // When the last in-flight key of the entity is removed, the entity entry
                        // goes too and the success rate check runs.
                        if (dict.Count == 0)
                        {
                            _primaryKeys.TryRemove(dpc.EmdrTemplate.ConvertionFromEntity.EntityID.Value, out ConcurrentDictionary<object, DOCUMENT_PACKET_CREATION> _);
                            // The check needs more than 50 tries. Integer percent = successes *
                            // 100 / tries is compared with SuccessPercent: 30 of 60 gives 50,
                            // which deactivates the configuration when SuccessPercent is 50 or
                            // more.
                            if (dpc != null && _holder.successPercent.TryGetValue(dpc.PrimaryKey, out value) && value.Value > 50)
                            {
                                int percent = _holder.GetParameterValueInt(_holder.SuccessPercent);
                                if (value.Key * 100 / value.Value <= percent)
                                {
                                    TraceWrapper.WriteLine($@"Процент успешно созданных документов для DOCUMENT_PACKET_CREATION с идентификатором {dpc.PrimaryKey} ниже {percent} процентов. Сущность для массового формирования деактивирована!");
                                    dpc.IsActive.Value = false;
                                    KernelUpdateProcess.Create(dpc).Run();
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Builds, renders, validates and saves one card note for a source object. A source
            /// with no registered configuration is left alone without error.
            /// </summary>
            private void createDocument(BaseObject bo, out DOCUMENT_PACKET_CREATION dpc)
            {
                var card = bo;
                var record = card as AMBULANCE_CARD_RECORD;

                dpc = null;
                var typeId = new List<int>();
                // Collects description indices from the object's own type up to but excluding
                // AMBULANCE_CARD_RECORD's base, so an object of a derived type still finds the
                // entry Loop registered under the configured entity's id.
                IObjectDescription description = bo.Description;
                for (var bd = BaseObject.GetObjectDescription(AMBULANCE_CARD_RECORD._Entity).BaseDescription;
                        description != null && description.Name != bd.Name;
                        description = description.BaseDescription)
                {
                    typeId.Add(description.Index);
                }

                foreach (int id in typeId)
                {
                    if (_primaryKeys.TryGetValue(id, out var dict) && dict.TryGetValue(bo.PrimaryKey, out DOCUMENT_PACKET_CREATION dpc1))
                    {
                        dpc = dpc1;
                        break;
                    }
                }

                if (dpc != null)
                {
                    EMDR_TEMPLATE emdrTemplate = dpc.EmdrTemplate;
                    CARD_NOTE cardNote = null;
                    // Work happens on a clone of the source, which is merged back into bo only
                    // just before the note is saved.
                    BaseObject cardCopy = bo.Clone();
                    IObjectDescription cardNoteDescr = null;
                    var recordCopy = cardCopy as AMBULANCE_CARD_RECORD;

                    // For a SEMD document type, the note's type comes from the SEMD entity: the
                    // first parent attribute whose related description has CARD_NOTE as its base.
                    // Otherwise a plain CARD_NOTE is created.
                    if (emdrTemplate.EmdrDocType.IsSemd.Value)
                    {
                        foreach (IAttributeDescription al in BaseObject
                            .GetObjectDescription(int.Parse(emdrTemplate.EmdrDocType.SemdEntity.PrimaryKeyAsString)).Attributes)
                        {
                            if (al is IParentAttributeDescription iad && iad.RelatedObjectDescription.BaseDescription.Name.Equals(CARD_NOTE._Entity))
                            {
                                cardNoteDescr = iad.RelatedObjectDescription;
                                break;
                            }
                        }
                    }
                    else
                    {
                        cardNoteDescr = BaseObject.GetObjectDescription(CARD_NOTE._Entity);
                    }

                    // For a record source, the note is linked to the record's card, event and note
                    // list, taking the card from the event when the record has none. Any other
                    // source is re-cloned and named only by id and entity name.
                    if (record != null)
                    {
                        cardNote = cardCopy.Apartment.GetInstance(cardNoteDescr, true) as CARD_NOTE;
                        cardNote.AmbulanceCard = recordCopy.AmbulanceCard;
                        recordCopy.CardNotes.Add(cardNote);

                        cardNote.AmbulanceEvent = recordCopy.AmbulanceEvent;
                        cardNote.Descr.Value = recordCopy.Description.Description;
                        cardNote.EmdrBaseObjectID.Value = recordCopy.PrimaryKeyAsString;
                        cardNote.EmdrBaseObjectName.Value = recordCopy.Description.Name;

                        if (cardNote.AmbulanceCard == null && recordCopy.AmbulanceEvent != null && recordCopy.AmbulanceEvent.AmbulanceCard != null)
                        {
                            cardNote.AmbulanceCard = recordCopy.AmbulanceEvent.AmbulanceCard.GetTheSame(cardNote.Apartment);
                        }
                    }
                    else
                    {
                        cardCopy = card.Clone();
                        cardNote = cardCopy.Apartment.GetInstance(cardNoteDescr, true) as CARD_NOTE;
                        cardNote.EmdrBaseObjectID.Value = cardCopy.PrimaryKeyAsString;
                        cardNote.EmdrBaseObjectName.Value = cardCopy.Description.Name;
                    }

                    cardNote.Name.Value = emdrTemplate.EmdrDocType.Name.Value;
                    // Division and post come from the configured paths, the same paths Loop's
                    // query loaded.
                    cardNote.Division = cardCopy.GetAttribute(new Path(LexemProcessor.ParseToPath(dpc.PathToDivision.Value))) as DIVISION;
                    cardNote.Post = cardCopy.GetAttribute(new Path(LexemProcessor.ParseToPath(dpc.PathToPost.Value))) as POST;
                    var dt = DateTime.Now;
                    cardNote.PostingDate.Value = dt;
                    cardNote.DocumentType.Value = CARD_NOTE._DocumentType._1;
                    cardNote.RecordDate.Value = dt;
                    cardNote.EmdrDocType = emdrTemplate.EmdrDocType;

                    // Delivery targets and profiles are copied from the document type when it is
                    // set.
                    EMDR_DOC_TYPE docType = cardNote.EmdrDocType;
                    if (docType != null)
                    {
                        cardNote.WhereToSend.Value = docType.WhereToSend.Value;
                        cardNote.VimisProfiles.Value = docType.VimisProfiles.Value;
                    }
                    cardNote.EmdrTemplate = emdrTemplate;

                    if (emdrTemplate.EmdrDocType != null && emdrTemplate.EmdrDocType.IsSemd.Value)
                    {
                        // A SEMD note gets a new CDA document of the SEMD entity, which the lexem
                        // fills. For a source that is not a record, that document's entity
                        // description becomes the note's text.
                        cardNote.CdaDocument = cardNote.Apartment.GetInstance(int.Parse(emdrTemplate.EmdrDocType.SemdEntity.PrimaryKeyAsString), true) as CDA_DOCUMENT;
                        cardNote.CdaDocument.CardNote = cardNote;

                        if (record == null)
                        {
                            cardNote.Descr.Value = cardNote.CdaDocument.Description.Description;
                        }

                        if (!emdrTemplate.Lexem.IsEmpty)
                        {
                            Lexem renderer = LexemProcessor.Parse(emdrTemplate.Lexem.Value);
                            try
                            {
                                // Fetches what the lexem needs except paths below
                                // AmbulanceCardRecord, which Loop's query loaded. A fetch failure
                                // deactivates the configuration and returns without creating a
                                // note.
                                var requiredAttributes = new PathsCollection();
                                requiredAttributes.Add(LexemProcessor.GetRequiredAttributes(renderer));
                                requiredAttributes.Remove(requiredAttributes.GetCollection(CARD_NOTE.sipAmbulanceCardRecord));
                                cardNote.FetchAttributes = requiredAttributes;
                                cardNote.Fetch();
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine($@"Ошибка вычитки необходимых атрибутов лексемы превращения объектов для шаблона {dpc.EmdrTemplate.PrimaryKey}: {ex}. Сущность для массового формирования деактивирована!");
                                dpc.IsActive.Value = false;
                                KernelUpdateProcess.Create(dpc).Run();
                                return;
                            }

                            try
                            {
                                // The lexem runs inside a context over a copy of the current
                                // description set, with "from" bound to the source copy and "to"
                                // to the CDA document. A failure deactivates the configuration and
                                // returns without saving.
                                using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                                {
                                    var variables = new Hashtable();
                                    new VariableLexem("from").PushValue(variables, cardCopy);
                                    new VariableLexem("to").PushValue(variables, cardNote.CdaDocument);

                                    renderer.Evaluate(cardNote, variables);
                                }
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine($@"Ошибка выполнения лексемы превращения объектов для шаблона {dpc.EmdrTemplate.PrimaryKey}: {ex}. Сущность для массового формирования деактивирована!");
                                dpc.IsActive.Value = false;
                                KernelUpdateProcess.Create(dpc).Run();
                                return;
                            }
                        }
                    }

                    // When the source itself is an AMBULANCE_CARD, the note is attached to it as
                    // one of its records.
                    var ambulanceCardCopy = cardCopy as AMBULANCE_CARD;
                    if (ambulanceCardCopy != null)
                    {
                        cardNote.AmbulanceCard = ambulanceCardCopy;
                        ambulanceCardCopy.AmbulanceRecords.Add(cardNote);
                    }

                    // Every note except the two death certificate types must have a card by this
                    // point.
                    if (!(cardNote is CN_CDA_DEATH_SERTIFICATE) && !(cardNote is CN_CDA_DEATH_CERTIFICATE_V5) &&
                        cardNote.AmbulanceCard == null)
                    {
                        throw new Exception("Амбулаторная карта медицинской документации в формате CDA должна быть предзаполнена в лексеме, создание документа "
                                            + cardNote.Name.Value + " остановлено!");
                    }

                    // Preconditions for CDA output; each missing item throws, which SenderRun logs
                    // and counts as a failure. They are: the card, the post, an EmergencyEvent for
                    // CDA_MATERINITY_EPICRIS, document type references when WhereToSend is not 0,
                    // the configured system and client ids, and a division with its references,
                    // looked up on the branch or on the division itself.
                    if (cardNote.CdaDocument != null)
                    {
                        if (!(cardNote is CN_CDA_DEATH_SERTIFICATE) && !(cardNote is CN_CDA_DEATH_CERTIFICATE_V5) &&
                            cardNote.AmbulanceCard == null)
                        {
                            throw new Exception("Амбулаторная карта документа в формате CDA должна быть предзаполнена в лексеме, создание документа "
                                                + cardNote.Name.Value + " остановлено!");
                        }

                        if (cardNote.Post == null)
                        {
                            throw new Exception("Автор документа в формате CDA должен быть предзаполнен в лексеме, создание документа " 
                                                + cardNote.Name.Value + " остановлено!");
                        }

                        if (cardNote.CdaDocument is CDA_MATERINITY_EPICRIS cme)
                        {
                            if (cme.EmergencyEvent == null)
                            {
                                throw new Exception("Случай госпитализации должен быть предзаполнен в лексеме, создание документа "
                                                    + cardNote.Name.Value + " остановлено!");
                            }
                        }

                        if ((cardNote.EmdrDocType != null) && (cardNote.WhereToSend.Value != 0) &&
                            (cardNote.EmdrDocType.EhrRusS2DLJAP3QT == null) && (cardNote.EmdrDocType.EhrRusNjatrjirhq == null))
                        {
                            throw new Exception("Отсутствует связка со справочником виды регистрируемых ЭМД или со справочником типов документов ВИМИС.\n\r");
                        }

                        if (LocalConfiguration.EmdrSystemID == null)
                        {
                            throw new Exception("Не указан уникальный идентификатор МИС (EmdrSystemID)\n\r");
                        }

                        if (LocalConfiguration.EmdrClientEntityID == null)
                        {
                            throw new Exception("Не указан идентификатор клиента РЭМД (СlientEntityID)\n\r");
                        }

                        if (cardNote.Division == null)
                        {
                            throw new Exception("Не указано отделение.\n\r");
                        }

                        if (cardNote.Division.Branch.EhrRusBr9ap1s2qb == null && cardNote.Division.EhrRusBr9ap1s2qb == null)
                        {
                            throw new Exception("Не указана ссылка на справочник структурных подразделений ФРМО.\n\r");
                        }

                        if (cardNote.Division.Branch.LpuMain.EhrRusMdr308 == null)
                        {
                            throw new Exception("Не указана ссылка на справочник реестр медицинских организаций.\n\r");
                        }

                        // Once the checks pass, the CDA document is fetched and rendered. A
                        // rendering error does not stop the note: it is saved flagged WithError,
                        // with no file and with the error text.
                        cardNote.CdaDocument.FetchAttributes = cardNote.CdaDocument.GetRequiredAttributes(new PriteTra.ValidationContext());
                        cardNote.CdaDocument.Fetch();

                        try
                        {
                            CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, null);
                        }
                        catch (Exception ex)
                        {
                            cardNote.WithError.Value = true;
                            cardNote.CardNoteFile = null;
                            cardNote.ErrorDocMessage.Value = ex.ToString();
                        }
                    }
                    else if (!emdrTemplate.EmdrDocType.IsSemd.Value)
                    {
                        // Non-SEMD notes need template content. The file is created here, and the
                        // template is rendered with the source object looked up by
                        // EmdrBaseObjectName and EmdrBaseObjectID, so that id must be a Guid
                        // string.
                        if (!emdrTemplate.Content.IsNull)
                        {
                            cardNote.Descr.Value = emdrTemplate.Name.Value;
                            // Fills the posting date, and RecordTime with it, only if the date is
                            // still null at this point.
                            if (cardNote.PostingDate.IsNull)
                                cardNote.PostingDate.Value = cardNote.RecordTime.Value = LocalConfiguration.GetDateTime();

                            cardNote.EmdrTemplate = emdrTemplate;
                            var rnf = (CARD_NOTE_FILE)cardNote.Apartment.GetInstance(CARD_NOTE_FILE._Entity, true);
                            cardNote.CardNoteFile = rnf;
                            rnf.CreateDateTime.Value = DateTime.Now;
                            rnf.CardNote = cardNote;
                            rnf.Name.Value = emdrTemplate.Name.Value;
                            rnf.FileDescription.Value = emdrTemplate.FileDescription.Value;

                            CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, cardNote.Apartment.GetInstance(cardNote.EmdrBaseObjectName.Value, new Guid(cardNote.EmdrBaseObjectID.Value)));
                        }
                        else
                        {
                            throw new Exception("Не создан шаблон справки, создание документа " + cardNote.Name.Value + " остановлено!");
                        }
                    }

                    // Adds one new state-0 message per delivery target, all stamped with the time
                    // used for the note's dates; target 2 also copies VimisProfiles.
                    foreach (int whereToSend in cardNote.GetWhereToSend())
                    {
                        var message = (EMDR_MESSAGE)cardNote.EmdrMessages.AddNewChild();
                        message.MessageID.Value = Guid.NewGuid().ToString();
                        message.CreatedDate.Value = dt;
                        message.RegistrationState.Value = 0;
                        message.WhereToSend.Value = whereToSend;

                        if (whereToSend == 2)
                        {
                            message.VimisProfiles.Value = cardNote.VimisProfiles.Value;
                        }
                    }

                    // Fetches what validation needs, then turns every attribute error into one
                    // line naming the object and the attribute description. All lines go into a
                    // single exception, so nothing is saved.
                    cardNote.FetchAttributes = cardNote.GetRequiredAttributes(new PriteTra.ValidationContext());
                    cardNote.Fetch();
                    var errors = cardNote.Validate();
                    if (errors.Count > 0)
                    {
                        var sb = new System.Text.StringBuilder();
                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> el1 in errors)
                        {
                            foreach (KeyValuePair<string, string> el2 in el1.Value)
                            {
                                sb.AppendLine($@"Объект: {el1.Key}. Ошибка: {cardNote.Description.Attributes[el2.Key].Description} - {el2.Value}");
                            }
                        }
                        throw new Exception(sb.ToString());
                    }

                    if (cardNote != null)
                    {
                        // A posting date is required, and a note without a number gets one
                        // generated before saving.
                        if (!cardNote.PostingDate.IsNull)
                        {
                            if (cardNote.DocumentNumber.IsEmpty)
                                cardNote.GenerateDocNumber();
                        }
                        else
                            throw new ClientInformationException("Дата события не может быть пустой, создание документа " + cardNote.Name.Value + " остановлено!",
                                "Ошибка выполнения операции", MessageBoxIcon.Error);

                        // The note is attached to the record, or to an EXAMINATION_BASE's route
                        // map. Then the clone's changes are merged into the original source and
                        // the note is saved; since these are the last steps, any earlier exception
                        // leaves the source unchanged.
                        if (record != null)
                        {
                            ((AMBULANCE_CARD_RECORD)cardCopy).CardNotes.Add(cardNote);
                        }
                        else
                        {
                            if (cardCopy is EXAMINATION_BASE eb && eb.RouteMap != null)
                            {
                                eb.RouteMap.CardNotes.Add(cardNote);
                            }
                        }
                        card.MergeFrom(cardCopy);
                        cardNote.Save();
                    }
                }
            }
 
        }
    }
}
