/*
 * Runs a three-stage request pipeline on three background loop threads that OnStart creates and
 * starts. Each thread polls every ten minutes with security bypassed, inside a new
 * ApartmentContext. The first stage activates requests that have no status once their group's fix
 * time has passed. It gives each one a ticket number and one run type per group request, using the
 * REQUEST_TYPE_GROUP objects this holder caches under their ID. The second stage works on
 * IN_PROCESS run types of active requests: GetRequestedObject and GetBill build bills, a test
 * process attaches a fixed file, report types get files from CreateRequestReport, and a status is
 * then set. The third stage sends each request whose run types no longer wait for manual handling
 * through SendResults and marks it DONE; Initialize must resolve the settings and publish handles
 * before OnStart hands them to the threads.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Text;

using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.DataReaderWriter;
using VCLib.Extensions.BaseObject;

using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.Exceptions;
using PriteTra.Exceptions;
using PriteTra.Description;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.Data;
using PriteTra.Threading;
using PriteTra.Reports.ReportController;
using PriteTra.SecurityAccess;
using PriteTra.Settings;

using VCLib.Entities;
using AKUZ.Entities;



namespace AKUZ.Server
{
    /// <summary>
    /// Caches REQUEST_TYPE_GROUP objects keyed by their Guid ID and owns the three polling threads.
    /// The cached groups, with their group requests and request types, are what the first thread
    /// reads when it activates requests.
    /// </summary>
    class RequestsHolder : BaseObjectHolder<Guid, REQUEST_TYPE_GROUP>
    {
        /// <summary>
        /// Static identifier of this component, built from the module name and the component name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RequestsHolder");

        /// <summary>
        /// Handle to the LPU settings component, null until Initialize resolves it. OnStart passes
        /// it to the processing thread, where GetBill calls Get&lt;LpuSettingsHolder&gt; on it.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder = null;
        /// <summary>
        /// Handle to the RabbitMQ publishing component, null until Initialize resolves it. OnStart
        /// passes it to the done thread, which hands it to SendResults for publishing.
        /// </summary>
        private ComponentInfo _rabbitMQPublishHolder = null;

        /// <summary>
        /// The three thread fields stay null until OnStart creates and starts them, so GetThreads
        /// depends on OnStart having run first.
        /// </summary>
        private RequestsLoopThread rlt;
        private RequestsProcessingLoopThread rplt;
        private RequestsDoneLoopThread rdlt;

        public RequestsHolder()
            : base()
        {
            Description = "Обработка заявок";

            // Names the stored entity, the same type as the REQUEST_TYPE_GROUP type argument of
            // the base holder.
            storedEntity = "AKUZ.REQUEST_TYPE_GROUP";
        }


        /// <summary>
        /// Adds the description holder, ParametersHolder and LpuSettingsHolder keys to the
        /// references the base holder already lists.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> keys = base.GetReferences();
            keys.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            keys.Add(ParametersHolder.Key);
            keys.Add(LpuSettingsHolder.Key);

            return keys;
        }

        /// <summary>
        /// Base initialization runs first, then both component handles are resolved through the
        /// provider. The handles are only dereferenced later, inside the threads, through
        /// Get&lt;T&gt;.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }

        /// <summary>
        /// Extends the base attribute set with the fields the first thread reads from cached
        /// groups: FixTime for the delay check, and each group request's request type in full for
        /// building run types. Code, name and TTL are loaded as well.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            var p = base.GetRequiredAttributes();
            p.Add(REQUEST_TYPE_GROUP.siaCode);
            p.Add(REQUEST_TYPE_GROUP.siaName);
            p.Add(REQUEST_TYPE_GROUP.siaFixTime);
            p.Add(REQUEST_TYPE_GROUP.siaTTL);
            p.Add(new Path(REQUEST_TYPE_GROUP.sicRequestGroupRequests, REQUEST_GROUP_REQUEST.sipRequestType, Step.All));

            return p;
        }

        /// <summary>
        /// The cache key is the group's ID, the same value the first thread passes to GetValue.
        /// </summary>
        protected override Guid GetHashKey(REQUEST_TYPE_GROUP bo)
        {
            return bo.RequestTypeGroupID.Value;
        }

        /// <summary>
        /// Adds the three threads under their names to the base dictionary. Dictionary.Add throws
        /// on a duplicate name, and the three names used here differ.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> threads = base.GetThreads();
            threads.Add(rdlt.ThreadName, rdlt);
            threads.Add(rplt.ThreadName, rplt);
            threads.Add(rlt.ThreadName, rlt);

            return threads;
        }

        /// <summary>
        /// Base start runs first, then the threads start in pipeline order. Each one gets only what
        /// it needs: this holder for the cache, the LPU settings handle, or the publish handle, so
        /// Initialize must have run before this.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            rlt = new RequestsLoopThread(this);
            rlt.Start();

            rplt = new RequestsProcessingLoopThread(_lpuSettingsHolder);
            rplt.Start();

            rdlt = new RequestsDoneLoopThread(_rabbitMQPublishHolder);
            rdlt.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// First stage: turns new requests into ACTIVE ones with a ticket number and one run type
        /// per request in their group.
        /// </summary>
        class RequestsLoopThread : SafeLoopThread
        {
            private RequestsHolder _holder;

            public RequestsLoopThread(RequestsHolder _holder) : base("RequestsLoopThread")
            {
                this._holder = _holder;
            }

            /// <summary>
            /// Every path returns true with a ten-minute timeout, including after a logged failure,
            /// so a failing pass is simply tried again on the next cycle.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Security checks are bypassed for the whole pass. The finally block clears the
                // flag whether or not the pass throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    // Each pass opens a new ApartmentContext and disposes it at the end of the
                    // using block.
                    using (new ApartmentContext(true))
                    {
                        // Selects requests whose status is still null, which no pass has activated
                        // yet, and loads only their group and creation time.
                        Query query = new Query(REQUEST_RECIEVED._Entity);
                        query.Condition = new Criterion(REQUEST_RECIEVED.sichStatus, new ConstOperand(null));
                        query.ReturnAttributes.Add(REQUEST_RECIEVED.sipRequestTypeGroup);
                        query.ReturnAttributes.Add(REQUEST_RECIEVED.siaCreationDT);
                        QueryResult qr = query.Run();
                        foreach (REQUEST_RECIEVED rr in qr)
                        {
                            // The group comes from this holder's cache by its ID. If no group is
                            // found, the request keeps its null status and is seen again on the
                            // next pass.
                            REQUEST_TYPE_GROUP rtg = _holder.GetValue(rr.RequestTypeGroup.RequestTypeGroupID.Value, true);
                            if (rtg != null)
                            {
                                // A null FixTime means no delay; otherwise only the time-of-day
                                // part of FixTime is added to the creation time. A request created
                                // at 09:00 with FixTime 01:30 is skipped by every pass before
                                // 10:30, and since passes are ten minutes apart it may be
                                // activated up to ten minutes after that.
                                if (!rtg.FixTime.IsNull)
                                {
                                    if (DateTime.Now < rr.CreationDT.Value.Add(rtg.FixTime.Value.TimeOfDay))
                                        continue;
                                }

                                // ACTIVE is the parent status the processing thread selects on.
                                // Setting it also drops the request out of this thread's
                                // null-status query.
                                rr.Status.Value = (Int32)REQUEST_RECIEVED.ChStatus.ACTIVE;
                                // The ticket number is drawn from GEN_NUMBERS for this entity and
                                // key, once per activated request.
                                rr.TicketNumber.Value = GEN_NUMBERS.GenerateNumber(REQUEST_RECIEVED._Entity, "REQUEST_RECIEVED");
                                // One child run type is added per group request. The group request
                                // linked is the one GetTheSame returns for the new child's
                                // apartment, not the object cached in the holder.
                                foreach (REQUEST_GROUP_REQUEST rgr in rtg.RequestGroupRequests)
                                {
                                    REQUEST_RUN_TYPE rrt = (REQUEST_RUN_TYPE)rr.RequestRunTypes.AddNewChild();
                                    rrt.RequestGroupRequest = rgr.GetTheSame<REQUEST_GROUP_REQUEST>(rrt.Apartment);
                                }

                                // Status, ticket number and new run types are saved together for
                                // each request. An exception here or earlier leaves the foreach
                                // for the outer catch, so later requests in the result wait for
                                // the next pass while those already saved stay saved.
                                rr.Save();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The failure is logged under the thread name and the rest of this pass is
                    // abandoned.
                    TraceWrapper.WriteLine(e.ToString(), "RequestsLoopThread", VCLib.Common.Logging.LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                timeout = TimeSpan.FromMinutes(10);
                return true;
            }
        }

        /// <summary>
        /// Second stage: does the work of each run type and moves it out of IN_PROCESS. Holds the
        /// LPU settings handle that GetBill needs.
        /// </summary>
        class RequestsProcessingLoopThread : SafeLoopThread
        {
            private ComponentInfo _lpuSettingsHolder = null;

            public RequestsProcessingLoopThread(ComponentInfo lpuSettingsHolder) :
                base("RequestsProcessingLoopThread")
            {
                _lpuSettingsHolder = lpuSettingsHolder;
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                SecurityManager.BypassSecurity = true;
                try
                {
                    using (new ApartmentContext(true))
                    {
                        // Picks run types that are themselves IN_PROCESS and whose parent request
                        // is ACTIVE. A further criterion compares the request type's process type
                        // with 0.
                        Query query = new Query(REQUEST_RUN_TYPE._Entity);
                        Criteria cr = new Criteria();
                        cr.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.sichStatus), new ConstOperand((Int32)REQUEST_RECIEVED.ChStatus.ACTIVE)));
                        cr.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ConstOperand((Int32)REQUEST_RUN_TYPE.ChStatus.IN_PROCESS)));
                        cr.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sipRequestGroupRequest, REQUEST_GROUP_REQUEST.sipRequestType, REQUEST_TYPE.sichProcessType), 
                            new ConstOperand(0), true));
                        query.Condition = cr;
                        // The return attributes load the request type both as REQUEST_TYPE_PROCESS
                        // and as REQUEST_TYPE_REPORT through StepAs, plus the parent request and
                        // the run type's own attributes. These are the subtype, ProcessName,
                        // ProcessType, NeedSign and RequestRecieved values read below.
                        query.ReturnAttributes.Add(new Path(REQUEST_RUN_TYPE.sipRequestGroupRequest, REQUEST_GROUP_REQUEST.sipRequestType, Step.All));
                        query.ReturnAttributes.Add(new Path(REQUEST_RUN_TYPE.sipRequestGroupRequest, REQUEST_GROUP_REQUEST.sipRequestType, new StepAs(REQUEST_TYPE_PROCESS._Entity), Step.All));
                        query.ReturnAttributes.Add(new Path(REQUEST_RUN_TYPE.sipRequestGroupRequest, REQUEST_GROUP_REQUEST.sipRequestType, new StepAs(REQUEST_TYPE_REPORT._Entity), Step.All));
                        query.ReturnAttributes.Add(new Path(REQUEST_RUN_TYPE.sipRequestRecieved, Step.All));
                        query.ReturnAttributes.Add(new Path(Step.All));
                        foreach (REQUEST_RUN_TYPE requestRunType in query.Run())
                        {
                            // Dispatch is by the runtime subtype of the request type. A type that
                            // is neither subtype gets no files but still goes through the status
                            // logic below.
                            REQUEST_TYPE requestType = requestRunType.RequestGroupRequest.RequestType;
                            if (requestType is REQUEST_TYPE_PROCESS)
                            {
                                REQUEST_TYPE_PROCESS requestTypeProcess = (REQUEST_TYPE_PROCESS)requestType;
                                // Only the process names "GetBill" and "TEST_PROCESS" do any work.
                                // Any other name adds no files while the status logic still runs,
                                // so a SERVICE type with another name becomes DONE with no files.
                                if (requestTypeProcess.ProcessName.Value == "GetBill")
                                {
                                    // A null here, from unresolved request parameters or no
                                    // matching objects, produces no bills and no error. The run
                                    // type then gets its normal status below rather than ERROR.
                                    QueryResult result = RequestsHolder.GetRequestedObject(requestRunType);
                                    if (result != null)
                                    {
                                        // GetBill runs once per matching object. A failed object
                                        // sets ERROR, and a later success does not clear it; each
                                        // success removes the files already attached, so only the
                                        // last successful object's files remain. With objects A
                                        // (ok, 2 files), B (fails) and C (ok, 1 file), the run
                                        // type ends as ERROR holding C's single file.
                                        foreach (BaseObject obj in result)
                                        {
                                            // The nested finally turns the bypass back on after each
                                            // object, so it stays on for the save and later run types.
                                            SecurityManager.BypassSecurity = true;
                                            try
                                            {
                                                String error;
                                                Dictionary<String, byte[]> bills = GetBill(requestRunType.RequestRecieved.LpuMain, requestTypeProcess, obj, out error, _lpuSettingsHolder);
                                                // Any error text, a null result or an empty result
                                                // is treated as failure. ERROR is then kept
                                                // by the status logic after this block.
                                                if (!String.IsNullOrEmpty(error) || bills == null || bills.Count == 0)
                                                {
                                                    requestRunType.Status.Value = (Int32)REQUEST_RUN_TYPE.ChStatus.ERROR;
                                                    // ErrorText can be null here, because GetBill
                                                    // returns null without a message for an object type
                                                    // it does not handle, and that still counts as
                                                    // failure.
                                                    requestRunType.ErrorText.Value = error;
                                                }
                                                else
                                                {
                                                    if (requestRunType.RequestResultFiles.Count > 0)
                                                        requestRunType.RequestResultFiles.RemoveAll();

                                                    foreach (KeyValuePair<String, byte[]> keyValuePair in bills)
                                                    {
                                                        REQUEST_RESULT_FILE file = (REQUEST_RESULT_FILE)requestRunType.RequestResultFiles.AddNewChild();
                                                        file.Name.Value = keyValuePair.Key;
                                                        file.SetContent(keyValuePair.Value);
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // The message is logged and the exception rethrown
                                                // to the outer catch, which ends the whole pass.
                                                // This run type is not saved, keeps IN_PROCESS and
                                                // is selected again on the next pass.
                                                PriteTra.Common.TraceWrapper.WriteLine("Ошибка в потоке RequestsProcessingLoopThread при выполнении процесса GetBill");
                                                throw ex;
                                            }
                                            finally
                                            {
                                                SecurityManager.BypassSecurity = true;
                                            }
                                        }
                                    }
                                }
                                else if (requestTypeProcess.ProcessName.Value == "TEST_PROCESS")
                                {
                                    try
                                    {
                                        // TEST_PROCESS attaches one fixed UTF-8 text file named
                                        // TestFile.txt, added beside any files already present.
                                        var result = "TESTING AMPQ";

                                        byte[] bio = Encoding.UTF8.GetBytes(result);

                                        REQUEST_RESULT_FILE file = (REQUEST_RESULT_FILE)requestRunType.RequestResultFiles.AddNewChild();
                                        file.Name.Value = "TestFile.txt";
                                        file.SetContent(bio);
                                    }
                                    catch (Exception ex)
                                    {
                                        PriteTra.Common.TraceWrapper.WriteLine("Ошибка в потоке RequestsProcessingLoopThread при выполнении процесса TEST_PROCESS");
                                        throw ex;
                                    }
                                }
                            }
                            else if (requestType is REQUEST_TYPE_REPORT)
                            {
                                // Each ReportResult becomes one result file, with its FileName as
                                // the name and its Content as the data.
                                List<ReportResult> reports = CreateRequestReport(requestRunType);
                                foreach (ReportResult rep in reports)
                                {
                                    REQUEST_RESULT_FILE file = (REQUEST_RESULT_FILE)requestRunType.RequestResultFiles.AddNewChild();
                                    file.Name.Value = rep.FileName;
                                    file.SetContent(rep.Content);
                                }
                            }
                            // This runs for every request type; an ERROR set earlier is kept, any
                            // other status is replaced here. SERVICE types finish at once; others wait
                            // for a signature or for manual handling.
                            if (requestRunType.Status.Value == (Int32)REQUEST_RUN_TYPE.ChStatus.ERROR)
                            {
                            }
                            else if (requestType.ProcessType.Value == (Int32)REQUEST_TYPE.ChProcessType.SERVICE)
                                requestRunType.Status.Value = (Int32)REQUEST_RUN_TYPE.ChStatus.DONE;
                            else
                            {
                                // A null NeedSign counts as false and leads to WAIT_HANDS.
                                if (!requestType.NeedSign.IsNull && requestType.NeedSign.Value)
                                    requestRunType.Status.Value = (Int32)REQUEST_RUN_TYPE.ChStatus.WAIT_SIGN;
                                else
                                    requestRunType.Status.Value = (Int32)REQUEST_RUN_TYPE.ChStatus.WAIT_HANDS;
                            }

                            // Each run type is saved on its own, so a later run type that throws
                            // in the same pass does not undo earlier saves.
                            requestRunType.Save();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Logged under the thread name; the run types not yet reached wait for the
                    // next pass.
                    PriteTra.Common.TraceWrapper.WriteLine(e.ToString(), "RequestsProcessingLoopThread", VCLib.Common.Logging.LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                timeout = TimeSpan.FromMinutes(10);
                return true;
            }

            /// <summary>
            /// Builds the report files for a REQUEST_TYPE_REPORT run type. It loads the report,
            /// fills its filter's user parameters from the request text, writes the filter back and
            /// runs the REPORT_CREATE process. Any exception is wrapped with the report name, which
            /// shows as empty quotes when the failure comes before the name is read.
            /// </summary>
            private ReportResults CreateRequestReport(REQUEST_RUN_TYPE rrt)
            {
                String currentReportName = null;
                try
                {
                    REQUEST_TYPE_REPORT rtr = rrt.RequestGroupRequest.RequestType as REQUEST_TYPE_REPORT;

                    // Stops a run type of another subtype from reaching the report steps.
                    if (rtr == null)
                        throw new ArgumentException("Объект должен быть типа REQUEST_TYPE_REPORT.");

                    // Loads the type's own attributes and its report, including the report name
                    // used further down.
                    rtr.FetchAttributes.Add(Step.All);
                    rtr.FetchAttributes.Add(new Path(REQUEST_TYPE_REPORT.sipReport, Report.siaRepName));
                    rtr.FetchAttributes.Add(new Path(REQUEST_TYPE_REPORT.sipReport, Step.All));
                    rtr.Fetch(false);

                    // The request text is deserialized as a version 1 XML DataObject. Each value
                    // is then cast to String, so a non-string value throws InvalidCastException,
                    // which the catch below wraps.
                    DataObject dataObject = DataObject.Deserialize(rrt.RequestRecieved.RequestText.Value, DataObject.XmlVersion.V1);

                    Dictionary<String, String> inputParameters = new Dictionary<string, string>();

                    foreach (KeyValuePair<String, object> entry in dataObject)
                        inputParameters.Add(entry.Key, (String)entry.Value);

                    Report rep = rtr.Report;

                    // The report's stored filter is parsed from XML. Its user query operands are
                    // the parameters a request can supply.
                    Lexem filterLexem = PriteTra.Expression.LexemProcessor.ParseXml(rep.FilterValue.Value) as Lexem;

                    List<UserQueryOperand> uqol = new List<UserQueryOperand>();
                    UserQueryOperand.CollectUserQueryOperands(filterLexem, uqol);

                    Dictionary<string, ILexem> resolvedOperands = new Dictionary<string, ILexem>();

                    foreach (UserQueryOperand operand in uqol)
                    {
                        string userQueryText = operand.Name;
                        // Here a parameter missing from the request, or an operand that is not of
                        // Value type, is skipped and stays unresolved, while GetRequestedObject
                        // returns null in the same case. A constant type other than Guid, Integer,
                        // String or DateTime is skipped as well.
                        if (!inputParameters.ContainsKey(userQueryText) || operand.Type != UserQueryOperand.OperandType.Value)
                            continue; // Had no such variable in the input parameters, skipping

                        // Text is converted by the operand's declared type. The Guid constructor,
                        // int.Parse and DateTime.Parse throw FormatException on text they cannot
                        // read, and DateTime.Parse follows the current culture.
                        if (operand.ConstType == DataType.Guid)
                            resolvedOperands[userQueryText] = new ConstOperand(new Guid(inputParameters[userQueryText]));
                        else if (operand.ConstType == DataType.Integer)
                            resolvedOperands[userQueryText] = new ConstOperand(int.Parse(inputParameters[userQueryText]));
                        else if (operand.ConstType == DataType.String)
                            resolvedOperands[userQueryText] = new ConstOperand(inputParameters[userQueryText]);
                        else if (operand.ConstType == DataType.DateTime)
                            resolvedOperands[userQueryText] = new ConstOperand(DateTime.Parse(inputParameters[userQueryText]));
                    }

                    // Resolved values are put into the parsed filter, and its XML then replaces
                    // FilterValue on the loaded report, which this method does not save.
                    UserQueryOperand.ImportResolvedUserQueries(filterLexem, resolvedOperands);
                    rep.FilterValue.Value = filterLexem.Xml;

                    // Generate the reports
                    VCLib.Common.Process p = new VCLib.Common.Process("REPORT_CREATE", rep);
                    // The name is captured before the process runs, so a failure inside the
                    // process is reported with the report name.
                    currentReportName = rep.RepName.Value;
                    p.SetParameterValue("REPORT_NAME", currentReportName);
                    p.SetParameterValue("ClientFilter", XmlHRSerializer.ReadString(rep.FilterValue.Value));
                    ProcessOutput po = p.Run();
                    // The output is indexed by the process. The result is read from the returned
                    // process's Object, and it is null when that object is not a ReportResults.
                    VCLib.Common.Process p2 = po[p] as VCLib.Common.Process;
                    if (p2 != null)
                    {
                        ReportResults ret = p2.Object as ReportResults;
                        return ret;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception("Ошибка при создании отчёта '" + currentReportName + "' в методе CreateRequestReport.", e);
                }

                // Reached when the output holds no process entry for p.
                return null;
            }
        }

        /// <summary>
        /// Third stage: publishes the results of requests whose run types no longer wait for manual
        /// handling, then marks those requests DONE.
        /// </summary>
        class RequestsDoneLoopThread : SafeLoopThread
        {
            private ComponentInfo _rabbitMQPublishHolder = null;

            public RequestsDoneLoopThread(ComponentInfo rabbitMQPublishHolder) : 
                base("RequestsDoneLoopThread")
            {
                _rabbitMQPublishHolder = rabbitMQPublishHolder;
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                SecurityManager.BypassSecurity = true;
                try
                {
                    using (new ApartmentContext(true))
                    {
                        // Requests are filtered on their status against DONE and on having no run
                        // type in WAIT_HANDS. A run type in any other status, such as WAIT_SIGN or
                        // ERROR, does not hold the request back.
                        Query query = new Query(REQUEST_RECIEVED._Entity);
                        Criteria cr1 = new Criteria();
                        cr1.Add(new Criterion(REQUEST_RECIEVED.sichStatus, new ConstOperand((Int32)REQUEST_RECIEVED.ChStatus.DONE), true));
                        CriterionChildExists cce = new CriterionChildExists();
                        cce.EntityName = REQUEST_RUN_TYPE._Entity;
                        cce.Path = new Path(REQUEST_RECIEVED.sicRequestRunTypes);
                        cce.Condition = new Criterion(REQUEST_RUN_TYPE.sichStatus, new ConstOperand((Int32)REQUEST_RUN_TYPE.ChStatus.WAIT_HANDS));
                        cce.Not = true;
                        cr1.Add(cce);
                        query.Condition = cr1;
                        // Loads every value SendResults reads: the group code, result file names,
                        // signed flags and contents, run type status, card note files with their
                        // zipped flag and signatures, and the LPU code.
                        query.ReturnAttributes.Add(Step.All);
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sipRequestGroupRequest, REQUEST_GROUP_REQUEST.sipRequestTypeGroup, REQUEST_TYPE_GROUP.siaCode));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicRequestResultFiles, VCLib.Entities.FILE.siaName));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicRequestResultFiles, REQUEST_RESULT_FILE.siaFileSigned));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicRequestResultFiles, VCLib.Entities.FILE.siaContent));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sichStatus));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, VCLib.Entities.FILE.siaContent));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, VCLib.Entities.FILE.siaName));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaAuthor));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaEhrRus7pjsam6gjm));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sicRequestRunTypes, REQUEST_RUN_TYPE.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, VCLib.Entities.FILE.siaContent));
                        query.ReturnAttributes.Add(new Path(REQUEST_RECIEVED.sipLpuMain, LPU_MAIN.siaCode));

                        foreach (REQUEST_RECIEVED rr in query.Run())
                        {
                            // Requests with no run types are skipped and left as they are. The
                            // first thread adds run types only when it activates a request, so
                            // this also skips requests it has not activated yet.
                            if (rr.RequestRunTypes.Count > 0)
                            {
                                // SendResults logs publish failures and rethrows, so the request
                                // is marked DONE only when the message reached the queue and is
                                // otherwise selected again on a later pass.
                                SendResults(rr, _rabbitMQPublishHolder);

                                rr.Status.Value = (Int32)REQUEST_RECIEVED.ChStatus.DONE;
                                rr.Save();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Logged under the thread name; a request that failed before its save stays
                    // selectable on the next pass.
                    TraceWrapper.WriteLine(e.ToString(), "RequestsDoneLoopThread", VCLib.Common.Logging.LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                timeout = TimeSpan.FromMinutes(10);
                return true;
            }
        }

        /// <summary>
        /// Finds the objects a GetBill run type bills. The request text supplies values for the
        /// user parameters of the process type's base-entity filter, and the result is the
        /// child-entity rows whose linked base entity passes that filter and which pass the child
        /// filter when one is set. Returns null for a non-process type, an unresolved parameter, an
        /// unsupported constant type, a missing child entity or an empty result.
        /// </summary>
        internal static QueryResult GetRequestedObject(REQUEST_RUN_TYPE rrt)
        {
            DataObject d = DataObject.Deserialize(rrt.RequestRecieved.RequestText.Value, DataObject.XmlVersion.V1);

            // The Hashtable copy is only used for the key check below, while values are read
            // through the DataObject's typed getters. Hashtable.Add throws on a duplicate key.
            Hashtable data = new Hashtable();
            foreach (KeyValuePair<String, Object> kvp in d)
            {
                data.Add(kvp.Key, kvp.Value);
            }
            REQUEST_TYPE requestType = rrt.RequestGroupRequest.RequestType;
            if (requestType is REQUEST_TYPE_PROCESS)
            {
                REQUEST_TYPE_PROCESS requestTypeProcess = (REQUEST_TYPE_PROCESS)requestType;
                // Loads the process type together with the entity names of its base and child
                // entity, which the query below needs.
                requestTypeProcess.FetchAttributes.Add(Step.All);
                requestTypeProcess.FetchAttributes.Add(new Path(REQUEST_TYPE_PROCESS.sipBaseEntity, VCLib.Entities.ENTITIES.siaEntName));
                requestTypeProcess.FetchAttributes.Add(new Path(REQUEST_TYPE_PROCESS.sipChildEntity, VCLib.Entities.ENTITIES.siaEntName));
                requestTypeProcess.Fetch(false);

                // Парсинг запроса к родителю
                Lexem bf = null;
                // An empty or null filter value leaves the lexem null.
                if (!String.IsNullOrEmpty(requestTypeProcess.BaseEntityFilterValue.Value))
                {
                    bf = PriteTra.Expression.LexemProcessor.ParseXml(requestTypeProcess.BaseEntityFilterValue.Value) as Lexem;
                }

                // Парсинг запроса к ребенку
                Lexem cf = null;
                if (!String.IsNullOrEmpty(requestTypeProcess.ChildEntityFilterValue.Value))
                {
                    cf = PriteTra.Expression.LexemProcessor.ParseXml(requestTypeProcess.ChildEntityFilterValue.Value) as Lexem;
                }

                // Ищем параметры запроса, которые передаются со стороны клиента.
                List<UserQueryOperand> uqol = new List<UserQueryOperand>();
                // Operands are collected from the base filter only. The child filter receives the
                // same resolved values, so a parameter that appears only in the child filter is
                // not filled in.
                UserQueryOperand.CollectUserQueryOperands(bf, uqol);

                Dictionary<string, ILexem> resolvedOperands = new Dictionary<string, ILexem>();
                foreach (UserQueryOperand operand in uqol)
                {
                    string userQueryText = operand.Name;

                    // A single missing or non-Value parameter makes the whole lookup return null,
                    // so the caller bills nothing.
                    if (!data.Contains(userQueryText) || operand.Type != UserQueryOperand.OperandType.Value)
                        return null;

                    if (operand.ConstType == DataType.Guid)
                        resolvedOperands[userQueryText] = new ConstOperand(d.GetGuid(userQueryText));
                    else if (operand.ConstType == DataType.Integer)
                        resolvedOperands[userQueryText] = new ConstOperand(d.GetInt(userQueryText));
                    else if (operand.ConstType == DataType.String)
                        resolvedOperands[userQueryText] = new ConstOperand(d.GetString(userQueryText));
                    else if (operand.ConstType == DataType.DateTime)
                        resolvedOperands[userQueryText] = new ConstOperand(d.GetDateTime(userQueryText));
                    else
                        return null;
                }

                UserQueryOperand.ImportResolvedUserQueries(bf, resolvedOperands);

                if (cf != null)
                {
                    UserQueryOperand.ImportResolvedUserQueries(cf, resolvedOperands);
                }

                // Without a named child entity there is nothing to query, and null is returned.
                if (requestTypeProcess.ChildEntity != null && !String.IsNullOrEmpty(requestTypeProcess.ChildEntity.EntName.Value))
                {
                    Query query = new Query(requestTypeProcess.ChildEntity.EntName.Value);
                    Criteria crit = new Criteria();
                    if (cf != null)
                    {
                        crit.Add(cf as Criterion);
                    }

                    // ChildToBasePath is stored as XML and parsed into a Path leading from the
                    // child to its base entity. The base entity's primary key name is then
                    // appended to it.
                    Path childToBasePath = (Path)LexemProcessor.ParseXml(requestTypeProcess.ChildToBasePath.Value);

                    CriterionExists ex = new CriterionExists();
                    ex.EntityName = requestTypeProcess.BaseEntity.EntName.Value;
                    Criteria b = new Criteria();
                    String keyBaseName = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(requestTypeProcess.BaseEntity.EntityID.Value).PrimaryKey.Name;
                    childToBasePath.Add(new StepString(keyBaseName));
                    // The exists subquery over the base entity compares its primary key with the
                    // child path followed by that key, with the right side marked OwnerQueryLevel
                    // 1. For path P and key K it requires base.K to equal child.P.K, and it also
                    // applies the resolved base filter.
                    b.Add(new Criterion(new Path(new StepString(keyBaseName)), new Path(childToBasePath) { OwnerQueryLevel = 1 }));
                    b.Add(bf);
                    ex.Condition = b;
                    crit.Add(ex);
                    query.Condition = crit;

                    String keyChildName = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(requestTypeProcess.ChildEntity.EntityID.Value).PrimaryKey.Name;
                    QueryResult qr = query.Run();
                    // An empty result is returned as null, the same as no match.
                    if (qr.Count > 0)
                        return qr;
                }
            }
            return null;
        }

        /// <summary>
        /// Produces bill files for one object. It looks up the LPU's region, reads the object's
        /// date and the patient's policy from GetPolicyOMS, picks a SCHET subtype and its contract
        /// or warranty program by region code, fills the billing period and builders, then runs
        /// CreateSchetReestrProcessHandler. Returns the files, or null with error set; null with no
        /// error comes back for unsupported object types and when no contract or program was
        /// chosen.
        /// </summary>
        static Dictionary<String, byte[]> GetBill(LPU_MAIN lpu, REQUEST_TYPE_PROCESS requestType, BaseObject bObj, out String error, ComponentInfo _lpuSettingsHolder)
        {
            var p = _lpuSettingsHolder.Get<LpuSettingsHolder>();
            var lpuSettings = p.GetLpuSettings(lpu);
            error = null;
            // Without settings for the LPU no bill is attempted.
            if (lpuSettings == null)
            {
                error = "Для вашего региона получение счетов не включено.";
                return null;
            }
            // The region number selects both the SCHET subtype and the selection rules below.
            int code = lpuSettings.Region;
            DateTime date;
            POLICY policy;
            String objDescName;
            int entityIndex;
            // The billing date depends on the object type: the date part of DatOut for
            // MOVEMENT_RESULT, CloseDate with its time for EXAMINATION_BASE, and the event's
            // CloseDate for DOCTOR_VISIT. The policy is looked up for that date.
            if (bObj is MOVEMENT_RESULT)
            {
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bObj;
                mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, Step.All));
                mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                mr.Fetch(false);
                date = mr.DatOut.Value.Date;
                policy = mr.AmbulanceCard.Patient.GetPolicyOMS(date);
                objDescName = MOVEMENT_RESULT._Entity;
            }
            else if (bObj is EXAMINATION_BASE)
            {
                EXAMINATION_BASE eb = (EXAMINATION_BASE)bObj;
                eb.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, Step.All));
                eb.FetchAttributes.Add(new Path(EXAMINATION_BASE.siaCloseDate));
                eb.Fetch(false);
                date = eb.CloseDate.Value;
                policy = eb.AmbulanceCard.Patient.GetPolicyOMS(date);
                objDescName = EXAMINATION_BASE._Entity;
            }
            else if (bObj is DOCTOR_VISIT)
            {
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bObj;
                dv.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, Step.All));
                dv.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
                dv.Fetch(false);
                date = dv.AmbulanceEvent.CloseDate.Value;
                policy = dv.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyOMS(date);
                objDescName = DOCTOR_VISIT._Entity;
            }
            else
                return null;

            // Any other object type has already returned null, with error still null. The index of
            // the object's entity description is what warranty program groups are matched against
            // below.
            entityIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(objDescName).Index;

            if (policy != null)
            {
                SCHET schet;
                // Codes 3, 7, 9 and 12 need a matching OMS contract. Code 12 selects SCHET_44, 7
                // selects SCHET_83, 9 selects SCHET_06 and 3 selects SCHET_73.
                if ((code == 3) || (code == 9) || (code == 7) || (code == 12))
                {
                    if (code == 12)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_44._Entity, true);
                    }
                    else if (code == 7)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_83._Entity, true);
                    }
                    else if (code == 9)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_06._Entity, true);
                    }
                    else
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_73._Entity, true);
                    }

                    // Looks for OMS contracts of this LPU with the policy's insurance company and
                    // with a warranty program and contract type set. The contract must have
                    // started on or before the date, must finish on or after it or be open-ended,
                    // and its program must have a group for this object's entity.
                    Query query = new Query(OMS_CONTRACT._Entity);
                    query.ReturnAttributes.Add(new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.siaName));
                    query.ReturnAttributes.Add(new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups));
                    query.ReturnAttributes.Add(new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, ENTITIES.siaEntName));
                    Criteria c = new Criteria();
                    c.Add(new Criterion(CONTRACT.sipWarrantyProgram, new ConstOperand(null), true));
                    c.Add(new Criterion(CONTRACT.sichContractType, new ConstOperand(null), true));
                    c.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(lpu)));
                    c.Add(new Criterion(CONTRACT.siaStartDate, new ConstOperand(date), CriterionOperator.LessOrEqual));
                    c.Add(new Criterion(OMS_CONTRACT.sipInsuranceCompany, new BaseObjectOperand(policy.InsuranceCompany)));
                    Criteria c2 = new Criteria(ConditionType.Or);
                    c2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
                    c2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
                    c.Add(c2);
                    CriterionChildExists cce = new CriterionChildExists();
                    cce.Path = new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups);
                    cce.EntityName = WARRANTY_PROGRAM_GROUP._Entity;
                    cce.Condition = new Criterion(new Path(WARRANTY_PROGRAM_GROUP.sipEntity), new BaseObjectOperand(ENTITIES._Entity, entityIndex));
                    c.Add(cce);
                    query.Condition = c;
                    // Two rows are enough to tell a single match from several.
                    query.Top = 2;
                    QueryResult qr = query.Run();

                    CONTRACT contract = null;
                    // Exactly one contract is used directly. Zero or several rows fall back to a
                    // contract referenced by a custom parent attribute of REQUEST_TYPE_PROCESS,
                    // which must then be among the rows read.
                    if (qr.Count == 1)
                    {
                        contract = qr[0] as CONTRACT;
                    }
                    else
                    {
                        CONTRACT checkContract = null;
                        // Scans the REQUEST_TYPE_PROCESS attributes for the first custom parent
                        // reference to CONTRACT. FetchAttributes is then replaced with that one
                        // attribute, and the process type is fetched again.
                        foreach (IAttributeDescription attrDesc in ObjectDescriptionHelper.CurrentSet.GetObjectDescription(REQUEST_TYPE_PROCESS._Entity).Attributes.Values)
                        {
                            if (attrDesc.IsCustom && attrDesc.IsParent && attrDesc is IReferenceAttributeDescription &&
                                ((IReferenceAttributeDescription)attrDesc).RelatedObjectDescription.Name == CONTRACT._Entity)
                            {
                                requestType.FetchAttributes = new PathsCollection(new StepString(attrDesc.Name));
                                requestType.Fetch(false);
                                checkContract = (CONTRACT)requestType.GetAttribute(new StepString(attrDesc.Name));
                                break;
                            }
                        }
                        // No such attribute, or an empty value in it, ends with an error message.
                        if (checkContract == null)
                        {
                            error = "Не задан дополнительный атрибут договора страхования (CONTRACT).";
                            return null;
                        }
                        else
                        {
                            bool containsContract = false;
                            // The configured contract is accepted only when it is one of the rows
                            // read. With zero rows it cannot match, and because of Top 2 a third
                            // matching contract is never seen.
                            foreach (CONTRACT cont in qr)
                            {
                                if (cont.EqualsTo(checkContract))
                                {
                                    contract = cont;
                                    containsContract = true;
                                    break;
                                }
                            }
                            if (!containsContract)
                            {
                                error = "Не удалось подобрать договор страхования для региона (CONTRACT).";
                                return null;
                            }
                        }
                    }
                    if (contract != null)
                    {
                        schet.WarrantyProgram = contract.WarrantyProgram;
                        schet.Contract = contract;
                    }
                    else
                        return null;
                }
                else if ((code == 8) || (code == 11) || (code == 14) ||
                    (code == 15) || (code == 16) || (code == 13) || (code == 17) || (code == 18))
                {
                    // Codes 8, 11 and 13 to 18 need only a warranty program. Code 11 selects
                    // SCHET_92, 13 SCHET_60, 14 SCHET_82, 15 SCHET_50, 16 SCHET_13, 17 SCHET_95,
                    // 18 SCHET_90 and 8 SCHET_03.
                    if (code == 11)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_92._Entity, true);
                    }
                    else if (code == 13)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_60._Entity, true);
                    }
                    else if (code == 14)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_82._Entity, true);
                    }
                    else if (code == 15)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_50._Entity, true);
                    }
                    else if (code == 16)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_13._Entity, true);
                    }
                    else if (code == 17)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_95._Entity, true);
                    }
                    else if (code == 18)
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_90._Entity, true);
                    }
                    else
                    {
                        schet = (SCHET)bObj.Apartment.GetInstance(SCHET_03._Entity, true);
                    }

                    // Finds warranty programs valid through the date or later that have a group
                    // for this entity. Unlike the contract query, there is no LPU or insurer
                    // condition.
                    Query query = new Query(WARRANTY_PROGRAM._Entity);
                    query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.siaName));
                    query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups));
                    query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, ENTITIES.siaEntName));
                    Criteria c = new Criteria();
                    c.Add(new Criterion(WARRANTY_PROGRAM.siaValidThrough, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
                    CriterionChildExists cce = new CriterionChildExists();
                    cce.Path = new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups);
                    cce.EntityName = WARRANTY_PROGRAM_GROUP._Entity;
                    cce.Condition = new Criterion(new Path(WARRANTY_PROGRAM_GROUP.sipEntity), new BaseObjectOperand(ENTITIES._Entity, entityIndex));
                    c.Add(cce);
                    query.Condition = c;
                    query.Top = 2;
                    QueryResult qr = query.Run();

                    // Same rule as for contracts: a single row is used, otherwise the program
                    // referenced by a custom parent attribute of REQUEST_TYPE_PROCESS must be
                    // among the at most two rows read.
                    WARRANTY_PROGRAM warrantyProgram = null;
                    if (qr.Count == 1)
                    {
                        warrantyProgram = qr[0] as WARRANTY_PROGRAM;
                    }
                    else
                    {
                        WARRANTY_PROGRAM checkWarrantyProgram = null;
                        foreach (IAttributeDescription attrDesc in ObjectDescriptionHelper.CurrentSet.GetObjectDescription(REQUEST_TYPE_PROCESS._Entity).Attributes.Values)
                        {
                            if (attrDesc.IsCustom && attrDesc.IsParent && attrDesc is IReferenceAttributeDescription &&
                                ((IReferenceAttributeDescription)attrDesc).RelatedObjectDescription.Name == WARRANTY_PROGRAM._Entity)
                            {
                                requestType.FetchAttributes = new PathsCollection(new StepString(attrDesc.Name));
                                requestType.Fetch();
                                checkWarrantyProgram = (WARRANTY_PROGRAM)requestType.GetAttribute(new StepString(attrDesc.Name));
                                break;
                            }
                        }
                        if (checkWarrantyProgram == null)
                        {
                            error = "Не задан дополнительный атрибут программы страхования (WARRANTY_PROGRAM).";
                            return null;
                        }
                        else
                        {
                            bool containsWarrantyProgram = false;
                            foreach (WARRANTY_PROGRAM wp in qr)
                            {
                                if (wp.EqualsTo(checkWarrantyProgram))
                                {
                                    warrantyProgram = wp;
                                    containsWarrantyProgram = true;
                                    break;
                                }
                            }
                            if (!containsWarrantyProgram)
                            {
                                error = "Не удалось подобрать программу страхования для региона (WARRANTY_PROGRAM).";
                                return null;
                            }
                        }
                    }

                    if (warrantyProgram != null)
                        schet.WarrantyProgram = warrantyProgram;
                    else
                        return null;
                }
                else
                {
                    // Region codes outside both lists get an error and no bill.
                    error = "Получение справки недоступно для данного региона";
                    return null;
                }

                // CODE is 1 and NSCHET is "0" for every bill made here.
                schet.CODE.Value = 1;
                schet.NSCHET.Value = 0.ToString();
                schet.MONTH.Value = date.Month;
                schet.YEAR.Value = date.Year;
                // The period is the calendar month of the date. DateBegin is its first day, and
                // DateEnd adds a month and steps back one day, so for month 4 the period runs from
                // day 1 to day 30.
                schet.DateBegin.Value = new DateTime(schet.YEAR.Value, schet.MONTH.Value, 1);
                schet.DateEnd.Value = schet.DateBegin.Value.AddMonths(1).AddDays(-1);
                schet.DSCHET.Value = date;
                schet.LpuMain = lpu;

                // One SCHET_BUILDER is added per group of the chosen program, carrying the group
                // ID and its entity.
                foreach (WARRANTY_PROGRAM_GROUP wpg in schet.WarrantyProgram.WarrantyProgramGroups)
                {
                    SCHET_BUILDER sb = (SCHET_BUILDER)schet.SchetBuilders.AddNewChild();
                    sb.WarrantyProgramGroupId.Value = wpg.WarrantyProgramGroupID.Value;
                    sb.Entities = wpg.Entity;
                }

                // The bill process gets the SCHET plus the parameters Bill = true and the billed
                // object.
                VCLib.Common.Process process = new VCLib.Common.Process("CreateSchetReestrProcessHandler", schet);
                process.SetParameterValue("Bill", true);
                process.SetParameterValue("BillObject", bObj);
                ProcessOutput output;
                try
                {
                    output = process.Run();
                }
                catch (VCLib.Common.ProcessException ex)
                {
                    // A ProcessException comes back as error text with its full ToString. Other
                    // exceptions leave GetBill for the caller.
                    error = ex.ToString();
                    return null;
                }
                // An error string stored under the empty key wins over any files returned with it.
                String errorMessage = output[String.Empty] as String;
                Dictionary<string, byte[]> files = output[process] as Dictionary<string, byte[]>;
                if (errorMessage != null)
                {
                    error = errorMessage;
                    return null;
                }
                // Missing or empty files give a fixed error message and a null result.
                if (files != null && files.Count > 0)
                {
                    return files;
                }
                else
                {
                    error = "Нет ответа.";
                }
            }
            else
            {
                // A missing policy for the date gives an error that includes the date in short
                // form.
                error = String.Format("У пациента отсутствует полис ОМС на дату {0}", date.ToShortDateString());
            }
            return null;
        }

        /// <summary>
        /// Builds the request_result message with each run type's files and publishes it. Publish
        /// errors are logged with the full message and rethrown.
        /// </summary>
        static void SendResults(REQUEST_RECIEVED rr, ComponentInfo _rabbitMQPublishHolder)
        {
            // The message root is request_result with result 0. Patient and message IDs are added
            // only when they are set.
            DataObject dataObj = DataObject.GetNewInstance("request_result");
            dataObj.SetInt("result", 0);
            if (!rr.PatientID.IsNull)
                dataObj.SetGuid("patient_id", rr.PatientID.Value);
            if (!rr.MessageID.IsNull)
                dataObj.SetGuid("message_id", rr.MessageID.Value);
            DataObjectList rts = dataObj.SetList("request_types");
            // One request_type entry per run type, carrying the code of the run type's request
            // type group.
            foreach (REQUEST_RUN_TYPE rrt in rr.RequestRunTypes)
            {
                DataObject d = rts.Add("request_type");
                d.SetString("code", rrt.RequestGroupRequest.RequestTypeGroup.Code.Value);
                DataObjectList f = d.SetList("files");
                // A run type with card notes sends only their files and none of its own result
                // files. A run type without card notes sends its result files instead.
                if (rrt.CardNotes.Count > 0)
                {
                    foreach (CARD_NOTE cn in rrt.CardNotes)
                    {
                        // A card note is sent only when it has a file with content and at least
                        // one signature.
                        if (cn.CardNoteFile != null && cn.CardNoteFile.CardNoteSignatures.Count > 0 && !cn.CardNoteFile.Content.IsNull)
                        {
                            DataObject t = f.Add("file");
                            // File and signature contents are sent as Base64 text.
                            String content = Convert.ToBase64String(cn.CardNoteFile.GetContent());
                            t.SetString("content", content);
                            t.SetString("name", cn.CardNoteFile.Name.Value);
                            // Card note files are always flagged as signed. Each signature adds
                            // its author as post and its content, and adds speciality only when
                            // EhrRus7pjsam6gjm is set.
                            t.SetInt("is_sign", 1);
                            DataObjectList signed_by_list = t.SetList("card_note_signatures_list");
                            foreach (CARD_NOTE_SIGNATURE cardNoteSignature in cn.CardNoteFile.CardNoteSignatures)
                            {
                                DataObject signed_by = signed_by_list.Add("card_note_signatures");
                                signed_by.SetString("post", cardNoteSignature.Author.Value);
                                if(!cardNoteSignature.EhrRus7pjsam6gjm.IsNull)
                                    signed_by.SetString("speciality", cardNoteSignature.EhrRus7pjsam6gjm.Value);
                                content = Convert.ToBase64String((Byte[])cardNoteSignature.Content.Value);
                                signed_by.SetString("sign_content", content);
                            }
                        }
                    }
                }
                else
                {
                    foreach (REQUEST_RESULT_FILE rrf in rrt.RequestResultFiles)
                    {
                        // Result files without content are skipped.
                        if (!rrf.Content.IsNull)
                        {
                            DataObject t = f.Add("file");
                            String content = Convert.ToBase64String((Byte[])rrf.Content.Value);
                            t.SetString("content", content);
                            t.SetString("name", rrf.Name.Value);
                            // is_sign is 1 only when FileSigned is set and true.
                            t.SetInt("is_sign", rrf.FileSigned.IsNull || !rrf.FileSigned.Value ? 0 : 1);
                        }
                    }
                }
            }

            // The LPU code stays empty when the request has no LPU, and it is passed as the third
            // argument of Publish.
            string code = String.Empty;
            if (rr.LpuMain != null)
                code = rr.LpuMain.Code.Value;

            try
            {
                _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().Publish(dataObj, Configuration.om(), code);
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine("SendResults.Publish | Message: " + dataObj.Xml + " | Exception: " + e.ToString());
                throw;
            }
        }
    }
}
