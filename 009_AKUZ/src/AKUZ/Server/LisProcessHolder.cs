using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using VCLib.Common;
using VCLib.Common.User;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Server.RabbitMQ;

using AKUZ.Entities;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using System.IO;
using PriteTra.Common;
using System.Linq;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

using EHR.Entities;

using static VCLib.Entities.ENTITIES;

using PriteTra.Common.Security;

using System.Globalization;

using LpuMain = AKUZ.Entities.LPU_MAIN;
using System.Data.Common;
using VCLib.Server;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    /// <summary>
    /// Cached holder whose inner table maps a string key to a QueueFactoryDef; OnLoad fills that
    /// table and OnStart reads its values to create one consumer per entry.
    /// </summary>
    class LisProcessHolder : CachedDataHolder<string, QueueFactoryDef>
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "LisProcessHolder");

        /// <summary>
        /// Process name that routes a message to ImportMedicalRecord; it must match
        /// QueueFactoryDef.processName exactly, because the consumer constructor rejects any other
        /// value.
        /// </summary>
        const string lisProcName = "ImportCDADirection";
        /// <summary>
        /// Process name that routes a message to RouteToRlis; together with lisProcName it is one
        /// of the only two names a LisBaseBasicConsumer accepts.
        /// </summary>
        const string rLisProcName = "RouteToRlis";

        /// <summary>
        /// Backing field for SerializerClinicalDocument; it stays null until the first media
        /// attachment in a result document has to be re-serialized, and the same instance is reused
        /// after that.
        /// </summary>
        static XmlSerializer serializerClinicalDocument;

        /// <summary>
        /// Set in Initialize from the provider's BaseEnumHolder entry; ImportRouteToDiagnostics
        /// uses it to turn the numeric payment type from a 2-12 entry into an ENUMS value, so it
        /// must not be used before Initialize has run.
        /// </summary>
        ComponentInfo _enumHolder;

        /// <summary>
        /// Consumers started by OnStart; OnStart replaces the list and OnStop stops every entry and
        /// then sets the field to null.
        /// </summary>
        List<LisBaseBasicConsumer> listConsumers = new List<LisBaseBasicConsumer>();

        /// <summary>
        /// Created once in the constructor and always listed by GetThreads, but started only by
        /// OnStart when the StartErrorThread flag is true.
        /// </summary>
        readonly RabbitSendObjectErrorMessageThread RSOEMThread;

        /// <summary>
        /// These messages are either stored in INCOMING_ROUTE_TO_DIAGNOSTICS.ErrorMessage or thrown
        /// as exceptions that ImportMedicalRecord logs and writes to the IHE event;
        /// strError_NoResultsAuthor expects two format arguments, the performer EHR id first and
        /// the author code second.
        /// </summary>
        const String strError_NoResearchOrNoICMService = "В направлении нет исследования, или оно не привязано к Медицинским услугам!";
        const String strError_NoRouteLPU = "Не указана МО-создатель направления!";
        const String strError_NoPerformerLPU = "Не указана МО-исполнитель исследований!";
        const String strError_NoResultsAuthor = "Автор результатов анализа в МО-получателе не найден! Код МО:{0}, Код врача:{1}.";
        const String strError_NoLPU = "Не существует МО-получателя результатов исследований с указанным кодом!";
        const String strError_NoRouteToDiagnostics = "Не найдено направление!";
        const String strError_IncorrectRouteID = "ID направления на исследования не является валидным GUID!";
        const String strError_IncorrectClinicalDocumentID = "ID случая заболевания не является валидным GUID!";

        /// <summary>
        /// Queue consumer bound to one process name; the base class receives the queue name,
        /// connection factory and optional error exchange, and this class only adds the dispatch by
        /// process name.
        /// </summary>
        class LisBaseBasicConsumer : BaseBasicConsumer<LisProcessHolder>
        {
            /// <summary>
            /// Fixed for the consumer's lifetime; Process switches on it for every message.
            /// </summary>
            private string _processName;

            /// <summary>
            /// errorExchange defaults to null and is passed on to the base constructor unchanged.
            /// </summary>
            public LisBaseBasicConsumer(LisProcessHolder holder, string processName, string queueName, global::RabbitMQ.Client.ConnectionFactory connectionFactory, string errorExchange = null)
                : base(holder, queueName, connectionFactory, errorExchange)
            {
                _processName = processName;
                // A consumer with any other process name is rejected when it is created.
                if (_processName != lisProcName && _processName != rLisProcName)
                    throw new ClientInformationException(string.Format("Указанный процесс({0}) не может быть обработан данным холдером!", _processName), "Ошибка выполнения операции", MessageBoxIcon.Error);
            }

            /// <summary>
            /// Runs the handler chosen by _processName with security bypassed and returns its
            /// result. ImportMedicalRecord catches its own exceptions and always returns true,
            /// while exceptions raised inside RouteToRlis leave this method through the finally
            /// block.
            /// </summary>
            public override bool Process(global::RabbitMQ.Client.BasicGetResult e)
            {
                // The bypass is switched on only around the handler call; the finally block
                // switches it back off even when the handler throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    switch (_processName)
                    {
                        case lisProcName:
                            // SchemaComponent is typed as LisProcessHolder through the generic
                            // base, so the private handler methods of the owning holder can be
                            // called from here.
                            return SchemaComponent.ImportMedicalRecord(e);
                        case rLisProcName:
                            return SchemaComponent.RouteToRlis(e);
                        // Never reached in practice, because the constructor throws for any
                        // process name other than the two constants.
                        default:
                            return true;
                    }
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
            }
        }

        /// <summary>
        /// The error thread object is created here but not started; OnStart decides whether it
        /// runs.
        /// </summary>
        public LisProcessHolder()
            : base()
        {
            this.Description = "Холдер обработки сообщений из ЛИС";
            this.RSOEMThread = new RabbitSendObjectErrorMessageThread(this);
        }

        /// <summary>
        /// The base initialization runs first, and the enum holder's ComponentInfo is then looked
        /// up through info.Provider using BaseEnumHolder.Key.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds no keys of its own and returns the base list unchanged.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            return base.GetProcessKeys();
        }

        /// <summary>
        /// Runs the base load first and then replaces the inner table with the queue definitions
        /// built from the AMPQSettings parameter.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);
            string amqpSettingsValue = CI.GetParameterValue("AMPQSettings");
            // An empty or missing setting gives an empty dictionary, so OnStart creates no
            // consumers rather than failing; otherwise RabbitMQHolder.GetQueueFactoryDefs parses
            // the setting into definitions keyed by string.
            Dictionary<string, QueueFactoryDef> items = string.IsNullOrEmpty(amqpSettingsValue) ? new Dictionary<string, QueueFactoryDef>(0) : RabbitMQHolder.GetQueueFactoryDefs(amqpSettingsValue);
            SetInnerHashtable(data, items);
        }

        /// <summary>
        /// For every queue definition this method builds a ConnectionFactory, creates and starts a
        /// consumer, and keeps it in listConsumers; it then optionally starts the error-resend
        /// thread.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // A new list is needed because OnStop leaves the field null.
            listConsumers = new List<LisBaseBasicConsumer>();
            foreach (QueueFactoryDef item in innerHashtable.Values)
            {
                // Host, user and password are always copied from the definition; the optional
                // settings below are applied only when present and valid.
                global::RabbitMQ.Client.ConnectionFactory factory = new global::RabbitMQ.Client.ConnectionFactory() { HostName = item.hostName, UserName = item.userName, Password = item.password };
                // With a null virtualHost the factory keeps the client library's default virtual
                // host.
                if (item.virtualHost != null)
                    factory.VirtualHost = item.virtualHost;
                // The heartbeat is read in seconds and must fit in a ushort: for example "30"
                // gives 30 seconds, while "70000" or "abc" fails to parse and the library default
                // is kept.
                ushort requestedHeartbeat;
                if (!string.IsNullOrEmpty(item.requestedHeartbeat) && ushort.TryParse(item.requestedHeartbeat, out requestedHeartbeat))
                    factory.RequestedHeartbeat = TimeSpan.FromSeconds(requestedHeartbeat);
                // The read timeout is an int number of seconds; an empty or non-numeric value
                // leaves the default untouched.
                int socketReadTimeout;
                if (!string.IsNullOrEmpty(item.socketReadTimeout) && int.TryParse(item.socketReadTimeout, out socketReadTimeout))
                    factory.SocketReadTimeout = TimeSpan.FromSeconds(socketReadTimeout);
                // The write timeout follows the same rule as the read timeout: seconds, applied
                // only when the value parses as an int.
                int socketWriteTimeout;
                if (!string.IsNullOrEmpty(item.socketWriteTimeout) && int.TryParse(item.socketWriteTimeout, out socketWriteTimeout))
                    factory.SocketWriteTimeout = TimeSpan.FromSeconds(socketWriteTimeout);
                // A definition whose processName is neither constant makes the constructor throw
                // here and ends OnStart; consumers created earlier in the loop are already started
                // and stay in listConsumers.
                LisBaseBasicConsumer bbc = new LisBaseBasicConsumer(this, item.processName, item.queueName, factory, item.errorExchange);
                // The consumer is started before it is added, so a Start that throws leaves it out
                // of listConsumers and OnStop will not try to stop it.
                bbc.Start();
                listConsumers.Add(bbc);
            }

            // The flag defaults to false, so without the parameter the error thread stays idle
            // even though GetThreads still lists it.
            if (CI.GetParameterValueBool("StartErrorThread", false))
                this.RSOEMThread.Start();
        }

        /// <summary>
        /// Each consumer is stopped before base.OnStop runs, and the list is then dropped; OnStart
        /// builds a new one on the next start.
        /// </summary>
        protected override void OnStop()
        {
            foreach (LisBaseBasicConsumer item in listConsumers)
            {
                item.Stop();
            }
            listConsumers = null;
            base.OnStop();
        }

        /// <summary>
        /// The error thread is added to whatever the base returns, whether or not it was started.
        /// </summary>
        public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
        {
            Dictionary<string, PriteTra.Threading.SafeLoopThread> lt = base.GetThreads();
            lt.Add(this.RSOEMThread.ThreadName, this.RSOEMThread);
            return lt;
        }

        /// <summary>
        /// Creates a new result record in the route's apartment, attaches it to the route's
        /// ambulance event, and links it both ways with an Execute relationship: to the route when
        /// main is null, or to the given main result when one is passed, so follow-up results hang
        /// off the main result rather than the route.
        /// </summary>
        static DIAGNOSTICS_RESULTS CreateMainDiagnosticsResult(ROUTE_TO_DIAGNOSTICS routeToDiagnostics, DIAGNOSTICS_RESULTS main)
        {
            // The entity type of the new record comes from the route research's ResearchType
            // EntityID when it is set, so a research type mapped to a subclass such as
            // DIAGNOSTICS_RESULTS_HISTOLOGICAL yields that subclass; without a research type the
            // plain AKUZ.DIAGNOSTICS_RESULTS index is used.
            DIAGNOSTICS_RESULTS newDiagnosticsResults = (DIAGNOSTICS_RESULTS)routeToDiagnostics.Apartment.GetInstance(
                routeToDiagnostics.Research.ResearchType != null ? routeToDiagnostics.Research.ResearchType.EntityID.Value : PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DIAGNOSTICS_RESULTS").Index, true);
            // Card, event and research are copied from the route; a caller that needs a different
            // research (GetOrCreateDiagnosticsResultToCode with a main result) overwrites Research
            // afterwards.
            newDiagnosticsResults.AmbulanceCard = routeToDiagnostics.AmbulanceEvent.AmbulanceCard;
            newDiagnosticsResults.AmbulanceEvent = routeToDiagnostics.AmbulanceEvent;
            newDiagnosticsResults.Research = routeToDiagnostics.Research;
            // Both directions are added so that the route's relationships and the result's
            // relationships each reach the other; GetOrCreateDiagnosticsResultToCode later finds
            // the main result by walking the route's relationships.
            if (main == null)
            {
                MEDICAL_RECORD_RELATIONSHIP mrrNew = (MEDICAL_RECORD_RELATIONSHIP)newDiagnosticsResults.Relationships.AddNewChild();
                mrrNew.MedicalRecordLink = routeToDiagnostics;
                mrrNew.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute; // 2
                MEDICAL_RECORD_RELATIONSHIP mrrNew2 = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostics.Relationships.AddNewChild();
                mrrNew2.MedicalRecordLink = newDiagnosticsResults;
                mrrNew2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute; // 2
            }
            else
            {
                // For a secondary result the pair of links goes to the main result, and the route
                // is not linked directly.
                MEDICAL_RECORD_RELATIONSHIP mrrNew3 = (MEDICAL_RECORD_RELATIONSHIP)newDiagnosticsResults.Relationships.AddNewChild();
                mrrNew3.MedicalRecordLink = main;
                mrrNew3.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute; // 2
                MEDICAL_RECORD_RELATIONSHIP mrrNew4 = (MEDICAL_RECORD_RELATIONSHIP)main.Relationships.AddNewChild();
                mrrNew4.MedicalRecordLink = newDiagnosticsResults;
                mrrNew4.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute; // 2
            }
            // The new record is added to the event's AmbulanceRecords collection so it belongs to
            // the same ambulance event as the route.
            routeToDiagnostics.AmbulanceEvent.AmbulanceRecords.Add(newDiagnosticsResults);
            // для внешних направлений
            if (routeToDiagnostics.PaymentType != null)
            {
                newDiagnosticsResults.PaymentType = routeToDiagnostics.PaymentType;
            }

            // Users is cleared on every created record; GetOrCreateDiagnosticsResultToCode clears
            // it again on whatever it returns.
            newDiagnosticsResults.Users = null;
            return newDiagnosticsResults;
        }

        /// <summary>
        /// With main null this returns the first DIAGNOSTICS_RESULTS linked from the route, or a
        /// newly created one, and codeIcmService is not used at all. With a main result it resolves
        /// a research for codeIcmService and returns main itself when the research is the same, an
        /// existing child result of main with that research, or a new child; it throws when no
        /// research can be resolved.
        /// </summary>
        static DIAGNOSTICS_RESULTS GetOrCreateDiagnosticsResultToCode(ROUTE_TO_DIAGNOSTICS routeToDiagnostics, string codeIcmService, DIAGNOSTICS_RESULTS main)
        {
            RESEARCH research = null;
            if (main == null)
            {
                // Only the first relationship that points to a DIAGNOSTICS_RESULTS counts; later
                // ones are ignored.
                foreach (MEDICAL_RECORD_RELATIONSHIP item in routeToDiagnostics.Relationships)
                {
                    DIAGNOSTICS_RESULTS diagnosticsResults = item.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                    if (diagnosticsResults != null)
                    {
                        main = diagnosticsResults;
                        break;
                    }
                }
                if (main == null)
                    main = CreateMainDiagnosticsResult(routeToDiagnostics, null);
            }
            else
            {
                #region поиск нужного результата с заменой
                // The route's own diagnostic research list is searched first, so a code ordered on
                // the route is matched without a database query.
                foreach (DIAGNOSTIC_RESEARCHS diagnosticResearchs in routeToDiagnostics.DiagnosticResearchs)
                {
                    if (diagnosticResearchs.Research != null)
                    {
                        // Because && binds tighter than ||, a research matches when its ICM
                        // service code equals the code or when its own Code equals it; CompareTo
                        // returning 0 means the strings are equal.
                        if (diagnosticResearchs.Research.IcmService != null && !diagnosticResearchs.Research.IcmService.Code.IsNull && diagnosticResearchs.Research.IcmService.Code.Value.CompareTo(codeIcmService) == 0
                            || !diagnosticResearchs.Research.Code.IsEmpty && diagnosticResearchs.Research.Code.Value.CompareTo(codeIcmService) == 0)
                        {
                            research = diagnosticResearchs.Research;
                            break;
                        }
                    }
                }
                if (research == null)
                {
                    #region поиск по услуге и подразделению
                    // The fallback query takes at most one research whose service is valid on the
                    // route date (DateBegin on or before it, and DateEnd null or after it; a
                    // DateEnd equal to the route date is excluded), whose own code or ICM service
                    // code equals the code, and which is either a common service with no performer
                    // LPU or performed by the LPU of the route's post.
                    Query queryResResearch = new Query("AKUZ.RESEARCH");
                    queryResResearch.Top = 1;

                    Criteria criteria1 = new Criteria();
                    criteria1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(routeToDiagnostics.RouteDate.Value), CriterionOperator.LessOrEqual));
                    Criteria criteria2 = new Criteria(ConditionType.Or);
                    criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
                    criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(routeToDiagnostics.RouteDate.Value), CriterionOperator.Greater));
                    criteria1.Add(criteria2);

                    Criteria criteria3 = new Criteria(ConditionType.Or);
                    criteria3.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(codeIcmService)));
                    criteria3.Add(new Criterion(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode), new ConstOperand(codeIcmService)));
                    criteria1.Add(criteria3);

                    Criteria criteria4 = new Criteria(ConditionType.Or);
                    Criteria criteria5 = new Criteria();
                    // This branch pairs a null AKUZ.LPU_MAIN operand for the performer with
                    // IsCommonService = true, and criteria4 ORs it with the route post's own LPU.
                    criteria5.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu), new BaseObjectOperand("AKUZ.LPU_MAIN", null)));
                    criteria5.Add(new Criterion(new Path(MEDICAL_SERVICE.siaIsCommonService), new ConstOperand(true)));
                    criteria4.Add(criteria5);
                    // The path Post.Division.Branch.LpuMain must be filled on the route; a missing
                    // link in that chain throws before the query runs.
                    criteria4.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu), new BaseObjectOperand(routeToDiagnostics.Post.Division.Branch.LpuMain, null)));
                    criteria1.Add(criteria4);

                    queryResResearch.Condition = criteria1;
                    // Besides codes, name and research type, the query requests the service's
                    // analysis template value type and analysis codes, the attributes that
                    // GetResultParameters and the template checks in ImportDiagnosticsResult read
                    // from a research.
                    queryResResearch.ReturnAttributes = new PathsCollection();
                    queryResResearch.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
                    queryResResearch.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
                    queryResResearch.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
                    queryResResearch.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipResearchType, siaEntityID));

                    PathsList analysisTemplateAttributes = new PathsList();
                    analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sichValueType));
                    analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
                    analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
                    analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName));

                    queryResResearch.ReturnAttributes.GetCollection(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(analysisTemplateAttributes));

                    QueryResult qrResResearch = queryResResearch.Run();
                    // With Top = 1 the result holds zero or one row, so a single row means a
                    // research was found.
                    if (qrResResearch != null && qrResResearch.Count == 1)
                        research = (RESEARCH)qrResResearch[0];
                    #endregion
                }
                // A research that cannot be resolved ends the search with an exception, which
                // ImportMedicalRecord catches and records on the IHE event.
                if (research != null)
                {
                    bool completed = false;
                    // When main already uses this research, main itself is returned unchanged,
                    // which is how a section with the main service's code reuses the main result.
                    if (!BaseObject.Equals(main.Research, research))
                    {
                        // Only results directly linked from main are searched; on a match the
                        // resolved research is merged into the child's research with Overwrite and
                        // that child is returned instead of creating a duplicate.
                        foreach (MEDICAL_RECORD_RELATIONSHIP item in main.Relationships)
                        {
                            DIAGNOSTICS_RESULTS diagnosticsResults = item.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                            if (diagnosticsResults != null && BaseObject.Equals(diagnosticsResults.Research, research))
                            {
                                diagnosticsResults.Research.MergeFrom(research, PriteTra.Common.MergeOverwriteMode.Overwrite);
                                main = diagnosticsResults;
                                completed = true;
                                break;
                            }
                        }
                        if (!completed)
                        {
                            // No existing child matched, so a new result is linked to main and its
                            // research is replaced with the resolved one, since
                            // CreateMainDiagnosticsResult copied the route's research.
                            main = CreateMainDiagnosticsResult(routeToDiagnostics, main);
                            main.Research = research;
                        }
                    }
                }
                else
                    throw new Exception("Не удалось подобрать услугу для результата исследования.");
            }
            #endregion
            // main can only be null here if an exception was thrown earlier, so the guard merely
            // protects the Users reset.
            if (main != null)
                main.Users = null;
            return main;
        }

        /// <summary>
        /// The id must be a GUID or this throws strError_IncorrectClinicalDocumentID. The first
        /// event whose SentEntityPK equals that GUID is loaded with all attributes; when none
        /// exists the method returns null instead of throwing.
        /// </summary>
        IHE_CLINICALDOCUMENT_EVENT GetIheClinicalDocumentEventToId(string id)
        {
            Guid g;
            if (!id.GuidTryParse(out g))
                throw new Exception(strError_IncorrectClinicalDocumentID);
            IHE_CLINICALDOCUMENT_EVENT iheCDA = null;

            Query query = new Query(IHE_CLINICALDOCUMENT_EVENT._Entity)
            {
                ReturnAttributes = new PathsCollection { Step.All }
            };
            query.Condition = new Criterion(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK, new ConstOperand(g));
            QueryResult qr = query.Run();
            if (qr != null && qr.Count > 0)
                iheCDA = (IHE_CLINICALDOCUMENT_EVENT)qr[0];
            return iheCDA;
        }

        /// <summary>
        /// Joins the array with strSplit between elements and returns an empty string for a null
        /// array; for example {"ab", "cd"} with "" gives "abcd" and with "; " gives "ab; cd".
        /// </summary>
        static string GetStringFromArray(string[] strArr, string strSplit)
        {
            string stringMIB = "";
            if (strArr != null)
                for (int i = 0; i < strArr.Length; i++)
                    stringMIB = i == 0 ? strArr[i] : stringMIB + strSplit + strArr[i];
            return stringMIB;
        }

        /// <summary>
        /// Lazily creates the shared serializer on first use; ImportMedicalRecord builds its own
        /// serializer per message instead of using this one.
        /// </summary>
        static XmlSerializer SerializerClinicalDocument
        {
            get
            {
                if (serializerClinicalDocument == null)
                    serializerClinicalDocument = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
                return serializerClinicalDocument;
            }
        }

        /// <summary>
        /// Entry point for ImportCDADirection messages. The IHE event is looked up by MessageId and
        /// then by the encounter id, the body is deserialized as a ClinicalDocument, and encounter
        /// code "6" selects ImportDiagnosticsResult; anything else goes to
        /// ImportRouteToDiagnostics. Any exception is logged and, when an event was found, written
        /// to it with Error status; the method returns true in every case.
        /// </summary>
        bool ImportMedicalRecord(global::RabbitMQ.Client.BasicGetResult e)
        {
            IHE_CLINICALDOCUMENT_EVENT iheCDA = null;
            global::RabbitMQ.Client.IBasicProperties bp = e.BasicProperties;
            try
            {
                // A MessageId that is not a GUID throws here, before deserialization, so the
                // message is only logged and no event is updated.
                if (!string.IsNullOrEmpty(bp.MessageId))
                    iheCDA = GetIheClinicalDocumentEventToId(bp.MessageId);

                XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
                POCD_MT000040ClinicalDocument newCldoc;
                // The whole body is copied into a MemoryStream and read through an XmlReader.
                using (MemoryStream ms = new MemoryStream(e.Body.ToArray()))
                {
                    System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                    // Character checking is switched off so that characters not allowed by XML do
                    // not abort deserialization.
                    xmlSettings.CheckCharacters = false;

                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms, xmlSettings))
                    {
                        newCldoc = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                    }
                }

                bool isDiagnosticsResult = false;
                // A document without componentOf is only logged and reported as handled, so it is
                // neither imported nor written to any event.
                if (newCldoc.componentOf == null)
                {
                    TraceWrapper.WriteLine("SetImportCDADirection. Exception: В документе отсутствует блок componentOf!");
                    return true;
                }
                // Only the encounter code decides between result and route import; a missing
                // encounter or code means the document is treated as a route.
                if (newCldoc.componentOf != null && newCldoc.componentOf.encompassingEncounter != null && newCldoc.componentOf.encompassingEncounter.code != null && (newCldoc.componentOf.encompassingEncounter.code).code == "6")
                    isDiagnosticsResult = true;
                // The fallback lookup needs exactly one encounter id with a non-empty extension
                // and runs only if MessageId found no event; an encounter with two ids is not
                // used.
                if (newCldoc.componentOf != null && newCldoc.componentOf.encompassingEncounter != null && newCldoc.componentOf.encompassingEncounter.id != null && newCldoc.componentOf.encompassingEncounter.id.Length == 1 && !string.IsNullOrEmpty(newCldoc.componentOf.encompassingEncounter.id[0].extension) && iheCDA == null)
                    iheCDA = GetIheClinicalDocumentEventToId(newCldoc.componentOf.encompassingEncounter.id[0].extension);

                // The catch below only sees this method's iheCDA; ImportDiagnosticsResult looks
                // the event up again by the encounter id and its own variable does not flow back
                // here.
                if (isDiagnosticsResult)
                    return ImportDiagnosticsResult(e, newCldoc, iheCDA);
                else
                    return ImportRouteToDiagnostics(e, newCldoc);

            }
            catch (Exception ex)
            {
                // Both the exception text and the MessageId go to the trace, whatever kind of
                // failure occurred.
                TraceWrapper.WriteLine(String.Format("SetImportCDADirection. MessageId:{1} Exception: {0}", ex.ToString(), bp.MessageId));
                if (iheCDA != null)
                {
                    // The event keeps the raw body as UTF-8 text, the current time and the full
                    // exception text, so the failed document can be inspected from the event
                    // alone.
                    iheCDA.Status.Value = (int)EnumStatusOutCdaRoute.Error;
                    iheCDA.Response.Value = Encoding.UTF8.GetString(e.Body.ToArray());
                    iheCDA.ResponseDateTime.Value = LocalConfiguration.GetDateTime();
                    iheCDA.Error.Value = ex.ToString();
                    iheCDA.Save();
                }
            }
            // Also reached after a handled exception: a failed document is still reported as
            // processed.
            return true;
        }

        /// <summary>
        /// Stores every incoming route document as an INCOMING_ROUTE_TO_DIAGNOSTICS record starting
        /// in state Handled. Validation failures that can be tied to a record set state Error with
        /// a message and save it; the cases without creator and receiver, or where both are the
        /// same LPU, are only logged. A matching earlier incoming record switches the state to
        /// Read; only records still Handled after saving may produce an outgoing route through the
        /// point-exchange lookups at the end.
        /// </summary>
        private bool ImportRouteToDiagnostics(global::RabbitMQ.Client.BasicGetResult e, POCD_MT000040ClinicalDocument newCldoc)
        {
            INCOMING_ROUTE_TO_DIAGNOSTICS incomingROUTE_TO_DIAGNOSTICS = (INCOMING_ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS", true);

            // The raw body is kept as UTF-8 text together with ReplyTo and the arrival time taken
            // from LocalConfiguration.
            incomingROUTE_TO_DIAGNOSTICS.IncomingDateTime.Value = incomingROUTE_TO_DIAGNOSTICS.IncomingDateTime.Value = LocalConfiguration.GetDateTime();
            incomingROUTE_TO_DIAGNOSTICS.RouteAsXml.Value = Encoding.UTF8.GetString(e.Body.ToArray());
            incomingROUTE_TO_DIAGNOSTICS.ReplyTo.Value = e.BasicProperties.ReplyTo;
            incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Handled;

            Guid g;
            // The document id extension must be a GUID; it becomes OriginalRouteId, which the
            // search for earlier incoming records uses. A missing id element throws instead and is
            // handled by ImportMedicalRecord's catch, with nothing saved.
            if (newCldoc.id.extension.GuidTryParse(out g))
                incomingROUTE_TO_DIAGNOSTICS.OriginalRouteId.Value = g;
            else
            {
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Error;
                incomingROUTE_TO_DIAGNOSTICS.ErrorMessage.Value = strError_IncorrectRouteID;
                incomingROUTE_TO_DIAGNOSTICS.Save();
                return true;
            }
            // The creator's EHR id comes from the first custodian organization id; it stays empty
            // when any link of that chain or the extension is missing.
            string lpuCreateIdEhr = string.Empty;
            if (newCldoc.custodian != null && newCldoc.custodian.assignedCustodian != null && newCldoc.custodian.assignedCustodian.representedCustodianOrganization != null
                && newCldoc.custodian.assignedCustodian.representedCustodianOrganization.id != null && newCldoc.custodian.assignedCustodian.representedCustodianOrganization.id[0] != null
                && !string.IsNullOrEmpty(newCldoc.custodian.assignedCustodian.representedCustodianOrganization.id[0].extension))
                lpuCreateIdEhr = newCldoc.custodian.assignedCustodian.representedCustodianOrganization.id[0].extension;

            // The receiver's EHR id comes from the first information recipient's organization id,
            // with the same rule: empty when any step is missing.
            string lpuReceiveIdEhr = string.Empty;
            if (newCldoc.informationRecipient != null && newCldoc.informationRecipient[0] != null && newCldoc.informationRecipient[0].intendedRecipient != null
                && newCldoc.informationRecipient[0].intendedRecipient.receivedOrganization != null && newCldoc.informationRecipient[0].intendedRecipient.receivedOrganization.id != null
                && newCldoc.informationRecipient[0].intendedRecipient.receivedOrganization.id[0] != null && !string.IsNullOrEmpty(newCldoc.informationRecipient[0].intendedRecipient.receivedOrganization.id[0].extension))
                lpuReceiveIdEhr = newCldoc.informationRecipient[0].intendedRecipient.receivedOrganization.id[0].extension;

            // With neither id present nothing is saved; the case is only written to the trace.
            if (lpuReceiveIdEhr == string.Empty && lpuCreateIdEhr == string.Empty)
            {
                TraceWrapper.WriteLine(string.Format("SetImportCDADirection. Exception: Отсутствует информация о направителе и исполнителе!(id направления - {0})", g));
                return true;
            }
            // A route whose creator equals its receiver is skipped without saving; for example
            // creator "105" and receiver "105" are only logged.
            if (!string.IsNullOrEmpty(lpuCreateIdEhr) && string.Equals(lpuCreateIdEhr, lpuReceiveIdEhr))
            {
                TraceWrapper.WriteLine(string.Format("SetImportCDADirection. Exception: Код исполнителя равняется коду отправителя, такие направления не обрабатываем!(id направления - {0})", g));
                return true;
            }
            // From here on the record is saved with Error state, so routes missing just one side
            // stay visible with a reason.
            if (string.IsNullOrEmpty(lpuCreateIdEhr))
            {
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Error;
                incomingROUTE_TO_DIAGNOSTICS.ErrorMessage.Value = strError_NoRouteLPU;
                incomingROUTE_TO_DIAGNOSTICS.Save();
                return true;
            }
            if (string.IsNullOrEmpty(lpuReceiveIdEhr))
            {
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Error;
                incomingROUTE_TO_DIAGNOSTICS.ErrorMessage.Value = strError_NoPerformerLPU;
                incomingROUTE_TO_DIAGNOSTICS.Save();
                return true;
            }
            // One OR query loads both LPUs by IdEHR. Int32.Parse throws on a non-numeric id, which
            // escapes to ImportMedicalRecord's catch before any record is saved.
            Query queryLpu = new Query(LPU_MAIN._Entity);
            queryLpu.ReturnAttributes = new PathsCollection(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR));
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(new Criterion(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR), new ConstOperand(Int32.Parse(lpuCreateIdEhr))));
            criteria.Add(new Criterion(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR), new ConstOperand(Int32.Parse(lpuReceiveIdEhr))));
            queryLpu.Condition = criteria;

            QueryResult qrLpu = queryLpu.Run();
            if (qrLpu != null && qrLpu.Count > 0)
            {
                // The match compares the stored integer as text with the raw id string, so an id
                // sent as "0105" parses to 105 in the query but matches neither side here and
                // leads to the error below.
                foreach (LpuMain item in qrLpu)
                {
                    if (item.EhrRusMdr308.IdEHR.Value.ToString() == lpuCreateIdEhr)
                        incomingROUTE_TO_DIAGNOSTICS.SenderLpu = item;
                    if (item.EhrRusMdr308.IdEHR.Value.ToString() == lpuReceiveIdEhr)
                        incomingROUTE_TO_DIAGNOSTICS.RecieverLpu = item;
                }
            }
            // The receiver is checked before the sender, so when both are unknown the stored
            // message is strError_NoLPU.
            if (incomingROUTE_TO_DIAGNOSTICS.RecieverLpu == null)
            {
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Error;
                incomingROUTE_TO_DIAGNOSTICS.ErrorMessage.Value = strError_NoLPU;
                incomingROUTE_TO_DIAGNOSTICS.Save();
                return true;
            }
            if (incomingROUTE_TO_DIAGNOSTICS.SenderLpu == null)
            {
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Error;
                incomingROUTE_TO_DIAGNOSTICS.ErrorMessage.Value = string.Format("Не существует МО-создатель направлени!(id направления - {0})", g);
                incomingROUTE_TO_DIAGNOSTICS.Save();
                return true;
            }
            #region поиск нужного направления для результата исследования
            // Looks for one other incoming record with the same OriginalRouteId that already has a
            // route; the two criteria carrying the extra true flag are meant to leave out this new
            // record and records without a route.
            Query queryIncRTD = new Query(INCOMING_ROUTE_TO_DIAGNOSTICS._Entity);
            queryIncRTD.ReturnAttributes = new PathsCollection(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics));
            queryIncRTD.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipResearch));
            Criteria criteriaIncRTD = new Criteria();
            criteriaIncRTD.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), new ConstOperand(incomingROUTE_TO_DIAGNOSTICS.OriginalRouteId.Value)));
            criteriaIncRTD.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID), new ConstOperand(incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value), true));
            criteriaIncRTD.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), new BaseObjectOperand("AKUZ.ROUTE_TO_DIAGNOSTICS", null), true));
            queryIncRTD.Condition = criteriaIncRTD;
            queryIncRTD.Top = 1;
            QueryResult qrIncRTD = queryIncRTD.Run();
            // With Top = 1, a count of 1 means an earlier record exists; its route and research
            // are reused and the state becomes Read, which later skips creating another outgoing
            // route.
            if (qrIncRTD.Count == 1)
            {
                INCOMING_ROUTE_TO_DIAGNOSTICS incREl = (INCOMING_ROUTE_TO_DIAGNOSTICS)qrIncRTD[0];
                incomingROUTE_TO_DIAGNOSTICS.RouteToDiagnostics = incREl.RouteToDiagnostics;
                incomingROUTE_TO_DIAGNOSTICS.State.Value = (int)EnumClinicaldocumentProcess.Read;
                incomingROUTE_TO_DIAGNOSTICS.Research = incREl.Research;
            }
            #endregion поиск нужного направления для результата исследования 
            // Everything inside this try is best effort: a failure while reading patient data,
            // diagnosis or services is logged, and the record is still saved below with whatever
            // was filled so far.
            try
            {
                #region данные пациента
                // Patient data is read only from the first recordTarget's first name element, and
                // only when every link of that chain is present.
                if (newCldoc != null && newCldoc.recordTarget != null && newCldoc.recordTarget[0] != null && newCldoc.recordTarget[0].patientRole != null
                    && newCldoc.recordTarget[0].patientRole.patient != null && newCldoc.recordTarget[0].patientRole.patient.name != null && newCldoc.recordTarget[0].patientRole.patient.name.Length > 0
                    && newCldoc.recordTarget[0].patientRole.patient.name[0] != null && ((EN)newCldoc.recordTarget[0].patientRole.patient.name[0]).Items != null)
                {
                    // Each name part adds the first string of its Text followed by a space, and
                    // the trailing space is trimmed afterwards; parts "A", "B", "C" give "A B C".
                    // Every item is cast to BIN, and parts with no text are skipped.
                    foreach (object item in ((EN)newCldoc.recordTarget[0].patientRole.patient.name[0]).Items)
                        if (((BIN)item).Text != null && ((BIN)item).Text.Length > 0)
                            incomingROUTE_TO_DIAGNOSTICS.PatientFIO.Value += (((BIN)item).Text)[0] + " ";
                    incomingROUTE_TO_DIAGNOSTICS.PatientFIO.Value = incomingROUTE_TO_DIAGNOSTICS.PatientFIO.Value.Trim();

                    DateTime birthDate;
                    // The birth time must be exactly yyyyMMdd; a value carrying a time part fails
                    // the exact parse and the birth date stays unset.
                    if (newCldoc.recordTarget[0].patientRole.patient.birthTime != null &&
                        DateTime.TryParseExact(newCldoc.recordTarget[0].patientRole.patient.birthTime.value, "yyyyMMdd", new CultureInfo("ru-RU"), DateTimeStyles.None, out birthDate))
                        incomingROUTE_TO_DIAGNOSTICS.PatientBirthDay.Value = birthDate;
                }
                #region доп. данные направления (диагнозы и информация о службах оказания медичнских услуг)

                // dateBegin and paymentType are collected from section 2 entries; medService is
                // the research resolved at the end of that section.
                MEDICAL_SERVICE medService = null;
                DateTime? dateBegin = null;
                ENUMS paymentType = null;
                // When the body is not a structured body, no diagnosis or service data is read; a
                // missing component element throws instead and is caught by the surrounding try.
                POCD_MT000040StructuredBody internalBody = newCldoc.component.Item as POCD_MT000040StructuredBody;
                int secCount = 0;
                if (internalBody != null)
                    foreach (POCD_MT000040Component3 oCD_MT000040Component in internalBody.component)
                    {
                        // Section code "1" carries the diagnosis: the first text string becomes
                        // MkbDiagnosis and the code of the first entry, if that entry is an
                        // observation, becomes MkbCode.
                        if ((oCD_MT000040Component.section.code).code == "1")
                        {
                            secCount++;
                            #region диагноз
                            if (oCD_MT000040Component.section.text.Text != null && !string.IsNullOrEmpty(oCD_MT000040Component.section.text.Text[0]))
                                incomingROUTE_TO_DIAGNOSTICS.MkbDiagnosis.Value = oCD_MT000040Component.section.text.Text[0];
                            // The loop always ends at the first entry: it breaks before reading a
                            // non-observation and right after reading an observation.
                            foreach (POCD_MT000040Entry entry in oCD_MT000040Component.section.entry)
                            {
                                if ((entry.Item as POCD_MT000040Observation) == null)
                                    break;
                                incomingROUTE_TO_DIAGNOSTICS.MkbCode.Value = (entry.Item as POCD_MT000040Observation).code.code;
                                break;
                            }
                            #endregion диагноз
                        }
                        // Section code "2" carries service data: entry 2-2 gives the service date
                        // and entry 2-12 the payment type, and the nested component then gives the
                        // research.
                        if ((oCD_MT000040Component.section.code).code == "2")
                        {
                            secCount++;
                            #region службы
                            // структура 2-2 - дата оказания
                            foreach (POCD_MT000040Entry entry in oCD_MT000040Component.section.entry)
                            {
                                if ((entry.Item as POCD_MT000040Observation) != null)
                                {
                                    var code = (entry.Item as POCD_MT000040Observation).code.code;
                                    switch (code)
                                    {
                                        // The 2-2 text is parsed as yyyyMMddHHmmss and only its
                                        // date part is kept; a value in another format leaves
                                        // dateBegin null.
                                        case "2-2":
                                            DateTime dateBeginResult;

                                            if (!DateTime.TryParseExact((entry.Item as POCD_MT000040Observation).text.Text[0], "yyyyMMddHHmmss", new CultureInfo("ru-RU"), DateTimeStyles.None, out dateBeginResult))
                                                break;

                                            dateBegin = dateBeginResult.Date;
                                            break;

                                        // The first id extension of a 2-12 entry is parsed as an
                                        // int and looked up in the PaymentType enum through
                                        // _enumHolder; a missing or non-numeric extension leaves
                                        // paymentType null.
                                        case "2-12":
                                            int paymentTypeEntryType;
                                            if ((entry.Item as POCD_MT000040Observation).id != null && (entry.Item as POCD_MT000040Observation).id.Length > 0 && !string.IsNullOrEmpty((entry.Item as POCD_MT000040Observation).id[0].extension) && int.TryParse((entry.Item as POCD_MT000040Observation).id[0].extension, out paymentTypeEntryType))
                                                paymentType = _enumHolder.Get<EnumHolder>()["PaymentType", paymentTypeEntryType, null];
                                            break;
                                    }
                                }
                                // PaymentType is stored on the record only once both values have
                                // been found, and the entry loop ends at that point; if only 2-12
                                // is present, the payment type is not stored.
                                if (dateBegin != null && paymentType != null)
                                {
                                    incomingROUTE_TO_DIAGNOSTICS.PaymentType = paymentType;
                                    break;
                                }
                            }


                            // The research is resolved by XCDA_FactoryClinicalDocument.GetResearch
                            // from the first nested component, using the service date or, without
                            // one, today's date, together with the receiver LPU; a null result
                            // leaves any research copied from an earlier record in place.
                            medService = XCDA_FactoryClinicalDocument.GetResearch(oCD_MT000040Component.section.component[0], out string researchGUID, new StringBuilder(), new StringBuilder(), dateBegin == null ? LocalConfiguration.GetDateTime().Date : (DateTime)dateBegin, incomingROUTE_TO_DIAGNOSTICS.RecieverLpu);
                            if (medService != null)
                                incomingROUTE_TO_DIAGNOSTICS.Research = medService;
                            #endregion службы
                        }
                        // Parsing stops after two sections coded 1 or 2 have been seen; two
                        // diagnosis sections would therefore stop the loop before a later section
                        // 2 is read.
                        if (secCount == 2)
                            break;
                    }
                #endregion доп. данные направления
                #endregion данные пациента
            }
            catch (Exception ex)
            {
                // The log line includes the incoming record's id so the failure can be matched to
                // the saved record.
                TraceWrapper.WriteLine(string.Format("LisProcessHolder(ImportRouteToDiagnostics({1})) - ({0}).", ex.ToString(), incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value));
            }
            // The record is saved whatever happened in the parsing try above.
            incomingROUTE_TO_DIAGNOSTICS.Save();

            // Only a record still in state Handled continues; Read records already belong to a
            // route, and Error records returned earlier.
            if (incomingROUTE_TO_DIAGNOSTICS.State.Value == (int)EnumClinicaldocumentProcess.Handled)
            {
                #region создание исходящего направления
                try
                {
                    // Without a resolved research no outgoing route can be matched, and the case
                    // is only traced.
                    if (incomingROUTE_TO_DIAGNOSTICS.Research != null)
                    {
                        // The first query takes one service-to-point link for this research that
                        // sends to LIS automatically and belongs to an active, external point of
                        // the receiver LPU with automatic forwarding and sending enabled and an
                        // auto-create post set; that link's LPU and post are used for the outgoing
                        // route.
                        queryIncRTD = new Query("AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK");
                        queryIncRTD.Top = 1;
                        queryIncRTD.ReturnAttributes = new PathsCollection();
                        queryIncRTD.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipAutoCreatePost));
                        queryIncRTD.ReturnAttributes.Add(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain));
                        criteriaIncRTD = new Criteria();
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService), new BaseObjectOperand(incomingROUTE_TO_DIAGNOSTICS.Research)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.siaAutoSendToLis), new ConstOperand(true)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(incomingROUTE_TO_DIAGNOSTICS.RecieverLpu)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal), new ConstOperand(false)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingToLis), new ConstOperand(true)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending), new ConstOperand(true)));
                        criteriaIncRTD.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipAutoCreatePost), new BaseObjectOperand("AKUZ.POST", null), true));
                        queryIncRTD.Condition = criteriaIncRTD;
                        qrIncRTD = queryIncRTD.Run();
                        // Zero links means no automatic forwarding is set up for this service, and
                        // the method ends quietly.
                        if (qrIncRTD.Count == 1)
                        {
                            MEDICAL_SERVICE_POINT_EXCHANGE_LINK msPEL = (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)qrIncRTD[0];
                            // The second query looks for the receiver LPU's active internal point
                            // that requires sending and is itself linked to the same research; the
                            // exists subquery ties the link to the outer point through
                            // OwnerQueryLevel = 1.
                            queryIncRTD = new Query();
                            queryIncRTD.EntityName = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT";
                            criteriaIncRTD = new Criteria();
                            criteriaIncRTD.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(incomingROUTE_TO_DIAGNOSTICS.RecieverLpu)));
                            criteriaIncRTD.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal), new ConstOperand(true)));
                            criteriaIncRTD.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));
                            criteriaIncRTD.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending), new ConstOperand(true)));
                            CriterionExists criteriaExists = new CriterionExists();
                            criteriaExists.EntityName = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK";
                            Criteria criteriaNew = new Criteria();
                            criteriaNew.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService), new BaseObjectOperand(incomingROUTE_TO_DIAGNOSTICS.Research)));
                            criteriaNew.Add(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument), new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID) { OwnerQueryLevel = 1 }));
                            criteriaExists.Condition = criteriaNew;
                            criteriaIncRTD.Add(criteriaExists);
                            queryIncRTD.Condition = criteriaIncRTD;
                            qrIncRTD = queryIncRTD.Run();
                            // Exactly one internal point must match; zero or several are only
                            // logged and no outgoing route is created.
                            if (qrIncRTD.Count == 1)
                            {
                                POINT_EXCHANGE_CLINICALDOCUMENT pecdOut = (POINT_EXCHANGE_CLINICALDOCUMENT)qrIncRTD[0];
                                // создание исходящего направления
                                Process putOutRouteToDiagnostics = new Process("CreateRouteToDiagnosticsFromIncomingProcess", incomingROUTE_TO_DIAGNOSTICS);
                                putOutRouteToDiagnostics.SetParameterValue("AutoCreate", true);
                                INCOMING_ROUTE_TO_DIAGNOSTICS incREl = putOutRouteToDiagnostics.Run()[putOutRouteToDiagnostics] as INCOMING_ROUTE_TO_DIAGNOSTICS;
                                if (incREl != null && incREl != null && incREl.RouteToDiagnostics != null)
                                {
                                    // The created route is bound to the internal point, receives
                                    // the incoming payment type when present, and takes performer
                                    // LPU and post from the external point; GetTheSame gives
                                    // instances belonging to the incoming record's apartment.
                                    incREl.RouteToDiagnostics.PointExchangeClinicaldocument = pecdOut;
                                    if (incomingROUTE_TO_DIAGNOSTICS.PaymentType != null)
                                        incREl.RouteToDiagnostics.PaymentType = incomingROUTE_TO_DIAGNOSTICS.PaymentType;
                                    incREl.RouteToDiagnostics.PerformerLpu = msPEL.PointExchangeClinicaldocument.LpuMain.GetTheSame<LPU_MAIN>(incREl.Apartment);
                                    incREl.RouteToDiagnostics.Post = msPEL.PointExchangeClinicaldocument.AutoCreatePost.GetTheSame<POST>(incREl.Apartment);

                                    // The route is saved before sending so that
                                    // SendClinicalDocumentHandler works on stored data.
                                    incREl.Save();
                                    // The send runs with sendRecipient = true and
                                    // FindFirstClinicalDocument set to the original route id from
                                    // the incoming document.
                                    Process sendDiagnosticsResult = new Process("SendClinicalDocumentHandler", incREl.RouteToDiagnostics);
                                    sendDiagnosticsResult.SetParameterValue("sendRecipient", true);
                                    sendDiagnosticsResult.SetParameterValue("FindFirstClinicalDocument", incREl.OriginalRouteId.Value);
                                    sendDiagnosticsResult.Run();
                                }
                            }
                            else if (qrIncRTD.Count > 1)
                                TraceWrapper.WriteLine(string.Format("LisProcessHolder(ImportRouteToDiagnostics({1})) - ({0}).", "Найдено более одной точки обмена для услуги!", incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value));
                            else
                                TraceWrapper.WriteLine(string.Format("LisProcessHolder(ImportRouteToDiagnostics({1})) - ({0}).", "Не найдено точки обмена для услуги!", incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value));
                        }
                    }
                    else
                        TraceWrapper.WriteLine(string.Format("LisProcessHolder(ImportRouteToDiagnostics({1})) - ({0}).", "Услуга не найдена!", incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value));
                }
                catch (Exception ex)
                {
                    // A failure in the outgoing part is only logged; the incoming record has
                    // already been saved with state Handled.
                    TraceWrapper.WriteLine(string.Format("LisProcessHolder(ImportRouteToDiagnostics({1})) - ({0}).", ex.ToString(), incomingROUTE_TO_DIAGNOSTICS.IncomingRouteToDiagnosticsID.Value));
                }
                #endregion создание исходящего направления
            }
            // Every path of the route import reports the message as processed.
            return true;
        }

        /// <summary>
        /// Imports a result document for an existing route. It checks the creator and performer ids
        /// and the route id, loads the route with its existing results two levels deep, and stops
        /// early for a section 4 response. It then resolves the main result, fills dates, author,
        /// diagnosis, decision, descriptions, files and analysis parameters from sections 1 and 3,
        /// and saves everything in one SaveProcess together with the IHE event. Validation failures
        /// throw, so the caller records them on the event.
        /// </summary>
        private bool ImportDiagnosticsResult(global::RabbitMQ.Client.BasicGetResult e, POCD_MT000040ClinicalDocument cldoc_new, IHE_CLINICALDOCUMENT_EVENT iheCDA)
        {
            // CreateResultWithoutRouteTemplate selects between two modes: false builds analyses
            // from the service's analysis template and clears earlier files, true keeps files and
            // builds a free analysis tree through FIllResultParameters, matching authors by snils
            // as well.
            bool createResultWithoutRouteTemplate = CI.GetParameterValueBool("CreateResultWithoutRouteTemplate", false);
            DateTime now = LocalConfiguration.GetDateTime();
            string lpuCreateIdEhr = "";
            string lpuPerformerIdEhr = "";
            // The creator EHR id comes from the patient's provider organization; empty when any
            // link of the chain is missing.
            if (cldoc_new != null && cldoc_new.recordTarget != null && cldoc_new.recordTarget[0] != null && cldoc_new.recordTarget[0].patientRole != null && cldoc_new.recordTarget[0].patientRole.providerOrganization != null
                && cldoc_new.recordTarget[0].patientRole.providerOrganization.id != null && cldoc_new.recordTarget[0].patientRole.providerOrganization.id[0] != null && !string.IsNullOrEmpty(cldoc_new.recordTarget[0].patientRole.providerOrganization.id[0].extension))
                lpuCreateIdEhr = cldoc_new.recordTarget[0].patientRole.providerOrganization.id[0].extension;

            // The performer EHR id comes preferably from the author's parent (whole) organization,
            // otherwise from the author's own organization. A non-empty value therefore means
            // author[0].assignedAuthor exists, which the author lookup below relies on.
            if (cldoc_new != null && cldoc_new.author != null && cldoc_new.author[0] != null && cldoc_new.author[0].assignedAuthor != null && cldoc_new.author[0].assignedAuthor.representedOrganization != null
                && cldoc_new.author[0].assignedAuthor.representedOrganization.asOrganizationPartOf != null && cldoc_new.author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization != null
                && cldoc_new.author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization.id[0] != null && !string.IsNullOrEmpty(cldoc_new.author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization.id[0].extension))
                lpuPerformerIdEhr = cldoc_new.author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization.id[0].extension;
            else if (cldoc_new != null && cldoc_new.author != null && cldoc_new.author[0] != null && cldoc_new.author[0].assignedAuthor != null && cldoc_new.author[0].assignedAuthor.representedOrganization != null && cldoc_new.author[0].assignedAuthor.representedOrganization.id != null && cldoc_new.author[0].assignedAuthor.representedOrganization.id[0] != null && !string.IsNullOrEmpty(cldoc_new.author[0].assignedAuthor.representedOrganization.id[0].extension))
                lpuPerformerIdEhr = cldoc_new.author[0].assignedAuthor.representedOrganization.id[0].extension;

            // These exceptions end the import; ImportMedicalRecord logs them and marks the event
            // as Error.
            if (string.IsNullOrEmpty(lpuCreateIdEhr))
                throw new Exception(strError_NoRouteLPU);
            if (string.IsNullOrEmpty(lpuPerformerIdEhr))
                throw new Exception(strError_NoPerformerLPU);
            // The encounter id extension carries the route id and must be present and a GUID.
            if (cldoc_new.componentOf == null || cldoc_new.componentOf.encompassingEncounter == null || cldoc_new.componentOf.encompassingEncounter.id == null || cldoc_new.componentOf.encompassingEncounter.id.Length == 0 || string.IsNullOrEmpty(cldoc_new.componentOf.encompassingEncounter.id[0].extension))
                throw new Exception("Не указан ID направления(componentOf.encompassingEncounter.id[0].extension)!");

            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = null;
            Guid idRoute;
            if (!cldoc_new.componentOf.encompassingEncounter.id[0].extension.GuidTryParse(out idRoute))
                throw new Exception(strError_IncorrectRouteID);

            // The event passed in is replaced by a fresh lookup with the route id, so iheCDA
            // becomes null when no event exists for it.
            iheCDA = GetIheClinicalDocumentEventToId(cldoc_new.componentOf.encompassingEncounter.id[0].extension);

            // The route is loaded by MedicalRecordID with everything the import reads later:
            // template context, payment type, MKB, incoming routes, routing division, post LPU EHR
            // id, performer LPU, dates, card, point exchange flags and division, the main and
            // ordered researches, and the resource division.
            Query queryROUTE_TO_DIAGNOSTICS = new Query(ROUTE_TO_DIAGNOSTICS._Entity);
            queryROUTE_TO_DIAGNOSTICS.Top = 1;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(idRoute)));
            queryROUTE_TO_DIAGNOSTICS.Condition = criteria;
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes = new PathsCollection();
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(ROUTE_TO_DIAGNOSTICS.siaTemplateContext);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(PRESCRIPTION_RECORD.sipPaymentType);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(PRESCRIPTION_RECORD.siaMkb);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(PRESCRIPTION_RECORD.sipRoutingDivision);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(ROUTE_RECORD.sipPerformerLpu);
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add((PRESCRIPTION_RECORD.siaRouteDate));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingFromLis));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType, siaEntityID));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipResource, RESOURCE.sipDivision));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaCode));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipResearchType, siaEntityID));
            
            // The attributes reached through relationships ask for existing linked result records
            // with their analysis link, texts, dates, files, research name and card, so earlier
            // results can be found and updated instead of duplicated.
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDiagnosis));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaDiagOsn));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaMkb));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaNumber));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaRecordDate));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaRecordTime));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            
            // The same attributes are requested one level deeper, for results linked from results,
            // which is where CreateMainDiagnosticsResult places secondary results.
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDiagnosis));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaDiagOsn));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaMkb));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaNumber));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaRecordDate));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.siaRecordTime));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaName));
            queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));

            QueryResult qr;
            // Template mode requests the analysis template (value type and analysis codes) of the
            // main and ordered researches; the other mode requests the stored analysis trees of
            // the existing results at both levels instead.
            if (!createResultWithoutRouteTemplate)
            {
                PathsList analysisTemplateAttributes = new PathsList();
                analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sichValueType));
                analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
                analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
                analysisTemplateAttributes.Add(new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName));

                queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.GetCollection(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(analysisTemplateAttributes));
                queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.GetCollection(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(analysisTemplateAttributes));
            }
            else
            {
                PathsCollection analysisAttrs = new PathsCollection();
                analysisAttrs.Add(new Path(ANALYSIS.siaName));
                analysisAttrs.Add(new Path(ANALYSIS.siaCode));
                analysisAttrs.Add(new Path(ANALYSIS.siaCodeSystem));
                analysisAttrs.Add(new Path(ANALYSIS.siaTemplateGuid));
                analysisAttrs.Add(new Path(ANALYSIS.sichValueType));
                analysisAttrs.Add(new Path(ANALYSIS.siaValue));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.siaName));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.siaCode));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.siaCodeSystem));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.siaTemplateGuid));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.sichValueType));
                analysisAttrs.Add(new Path(ANALYSIS.sicRootChildren, ANALYSIS.siaValue));
                queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)).Add(analysisAttrs);
                queryROUTE_TO_DIAGNOSTICS.ReturnAttributes.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)).Add(analysisAttrs);
            }

            qr = queryROUTE_TO_DIAGNOSTICS.Run();
            // A route id with no route row throws strError_NoRouteToDiagnostics.
            if (qr != null && qr.Count > 0)
                routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)qr[0];
            else
                throw new Exception(strError_NoRouteToDiagnostics);

            // SB is null unless the body is a structured body; the later checks use it only after
            // testing the body type.
            POCD_MT000040StructuredBody SB = cldoc_new.component != null ? cldoc_new.component.Item as POCD_MT000040StructuredBody : null;
            // A section with code "4" in the document's section code system stops the import: the
            // event goes to ReadyToSent with the section text as response, and no result record is
            // created or changed.
            if (cldoc_new.component != null && cldoc_new.component.Item != null && cldoc_new.component.Item is POCD_MT000040StructuredBody && SB.component != null && SB.component.Length > 0)
                foreach (POCD_MT000040Component3 it in SB.component)
                {
                    POCD_MT000040Section sSection = it.section;
                    if (sSection.code != null && sSection.code.code != null && string.Compare(sSection.code.code, "4") == 0 && sSection.code.codeSystem != null && string.Compare(sSection.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                    {
                        if (iheCDA != null)
                        {
                            iheCDA.Status.Value = (int)EnumStatusOutCdaRoute.ReadyToSent;
                            iheCDA.ResponseDateTime.Value = LocalConfiguration.GetDateTime();
                            if (sSection.text != null && sSection.text.Text != null)
                                iheCDA.Response.Value = GetStringFromArray(sSection.text.Text, "");
                            if (iheCDA != null)
                                iheCDA.Save();
                        }
                        return true;
                    }
                }

            // With main null the code argument is not used, so both calls return the route's first
            // linked result or a new one; the second call only runs when the route's research has
            // no ICM service.
            DIAGNOSTICS_RESULTS main = null;
            // routeToDiagnostics.Research is cast to MEDICAL_SERVICE, so the route must have a
            // research.
            if (((MEDICAL_SERVICE)routeToDiagnostics.Research).IcmService != null)
                main = GetOrCreateDiagnosticsResultToCode(routeToDiagnostics, ((MEDICAL_SERVICE)routeToDiagnostics.Research).IcmService.Code.Value, null);
            if (main == null)
                main = GetOrCreateDiagnosticsResultToCode(routeToDiagnostics, ((MEDICAL_SERVICE)routeToDiagnostics.Research).Code.Value, null);

            if (main == null)
                throw new Exception(strError_NoResearchOrNoICMService);

            // ищем существующий результат/файл и заменяем его данные
            Guid dResultId = Guid.Empty;
            // The result id is taken from id.extension, then from setId.extension when the first
            // gives no GUID; Guid.TryParse leaves Guid.Empty on failure, so a non-GUID id is
            // simply ignored.
            if (cldoc_new.id != null && cldoc_new.id.extension != null && cldoc_new.id.extension.Length > 0)
                Guid.TryParse(cldoc_new.id.extension, out dResultId);
            if (dResultId == Guid.Empty && cldoc_new.setId != null && cldoc_new.setId.extension != null && cldoc_new.setId.extension.Length > 0)
                Guid.TryParse(cldoc_new.setId.extension, out dResultId);
            // When a stored result with that id exists, its decision, description, recommendation
            // and HTML result are copied onto main.
            if (dResultId != Guid.Empty)
            {
                Query q = new Query { EntityName = "AKUZ.DIAGNOSTICS_RESULTS" };
                q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(dResultId));
                q.ReturnAttributes = new PathsCollection();
                q.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaDecision);
                q.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaResultDescription);
                q.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaRecommendationText);
                q.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaHtmlResult);
                // Only the first row is used.
                var res = q.Run();
                if (res.Count > 0)
                {
                    var newMain = res[0] as DIAGNOSTICS_RESULTS;
                    main.Decision.Value = newMain.Decision.Value;
                    main.ResultDescription.Value = newMain.ResultDescription.Value;
                    main.RecommendationText.Value = newMain.RecommendationText.Value;
                    main.HtmlResult.Value = newMain.HtmlResult.Value;
                }
            }

            // удаляем присоединенные файлы, иначе все что записано в AnalysisDiagnosticResultLink и XML будет потеряно(!)
            if (!createResultWithoutRouteTemplate)
                main.DiagnosticsResultsFiles.RemoveAll();

            // effectiveTime must be yyyyMMddHHmmss; only its date part is kept, otherwise today's
            // date is used, and a 3-1 entry in section 3 may later overwrite it with a full time
            // stamp.
            if (cldoc_new.effectiveTime != null && cldoc_new.effectiveTime.value != null && DateTime.TryParseExact(cldoc_new.effectiveTime.value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime effectiveTime))
                main.PostingDate.Value = effectiveTime.Date;
            else
                main.PostingDate.Value = now.Date;
            // Divisions are set only on a newly created result; an existing result keeps them but
            // loses its ResultDescription, which is rebuilt from this document, including any
            // description copied from the result with the id above.
            if (main.IsNew)
            {
                if (routeToDiagnostics.PointExchangeClinicaldocument != null && routeToDiagnostics.PointExchangeClinicaldocument.Division != null)
                    main.ResearchDivision = routeToDiagnostics.PointExchangeClinicaldocument.Division;
                // подотдел обязателен, поэтому берем из маршрута его же подразделение
                if (routeToDiagnostics.RoutingDivision != null)
                    main.Division = routeToDiagnostics.RoutingDivision;
                else if (routeToDiagnostics.Resource != null)
                    main.Division = ((RESOURCE)routeToDiagnostics.Resource).Division;
            }
            else
                main.ResultDescription.IsNull = true;
            // FillPostFromResultMO forces the author lookup in the performer LPU even when that
            // LPU is not the LPU of the route's post.
            bool fillPostFromResultMO = this.CI.GetParameterValueBool("FillPostFromResultMO", false);
            // The author is searched only when the route's own post belongs to the performing LPU
            // (compared by EHR id text) or the flag is set; otherwise the route's post is kept and
            // only the performing LPU is resolved.
            if (string.Compare(((LPU_MAIN)((MEDICAL_RECORD)routeToDiagnostics).Post.Division.Branch.LpuMain).EhrRusMdr308.IdEHR.Value.ToString(), lpuPerformerIdEhr) == 0 || fillPostFromResultMO)
            {
                #region установка автора исследования
                // author[0].assignedAuthor is present here because lpuPerformerIdEhr could only be
                // filled from it.
                POCD_MT000040AssignedAuthor author = cldoc_new.author[0].assignedAuthor;
                Query queryPost = new Query("AKUZ.POST");
                queryPost.ReturnAttributes = new PathsCollection(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                Criteria criteriaPost = new Criteria();
                // A post qualifies when it is active on the posting date: DateBegin on or before
                // it, and DateEnd null or after it.
                criteriaPost.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(main.PostingDate.Value), CriterionOperator.LessOrEqual));
                Criteria criteriaPost1 = new Criteria(ConditionType.Or);
                criteriaPost1.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
                criteriaPost1.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(main.PostingDate.Value), CriterionOperator.Greater));
                criteriaPost.Add(criteriaPost1);

                POCD_MT000040Person personAuthor = author.Item as POCD_MT000040Person;
                QueryResult qrPost;
                // In no-template mode with a snils, the post may match either the author code or
                // the worker's snils and only one row is taken; otherwise only the author code is
                // used.
                if (createResultWithoutRouteTemplate && personAuthor != null && personAuthor.snils != null && personAuthor.snils.Length > 0)
                {
                    queryPost.Top = 1;
                    Criteria criteriaPostPrm = new Criteria(ConditionType.Or);
                    criteriaPostPrm.Add(new Criterion(POST.siaCode, new ConstOperand(author.id[0].extension)));
                    criteriaPostPrm.Add(new Criterion(new Path(POST.sipWorker, WORKER.siaSnils), new ConstOperand(personAuthor.snils[0].Text)));
                    criteriaPost.Add(criteriaPostPrm);
                }
                else
                    criteriaPost.Add(new Criterion(POST.siaCode, new ConstOperand(author.id[0].extension)));
                
                // Int32.Parse requires a numeric performer id; the post must also belong to the
                // LPU with that EHR id.
                criteriaPost.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR), new ConstOperand(Int32.Parse(lpuPerformerIdEhr))));
                queryPost.Condition = criteriaPost;
                qrPost = queryPost.Run();
                // The first matching post becomes the author, and its LPU becomes the research
                // LPU; no match throws strError_NoResultsAuthor.
                if (qrPost != null && qrPost.Count > 0)
                {
                    main.Post = (POST)qrPost[0];
                    main.ResearchLpu = ((POST)main.Post).Division.Branch.LpuMain;
                }
                else
                    throw new Exception(string.Format(strError_NoResultsAuthor, lpuPerformerIdEhr, author.id[0].extension));
                #endregion установка автора исследования
            }
            else
            {
                #region установка учреждения-исполнителя при некорректном указании author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization.id[0].extension
                // Fallback when the result comes from another LPU: the route's post stays the
                // author, and the research LPU is found by EHR id, or taken from the route's
                // performer LPU when no LPU has that id.
                main.Post = ((ROUTE_TO_DIAGNOSTICS)routeToDiagnostics).Post;
                QueryValue queryValuePost = new QueryValue();
                queryValuePost.Top = 1;
                queryValuePost.EntityName = "AKUZ.LPU_MAIN";
                queryValuePost.Value = LPU_MAIN.siaLpuID;
                queryValuePost.Condition = new Criterion(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR), new ConstOperand(Int32.Parse(lpuPerformerIdEhr)));
                // QueryValue returns only the LPU's primary key, and the instance is then created
                // in main's apartment.
                QueryValueResult qvrPost = queryValuePost.Run();
                if (qvrPost != null && qvrPost.Count > 0)
                    main.ResearchLpu = (LPU_MAIN)main.Apartment.GetInstance("AKUZ.LPU_MAIN", qvrPost[0, 0]);
                else
                    main.ResearchLpu = ((ROUTE_TO_DIAGNOSTICS)routeToDiagnostics).PerformerLpu;

                #endregion установка учреждения-исполнителя при некорректном указании author[0].assignedAuthor.representedOrganization.asOrganizationPartOf.wholeOrganization.id[0].extension
            }
            // A non-XML body is stored whole: the raw message becomes one file named after the
            // title, or a fixed prefix plus the current time.
            if (cldoc_new.component != null && cldoc_new.component.Item is POCD_MT000040NonXMLBody)
            {
                DateTime dateOfPosting = now;
                DIAGNOSTICS_RESULTS_FILE nResultFile = (DIAGNOSTICS_RESULTS_FILE)main.DiagnosticsResultsFiles.AddNewChild();
                nResultFile.Name.Value = (cldoc_new.title != null && cldoc_new.title.Text != null ? GetStringFromArray(cldoc_new.title.Text, "") : "Результаты анализов " + dateOfPosting.ToString());
                nResultFile.SetContent(e.Body.ToArray(), null);
            }
            else if (cldoc_new.component != null && cldoc_new.component.Item is POCD_MT000040StructuredBody && SB.component != null && SB.component.Length > 0)
            {
                // Structured bodies are read section by section: section 1 for the diagnosis and
                // section 3 for results, files and nested service sections.
                POCD_MT000040StructuredBody internalBody = (POCD_MT000040StructuredBody)cldoc_new.component.Item;
                // The analysis dictionary is loaded once per document (the query is cacheable) and
                // is used to resolve dropdown values by template GUID and name.
                List<ANALYSIS_DICTIONARY> dictionaryAnalysis = new List<ANALYSIS_DICTIONARY>();
                Query queryAN = new Query("AKUZ.ANALYSIS_DICTIONARY") { Cacheable = true };
                queryAN.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaName);
                queryAN.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaTemplateGuid);
                QueryResult qrAN = queryAN.Run();
                if (qrAN != null && qrAN.Count > 0)
                {
                    foreach (ANALYSIS_DICTIONARY item in qrAN)
                    {
                        ANALYSIS_DICTIONARY itemInList = item;
                        dictionaryAnalysis.Add(itemInList);
                    }
                }
                // Sections with other codes or code systems are ignored.
                foreach (POCD_MT000040Component3 it in internalBody.component)
                {
                    POCD_MT000040Section rSection = it.section;
                    #region set0
                    // Section 1 in the document's code system sets the diagnosis text and takes
                    // MKB codes from observations in another code system; when several match, the
                    // last one wins.
                    if (rSection.code != null && rSection.code.code != null && string.Compare(rSection.code.code, "1") == 0 && rSection.code.codeSystem != null && string.Compare(rSection.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                    {
                        if (rSection.text != null && rSection.text.Text != null)
                            main.Diagnosis.Value = GetStringFromArray(rSection.text.Text, "");

                        if (rSection.entry != null)
                            foreach (POCD_MT000040Entry item in rSection.entry)
                            {
                                if (item.Item is POCD_MT000040Observation)
                                {
                                    POCD_MT000040Observation observ2 = (POCD_MT000040Observation)item.Item;
                                    if (observ2.code != null && observ2.code.code != null && observ2.code.codeSystem != null && string.Compare(observ2.code.codeSystem, "1.2.643.5.1.13.1.77.48.48.48.48.49") == 0)
                                        main.Mkb.Value = observ2.code.code;
                                }
                            }
                    }
                    #endregion set0
                    #region set
                    bool as1 = false; // если в составе нет файла, то в результат поместится сериализованный cldoc!
                    // Section 3 holds the result itself: entries at this level fill main, and
                    // nested component sections are matched to services and may fill other
                    // results.
                    if (rSection.code != null && rSection.code.code != null && string.Compare(rSection.code.code, "3") == 0 && rSection.code.codeSystem != null && string.Compare(rSection.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                    {
                        // The text of a 3-6 entry becomes the suffix for media file names; an
                        // entry that comes after a media entry does not rename it.
                        string numberSubResult = string.Empty;
                        if (rSection.entry != null)
                            foreach (POCD_MT000040Entry item in rSection.entry)
                            {
                                POCD_MT000040Observation pocd_observation;
                                if (item.Item is POCD_MT000040Observation)
                                {
                                    pocd_observation = (POCD_MT000040Observation)item.Item;
                                    // A 3-1 entry with exactly one non-empty text sets the posting
                                    // date with its full time, overriding the date-only value
                                    // taken from effectiveTime.
                                    if (pocd_observation.code != null && pocd_observation.code.code != null && string.Compare(pocd_observation.code.code, "3-1") == 0 && pocd_observation.code.codeSystem != null && string.Compare(pocd_observation.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                                        if (pocd_observation.text != null && pocd_observation.text.Text != null && pocd_observation.text.Text.Length == 1 && !string.IsNullOrEmpty(pocd_observation.text.Text[0]))
                                        {
                                            DateTime startDate;
                                            if (DateTime.TryParseExact(
                                                pocd_observation.text.Text[0],
                                                "yyyyMMddHHmmss",
                                                CultureInfo.InvariantCulture,
                                                DateTimeStyles.None,
                                                out startDate))
                                            {
                                                main.PostingDate.Value = startDate;
                                            }
                                        }

                                    // 3-2 entries carry MKBO codes in their relationships; the
                                    // first MKBO row found is stored, and main must be a
                                    // histological result or the whole import throws.
                                    if (pocd_observation.code != null && pocd_observation.code.code != null && string.Compare(pocd_observation.code.code, "3-2") == 0 && pocd_observation.code.codeSystem != null && string.Compare(pocd_observation.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                                        if (pocd_observation.entryRelationship != null && pocd_observation.entryRelationship.Length > 0)
                                            foreach (POCD_MT000040EntryRelationship item_er in pocd_observation.entryRelationship)
                                            {
                                                POCD_MT000040EntryRelationship item_entryRelationship = item_er;
                                                if (item_entryRelationship.Item is POCD_MT000040Observation)
                                                {
                                                    POCD_MT000040Observation observ = (POCD_MT000040Observation)item_entryRelationship.Item;
                                                    if (observ.code != null && !string.IsNullOrEmpty(observ.code.code) && observ.code.codeSystem != null && string.Compare(observ.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.30") == 0)
                                                    {
                                                        Query queryMKBO = new Query("AKUZ.MKBO");
                                                        Criteria criteriaMKBO = new Criteria();
                                                        criteriaMKBO.Add(new Criterion(MKBO.siaMCBOCode, new ConstOperand(observ.code.code)));
                                                        queryMKBO.Condition = criteriaMKBO;
                                                        queryMKBO.ReturnAttributes = new PathsCollection();
                                                        queryMKBO.ReturnAttributes.Add(MKBO.siaName);
                                                        QueryResult qrMKBO = queryMKBO.Run();
                                                        foreach (MKBO mkbo in qrMKBO)
                                                        {
                                                            DIAGNOSTICS_RESULTS_HISTOLOGICAL hist = main as DIAGNOSTICS_RESULTS_HISTOLOGICAL;
                                                            if (!(main is DIAGNOSTICS_RESULTS_HISTOLOGICAL))
                                                                throw new Exception("Указан код MKBO, но тип результата не является 'результатом гистологических исследований'.");
                                                            hist.Mkbo = mkbo;
                                                            break;
                                                        }

                                                    }
                                                }
                                            }

                                    // The remaining codes of the section code system fill main's
                                    // texts: 3-3 sets the decision, 3-4 and 3-5 feed the
                                    // description, and 3-6 sets the file suffix.
                                    if (pocd_observation.code != null && !string.IsNullOrEmpty(pocd_observation.code.code) && pocd_observation.code.codeSystem != null && string.Compare(pocd_observation.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                                        switch (pocd_observation.code.code)
                                        {
                                            case "3-3":
                                                if (pocd_observation.text != null && pocd_observation.text.Text != null)
                                                    main.Decision.Value = GetStringFromArray(pocd_observation.text.Text, "");
                                                break;
                                            case "3-4":
                                            case "3-5":
                                                if (pocd_observation.text != null && pocd_observation.text.Text != null)
                                                    main.ResultDescription.Value = main.ResultDescription.IsNull ? GetStringFromArray(pocd_observation.text.Text, "") : (main.ResultDescription.Value.Contains(GetStringFromArray(pocd_observation.text.Text, "")) ? main.ResultDescription.Value : main.ResultDescription.Value + "\r\n" + GetStringFromArray(pocd_observation.text.Text, ""));
                                                break;
                                            case "3-6":
                                                if (pocd_observation.text != null && pocd_observation.text.Text != null)
                                                    numberSubResult = pocd_observation.text.Text[0];
                                                break;
                                        }
                                }
                                else if (item.Item is POCD_MT000040ObservationMedia)
                                {
                                    // Section-level media becomes one file holding a copy of the
                                    // whole document in which the body is replaced by a NonXMLBody
                                    // carrying the media value.
                                    DIAGNOSTICS_RESULTS_FILE nResultFile = (DIAGNOSTICS_RESULTS_FILE)main.DiagnosticsResultsFiles.AddNewChild();
                                    nResultFile.Name.Value = "Итоговые результаты исследований";
                                    POCD_MT000040ObservationMedia observationMedia = (POCD_MT000040ObservationMedia)item.Item;
                                    // The body is deserialized again for every media entry, so
                                    // each file gets its own copy and the document being parsed is
                                    // not changed.
                                    POCD_MT000040ClinicalDocument newCldoc = (POCD_MT000040ClinicalDocument)SerializerClinicalDocument.Deserialize(new MemoryStream(e.Body.ToArray()));
                                    POCD_MT000040NonXMLBody nonxml = new POCD_MT000040NonXMLBody();
                                    newCldoc.component.Item = nonxml;
                                    nonxml.text = observationMedia.value;
                                    using (MemoryStream memoryStream = new MemoryStream())
                                    {
                                        using (StreamWriter stringWriter = new StreamWriter(memoryStream, Encoding.UTF8))
                                            SerializerClinicalDocument.Serialize(stringWriter, newCldoc);
                                        nResultFile.SetContent(memoryStream.ToArray(), null);
                                    }
                                    // A media file at section level suppresses the raw-document
                                    // fallback file in every nested component of this section.
                                    as1 = true;
                                }
                            }

                        // Section text is appended only when it has more than one string; a
                        // single-string text is ignored.
                        if (rSection.text != null && rSection.text.Text != null && rSection.text.Text.Length > 1)
                            main.ResultDescription.Value = (!main.ResultDescription.IsNull ? main.ResultDescription.Value + "\r\n" : "") + GetStringFromArray(rSection.text.Text, "");
                        // Each nested component must have a section with a non-empty code in one
                        // of the two accepted service code systems; any violation throws and
                        // aborts the whole import.
                        if (rSection.component != null)
                            foreach (POCD_MT000040Component5 it1 in rSection.component)
                            {
                                if (it1.section == null)
                                    throw new Exception("Отсутствует результат исследования(component.section)!");
                                if (it1.section.code == null || ((string.Compare(it1.section.code.codeSystem, "1.2.643.5.1.13.1.90.48.48.48.48.54") != 0 && string.Compare(it1.section.code.codeSystem, XCDA_FactoryClinicalDocument.nameMedicalServiceMIC) != 0) || string.IsNullOrEmpty(it1.section.code.code)))
                                    throw new Exception("Отсутствует код исследования(component.section.code) или не верно указан codeSystem!");

                                DIAGNOSTICS_RESULTS newMain = null;

                                // Because && binds tighter than ||, the component belongs to main
                                // when its code equals main's ICM service code or main's own
                                // service code; otherwise a matching or new secondary result is
                                // looked up.
                                if (((MEDICAL_SERVICE)main.Research).IcmService != null && ((MEDICAL_SERVICE)main.Research).IcmService.Code.Value == it1.section.code.code
                                    || ((MEDICAL_SERVICE)main.Research).Code.Value == it1.section.code.code)
                                {
                                    newMain = main;
                                }
                                else
                                    newMain = GetOrCreateDiagnosticsResultToCode(routeToDiagnostics, it1.section.code.code, main);

                                if (newMain != null)
                                {
                                    // A secondary result inherits author, MKB, diagnosis, research
                                    // LPU and posting date from main; in template mode its earlier
                                    // files are cleared first, as main's were.
                                    if (!BaseObject.Equals(newMain, main))
                                    {
                                        if (!createResultWithoutRouteTemplate)
                                            newMain.DiagnosticsResultsFiles.RemoveAll();
                                        newMain.Post = ((MEDICAL_RECORD)main).Post.GetTheSame<POST>(newMain.Apartment);
                                        newMain.Mkb.Value = (!main.Mkb.IsEmpty ? main.Mkb.Value : null);
                                        newMain.Diagnosis.Value = (!main.Diagnosis.IsEmpty ? main.Diagnosis.Value : null);
                                        newMain.ResearchLpu = main.ResearchLpu;
                                        newMain.PostingDate.Value = main.PostingDate.Value;
                                    }
                                    // Set when this component stores at least one media file;
                                    // without it, the raw message is stored as the fallback file
                                    // further down.
                                    bool orResultPictureBoxCallDrop = false;
                                    if (it1.section.entry != null)
                                    {
                                        // step counts media entries in this component and gives
                                        // the file suffix when no 3-6 number was given: the second
                                        // media entry gets "(2)".
                                        int step = 0;
                                        foreach (POCD_MT000040Entry item in it1.section.entry)
                                        {
                                            if (item.Item is POCD_MT000040Observation)
                                            {
                                                POCD_MT000040Observation observ = (POCD_MT000040Observation)item.Item;
                                                if (observ.code != null && !string.IsNullOrEmpty(observ.code.code) && observ.code.codeSystem != null && string.Compare(observ.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                                                {
                                                    switch (observ.code.code)
                                                    {
                                                        // Same date rule as at section level, applied to the
                                                        // secondary result.
                                                        case "3-1":
                                                            if (observ.text != null && observ.text.Text != null && observ.text.Text.Length == 1 && !string.IsNullOrEmpty(observ.text.Text[0]))
                                                            {
                                                                DateTime startDate;
                                                                if (DateTime.TryParseExact
                                                                    (
                                                                        observ.text.Text[0],
                                                                        "yyyyMMddHHmmss",
                                                                        CultureInfo.InvariantCulture,
                                                                        DateTimeStyles.None,
                                                                        out startDate
                                                                    ))
                                                                    newMain.PostingDate.Value = startDate;
                                                            }
                                                            break;
                                                        // Same MKBO rule as at section level, but the type
                                                        // check is made on newMain.
                                                        case "3-2":
                                                            if (observ.entryRelationship != null && observ.entryRelationship.Length > 0)
                                                                foreach (POCD_MT000040EntryRelationship item_er in observ.entryRelationship)
                                                                {
                                                                    POCD_MT000040EntryRelationship item_entryRelationship = item_er;
                                                                    if (item_entryRelationship.Item is POCD_MT000040Observation)
                                                                    {
                                                                        POCD_MT000040Observation observ1 = (POCD_MT000040Observation)item_entryRelationship.Item;
                                                                        if (observ1.code != null && !string.IsNullOrEmpty(observ1.code.code) && observ1.code.codeSystem != null && string.Compare(observ1.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.30") == 0)
                                                                        {
                                                                            Query queryMKBO = new Query("AKUZ.MKBO");
                                                                            Criteria criteriaMKBO = new Criteria();
                                                                            criteriaMKBO.Add(new Criterion(MKBO.siaMCBOCode, new ConstOperand(observ1.code.code)));
                                                                            queryMKBO.Condition = criteriaMKBO;
                                                                            queryMKBO.ReturnAttributes = new PathsCollection();
                                                                            queryMKBO.ReturnAttributes.Add(MKBO.siaName);
                                                                            QueryResult qrMKBO = queryMKBO.Run();
                                                                            foreach (MKBO item2 in qrMKBO)
                                                                            {
                                                                                DIAGNOSTICS_RESULTS_HISTOLOGICAL hist = newMain as DIAGNOSTICS_RESULTS_HISTOLOGICAL;
                                                                                if (!(newMain is DIAGNOSTICS_RESULTS_HISTOLOGICAL))
                                                                                    throw new Exception("Указан код MKBO, но тип результата не является 'результатом гистологических исследований'.");
                                                                                hist.Mkbo = item2;
                                                                                break;
                                                                            }

                                                                        }
                                                                    }
                                                                }
                                                            break;
                                                        case "3-3":
                                                            if (observ.text != null && observ.text.Text != null)
                                                                newMain.Decision.Value = GetStringFromArray(observ.text.Text, "");
                                                            break;
                                                        // Unlike the section-level rule, text already
                                                        // contained replaces the description: "A" + CRLF +
                                                        // "B" followed by "A" ends as "A", while new text is
                                                        // appended after CRLF.
                                                        case "3-4":
                                                        case "3-5":
                                                            if (observ.text != null && observ.text.Text != null)
                                                            {
                                                                string parseResDescr = GetStringFromArray(observ.text.Text, "");
                                                                newMain.ResultDescription.Value = (
                                                                    (!newMain.ResultDescription.IsNull && !newMain.ResultDescription.Value.Contains(parseResDescr))
                                                                    ? newMain.ResultDescription.Value + "\r\n"
                                                                    : "") + GetStringFromArray(observ.text.Text, ""
                                                                    );
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                            POCD_MT000040ObservationMedia observationMedia = item.Item as POCD_MT000040ObservationMedia;
                                            if (observationMedia != null)
                                            {
                                                step++;
                                                // With 3-6 number "7" every media entry in the
                                                // component gets suffix "7"; without it the suffixes
                                                // are "1", "2" and so on.
                                                string codeINTERNAL = string.IsNullOrEmpty(numberSubResult) ? step.ToString() : numberSubResult;
                                                orResultPictureBoxCallDrop = true;

                                                // The file name is the section code, the first
                                                // section text and the suffix, for example "A09
                                                // Blood(1)"; the section must have text.
                                                string fileName = string.Format(
                                                    "{0} {1}({2})",
                                                    it1.section.code.code,
                                                    it1.section.text.Text[0],
                                                    codeINTERNAL
                                                    );
                                                // Files stored before this import with the same name are removed. When
                                                // the suffix came from 3-6, any file whose name
                                                // contains it is removed as well. After a removal,
                                                // i-- compensates for the shift, so the next file is
                                                // not skipped.
                                                for (int i = 0; i < newMain.DiagnosticsResultsFiles.Count; i++)
                                                {
                                                    DIAGNOSTICS_RESULTS_FILE item2 =
                                                        (DIAGNOSTICS_RESULTS_FILE)newMain.DiagnosticsResultsFiles[i];
                                                    // The extra Contains test runs only when the suffix
                                                    // differs from the step number: 3-6 "7" at step 1
                                                    // also removes any stored file whose name contains
                                                    // "7", while 3-6 "1" at step 1 removes only an exact
                                                    // name match.
                                                    if (!item2.IsNew && (item2.Name.Value == fileName || (codeINTERNAL != step.ToString() && item2.Name.Value.Contains(codeINTERNAL))))
                                                    {
                                                        newMain.DiagnosticsResultsFiles.Remove(item2);
                                                        i--;
                                                    }
                                                }
                                                // The file holds the same document copy with a
                                                // NonXMLBody as the section-level media file, under
                                                // the computed name.
                                                DIAGNOSTICS_RESULTS_FILE nResultFile = (DIAGNOSTICS_RESULTS_FILE)newMain.DiagnosticsResultsFiles.AddNewChild();
                                                nResultFile.Name.Value = fileName;
                                                POCD_MT000040ClinicalDocument newCldoc = (POCD_MT000040ClinicalDocument)SerializerClinicalDocument.Deserialize(new MemoryStream(e.Body.ToArray()));
                                                POCD_MT000040NonXMLBody nonxml = new POCD_MT000040NonXMLBody();
                                                newCldoc.component.Item = nonxml;
                                                nonxml.text = observationMedia.value;
                                                using (MemoryStream memoryStream = new MemoryStream())
                                                {
                                                    using (StreamWriter stringWriter = new StreamWriter(memoryStream, Encoding.UTF8))
                                                        SerializerClinicalDocument.Serialize(stringWriter, newCldoc);
                                                    nResultFile.SetContent(memoryStream.ToArray(), null);
                                                }
                                            }
                                        }
                                    }

                                    // Nested sections with code 3-7 carry analysis parameters;
                                    // other nested sections are ignored.
                                    if (it1.section.component != null)
                                        foreach (POCD_MT000040Component5 it2 in it1.section.component)
                                        {
                                            if (it2.section != null && it2.section.code != null && string.Compare(it2.section.code.code, "3-7") == 0 && string.Compare(it2.section.code.codeSystem, "1.2.643.5.1.13.3.1091690035832.1.1.3") == 0)
                                            {
                                                // In no-template mode parameters are written into a
                                                // free tree and the template checks below are
                                                // skipped for this subsection.
                                                if (createResultWithoutRouteTemplate)
                                                {
                                                    FIllResultParameters(newMain, it2.section, dictionaryAnalysis);
                                                    continue;
                                                }
                                                // Without a template on the result's service, a
                                                // warning is written and the remaining subsections
                                                // of this component are not processed.
                                                if (newMain.Research.AnalysisMedicalServiceLink == null || newMain.Research.AnalysisMedicalServiceLink.AnalysisTemplate == null)
                                                {
                                                    TraceWrapper.WriteLine(
                                                        string.Format(
                                                            "SetImportCDADirection. Warning: К результату исследования не привязан шаблон. id услуги = \"{0}\"",
                                                            newMain.Research.PrimaryKeyAsString));
                                                    break;
                                                }
                                                // The route's research must have a template too,
                                                // because the new link's clean context is built from
                                                // the route's template while the parameters come
                                                // from the result's template.
                                                if (newMain.Research.AnalysisMedicalServiceLink == null || newMain.Research.AnalysisMedicalServiceLink.AnalysisTemplate == null || routeToDiagnostics.Research.AnalysisMedicalServiceLink == null || routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate == null)
                                                {
                                                    TraceWrapper.WriteLine(
                                                        string.Format(
                                                            "SetImportCDADirection. Warning: К исследованию в направлении не привязан шаблон. id услуги = \"{0}\"",
                                                            routeToDiagnostics.Research.PrimaryKeyAsString));
                                                    break;
                                                }
                                                StringBuilder notFoundComponents;
                                                // GetResultParameters builds a new ANALYSIS from the
                                                // result service's template and collects
                                                // unrecognized parameters; each 3-7 subsection
                                                // creates a new link, replacing the result's
                                                // previous link.
                                                var wwd = GetResultParameters(newMain.Research, it2.section, dictionaryAnalysis, out notFoundComponents);
                                                var analysisDiagnosticResultLink = ANALYSIS_DIAGNOSTIC_RESULT_LINK.GetInstance(true, newMain.Apartment);
                                                analysisDiagnosticResultLink.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(
                                                    routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate
                                                    );

                                                analysisDiagnosticResultLink.Analysis = wwd;
                                                wwd.AnalysisDiagnosticResultLink = analysisDiagnosticResultLink;
                                                newMain.AnalysisDiagnosticResultLink = analysisDiagnosticResultLink;
                                                // Unrecognized parameters are appended to the
                                                // description after a blank line, under a header,
                                                // followed by the collected list.
                                                if (notFoundComponents.Length > 0)
                                                {
                                                    newMain.ResultDescription.Value +=
                                                        (newMain.ResultDescription.IsEmpty
                                                            ? ""
                                                            : string.Concat(Environment.NewLine, Environment.NewLine));

                                                    newMain.ResultDescription.Value +=
                                                        "Нераспознанные параметры:" + Environment.NewLine +
                                                        Environment.NewLine + notFoundComponents;
                                                }
                                            }
                                        }
                                    // Without any media in this component or in the parent
                                    // section, the raw message bytes are stored as the result's
                                    // file.
                                    if (!orResultPictureBoxCallDrop && !as1)
                                    {
                                        DIAGNOSTICS_RESULTS_FILE nResultFile = (DIAGNOSTICS_RESULTS_FILE)newMain.DiagnosticsResultsFiles.AddNewChild();
                                        nResultFile.Name.Value = "Исходный результирующий анализ";
                                        nResultFile.SetContent(e.Body.ToArray(), null);
                                    }
                                }
                            }
                    }
                    #endregion set
                }
            }
            #region доп. информация документа

            // When the route's entry is an ENTRY_TO_MEDSERVICE, its date and resource follow the
            // result's posting date and author post.
            ENTRY_TO_MEDSERVICE tempAL = routeToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as ENTRY_TO_MEDSERVICE;
            if (tempAL != null)
            {
                tempAL.EntryDate.Value = main.PostingDate.Value;
                tempAL.Resource = (RESOURCE)main.Post;
            }

            // Sending is requested only when the route came from incoming routes and its point
            // exchange forwards results from LIS automatically.
            main.RequiresSending.Value = (routeToDiagnostics != null && routeToDiagnostics.IncomingRouteToDiagnosticss.Count > 0 && routeToDiagnostics.PointExchangeClinicaldocument != null && routeToDiagnostics.PointExchangeClinicaldocument.AutomaticForwardingFromLis.Value);
            // main and, when present, the IHE event are saved in one process run marked fromLis.
            Process process = PriteTra.Processes.SaveProcess.Create(main);
            if (iheCDA != null)
            {
                // The event is closed with the raw body as response, the current time and the main
                // result's id, and its earlier error is cleared.
                iheCDA.Status.Value = (int)EnumStatusOutCdaRoute.Close;
                iheCDA.Response.Value = Encoding.UTF8.GetString(e.Body.ToArray());
                iheCDA.ResponseDateTime.Value = LocalConfiguration.GetDateTime();
                iheCDA.ResultId.Value = ((MEDICAL_RECORD)main).MedicalRecordID.Value;
                iheCDA.Error.IsNull = true;
                process.Add(PriteTra.Processes.SaveProcess.Create(iheCDA));
            }
            #endregion доп. информация документа
            process.SetParameterValue("fromLis", true);
            process.Run();
            return true;
        }
        #region подбор параметров

        /// <summary>
        /// Fills the research's analysis template with the parameters of a 3-7 section and turns it
        /// into an ANALYSIS tree, collecting unrecognized parameters in unrecognizedParameters. A
        /// second pass then sets each parameter's value, unit, flags and norm directly on the
        /// matching child analysis, using the entry codes 3-7-1 to 3-7-7.
        /// </summary>
        private static ANALYSIS GetResultParameters(RESEARCH research, POCD_MT000040Section section, List<ANALYSIS_DICTIONARY> dictItems, out StringBuilder unrecognizedParameters)
        {
            unrecognizedParameters = new StringBuilder();

            // The research must have an analysis template; its full context receives the values
            // that ParseParameter can place.
            var templateInstance = ANALYSIS_TEMPLATE.CreateFullContext(research.AnalysisMedicalServiceLink.AnalysisTemplate, true, null, false);
            if (section.component != null)
                foreach (POCD_MT000040Component5 item in section.component)
                    POCD_MT000040Component5.ParseParameter(item, templateInstance, unrecognizedParameters);
            // Unchecked template parts are cleaned before CreateAnalysisFromTemplate turns the
            // context into the result tree.
            ANALYSIS_TEMPLATE.CleanUnchecked(templateInstance);
            var result = ANALYSIS.CreateAnalysisFromTemplate(research.AnalysisMedicalServiceLink.AnalysisTemplate, templateInstance);
            if (section.component != null)
            {
                foreach (POCD_MT000040Component5 item in section.component)
                {
                    // Components without a code cannot be matched to a template child and are
                    // skipped.
                    if (item.section == null || item.section.code == null)
                        continue;

                    ANALYSIS_TEMPLATE resTempalte = null;
                    var code = item.section.code.code;
                    var codeSystem = item.section.code.codeSystem;
                    foreach (ANALYSIS_TEMPLATE researchTemplate in research.AnalysisMedicalServiceLink.AnalysisTemplate.RootChildren)
                    {
                        // A template child matches when any of its analysis codes has the same
                        // code and code system; the first matching child is used.
                        if (researchTemplate.AnalysisCodess.Cast<ANALYSIS_CODES>().Any(analysisCode => analysisCode.Code.Value == code && analysisCode.CodeSystem.Value == codeSystem))
                        {
                            resTempalte = researchTemplate;
                            break;
                        }
                    }
                    if (resTempalte == null)
                        continue;
                    // Only the first result analysis created from the matched template child is
                    // filled, because the loop breaks after it.
                    foreach (ANALYSIS resultAns in result.RootChildren.Cast<ANALYSIS>().Where(resultAns => resultAns.TemplateGuid.Value == resTempalte.AnalysisTemplateID.Value))
                    {
                        foreach (POCD_MT000040Entry entry in item.section.entry)
                        {
                            // Entries are cast directly, so every entry in a parameter section
                            // must be an observation with a code; entries without text are
                            // skipped.
                            POCD_MT000040Observation observatiIon = (POCD_MT000040Observation)entry.Item;
                            if (observatiIon.text.Text == null)
                                continue;
                            switch (observatiIon.code.code)
                            {
                                // дата выполнения
                                case "3-7-1":
                                    // For a Date template the text must be dd.MM.yyyy in the
                                    // current culture; any other text is kept in Value. Multiline
                                    // types use MultilineText, and all others use Value.
                                    if (resTempalte.ValueType.Value == (int)EnumAnalysisValueTypes.Date)
                                    {
                                        DateTime datePerform;
                                        if (DateTime.TryParseExact(observatiIon.text.Text[0], "dd.MM.yyyy", null, DateTimeStyles.None, out datePerform))
                                            resultAns.Date.Value = datePerform;
                                        else
                                            resultAns.Value.Value = observatiIon.text.Text[0];
                                    }
                                    else if (resTempalte.ValueType.Value == (int)EnumAnalysisValueTypes.Multiline)
                                        resultAns.MultilineText.Value = observatiIon.text.Text[0];
                                    else
                                        resultAns.Value.Value = observatiIon.text.Text[0];
                                    break;
                                // единица измерения
                                case "3-7-2":
                                    resultAns.Measurement.Value = observatiIon.text.Text[0];
                                    break;
                                // патология
                                case "3-7-3":
                                    // Only "0" and "1" change the pathology flag; any other text
                                    // leaves it as it was.
                                    if (observatiIon.text.Text[0] == "0")
                                        resultAns.CheckBoxValue.Value = false;
                                    else
                                        if (observatiIon.text.Text[0] == "1")
                                        resultAns.CheckBoxValue.Value = true;
                                    break;
                                // норма
                                case "3-7-6":
                                    resultAns.NormativText.Value = observatiIon.text.Text[0];
                                    break;
                                // патология норма
                                case "3-7-7":
                                    // A "1" stores a norm lexem, as ConstOperand XML, built from
                                    // the code's displayName or a default text.
                                    if (observatiIon.text.Text.Length > 0)
                                        if (observatiIon.text.Text[0] == "1")
                                        {
                                            resultAns.NormativLexem.Value = new ConstOperand(observatiIon.code.displayName ?? "Патология").Xml;
                                        }
                                    break;
                            }
                        }
                        // Dropdown values are resolved to the dictionary entry with the same
                        // template GUID and a name equal to the stored value; no match sets null.
                        if (resTempalte.ValueType.Value == (int)EnumAnalysisValueTypes.Dropdown)
                            resultAns.AnalysisDictionary = dictItems.FirstOrDefault(x => Equals(x.TemplateGuid.Value, resultAns.TemplateGuid.Value) && x.Name.Value == resultAns.Value.Value);
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// No-template variant: ensures the result has an analysis link with a root analysis named
        /// after the research, then matches each 3-7 component by its text to a root child,
        /// creating missing children as Text parameters, and fills them from the same entry codes
        /// as GetResultParameters.
        /// </summary>
        private static void FIllResultParameters(DIAGNOSTICS_RESULTS dr, POCD_MT000040Section section, List<ANALYSIS_DICTIONARY> dictItems)
        {
            // The root analysis is created only when the result has no link or no analysis; new
            // roots get an empty template GUID and value type Empty.
            if (dr.AnalysisDiagnosticResultLink == null || dr.AnalysisDiagnosticResultLink.Analysis == null)
            {
                if (dr.AnalysisDiagnosticResultLink == null)
                {
                    var an = ANALYSIS_DIAGNOSTIC_RESULT_LINK.GetInstance(true, dr.Apartment);
                    dr.AnalysisDiagnosticResultLink = an;
                }
                dr.AnalysisDiagnosticResultLink.Analysis =
                    ANALYSIS.GetInstance(true, dr.Apartment);
                dr.AnalysisDiagnosticResultLink.Analysis.TemplateGuid.Value = default(Guid);
                dr.AnalysisDiagnosticResultLink.Analysis.Name.Value = dr.Research.Name.Value;
                dr.AnalysisDiagnosticResultLink.Analysis.TreeLevel.Value = 0;
                dr.AnalysisDiagnosticResultLink.Analysis.ValueType.Value = (int)EnumAnalysisValueTypes.Empty;
                dr.AnalysisDiagnosticResultLink.Analysis.RootChildren.Add(dr.AnalysisDiagnosticResultLink.Analysis);
            }

            // Lookup is case-insensitive and ignores surrounding spaces: "  Glucose " and
            // "glucose" are one key. Two existing root children with such equal names make Add
            // throw.
            Dictionary<string, ANALYSIS> childDict = new Dictionary<string, ANALYSIS>(StringComparer.InvariantCultureIgnoreCase);
            foreach (ANALYSIS analysis in dr.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                childDict.Add(analysis.Name.Value.ToLower().Trim(), analysis);

            if (section.component != null)
            {
                foreach (POCD_MT000040Component5 item in section.component)
                {
                    // Components without text cannot be matched by name and are skipped.
                    if (item.section.text == null || item.section.text.Text == null || item.section.text.Text.Length == 0)
                        continue;
                    ANALYSIS child;
                    var key = item.section.text.Text[0].ToLower().Trim();
                    // The code and code system are copied onto new children and stay null when the
                    // section has no code.
                    var code = ((CD)item.section.code)?.code;
                    var codeSystem = ((CD)item.section.code)?.codeSystem; 
                    // A missing child is added to both RootChildren and Children, inherits the
                    // root's template GUID, and is stored in the dictionary so a repeated name in
                    // the same section reuses it.
                    if (!childDict.TryGetValue(key, out child))
                    {
                        child = (ANALYSIS)dr.Apartment.GetInstance("AKUZ.ANALYSIS", true);
                        dr.AnalysisDiagnosticResultLink.Analysis.RootChildren.Add(child);
                        dr.AnalysisDiagnosticResultLink.Analysis.Children.Add(child);
                        child.TemplateGuid.Value = dr.AnalysisDiagnosticResultLink.Analysis.TemplateGuid.Value;
                        child.Name.Value = item.section.text.Text[0];
                        child.TreeLevel.Value = 1;
                        child.ValueType.Value = (int)EnumAnalysisValueTypes.Text;
                        child.Code.Value = code;
                        child.CodeSystem.Value = codeSystem;
                        childDict.Add(key, child);
                    }

                    // Entries are cast directly, so each must be an observation with a code; new
                    // children have type Text, so a 3-7-1 value goes to Value.
                    foreach (POCD_MT000040Entry entry in item.section.entry)
                    {
                        POCD_MT000040Observation obs = (POCD_MT000040Observation)entry.Item;
                        if (obs.text.Text == null)
                            continue;
                        switch (obs.code.code)
                        {
                            // дата выполнения
                            case "3-7-1":
                                if (child.ValueType.Value == (int)EnumAnalysisValueTypes.Date)
                                {
                                    DateTime datePerform;
                                    if (DateTime.TryParseExact(obs.text.Text[0], "dd.MM.yyyy", null, DateTimeStyles.None, out datePerform))
                                        child.Date.Value = datePerform;
                                    else
                                        child.Value.Value = obs.text.Text[0];
                                }
                                else if (child.ValueType.Value == (int)EnumAnalysisValueTypes.Multiline)
                                    child.MultilineText.Value = obs.text.Text[0];
                                else
                                    child.Value.Value = obs.text.Text[0];
                                break;
                            // единица измерения
                            case "3-7-2":
                                child.Measurement.Value = obs.text.Text[0];
                                break;
                            // патология
                            case "3-7-3":
                                if (obs.text.Text[0] == "0")
                                    child.CheckBoxValue.Value = false;
                                else
                                    if (obs.text.Text[0] == "1")
                                    child.CheckBoxValue.Value = true;
                                break;
                            // норма
                            case "3-7-6":
                                child.NormativText.Value = obs.text.Text[0];
                                break;
                            // патология норма
                            case "3-7-7":
                                if (obs.text.Text.Length > 0)
                                    if (obs.text.Text[0] == "1")
                                        child.NormativLexem.Value = new ConstOperand(obs.code.displayName ?? "Патология").Xml;
                                break;
                        }
                    }
                    // Only children that already had the Dropdown type are resolved against the
                    // dictionary.
                    if (child.ValueType.Value == (int)EnumAnalysisValueTypes.Dropdown)
                        child.AnalysisDictionary = dictItems.FirstOrDefault(x => Equals(x.TemplateGuid.Value, child.TemplateGuid.Value) && x.Name.Value == child.Value.Value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Handles route_rlis messages whose XML root is notify_result: it finds the route whose
        /// external number equals the message id and that has no incoming routes, then runs
        /// ResponseRLISProcessName for it. Other message types and roots are ignored, and every
        /// handled path returns true.
        /// </summary>
        private bool RouteToRlis(global::RabbitMQ.Client.BasicGetResult e)
        {
            if (e.BasicProperties.Type == "route_rlis")
            {
                var str = Encoding.UTF8.GetString(e.Body.ToArray());
                var el = DataObject.Deserialize(str);
                if (el.Name == "notify_result")
                {
                    Criteria criteria = new Criteria();
                    // CriterionChildExists with Not = true keeps only routes without any incoming
                    // route records.
                    criteria.Add(new CriterionChildExists() { Not = true, Path = new Path(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss), EntityName = "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS" });
                    criteria.Add(new Criterion(new Path(ROUTE_RECORD.siaExternalNumber), new ConstOperand(el.GetString("id"))));
                    Query q = new Query("AKUZ.ROUTE_TO_DIAGNOSTICS", criteria);

                    var res = q.Run();
                    // Zero matches take this branch as well as several matches; both are logged
                    // and no process runs.
                    if (res.Count != 1)
                    {
                        PriteTra.Common.TraceWrapper.WriteLine($"{this.GetType().Name}.Notification.RlisServire " +
                            $" | Message: По внешнему номеру найдено более 1 записи XML: {el.Xml}");
                        return true;
                    }
                    var rt = (ROUTE_TO_DIAGNOSTICS)res[0];
                    var rlis_resp = new Process("ResponseRLISProcessName", rt);
                    var answ = rlis_resp.Run();
                    // A missing saveRoute output means the process did not save a result, and that
                    // is only logged.
                    if (answ["saveRoute"] == null)
                        PriteTra.Common.TraceWrapper.WriteLine($"{this.GetType().Name}.Notification.RlisServire " +
                            $" | Message: Результат сохранить не удалось. Параметры направления не совпадают с результатом XML: {el.Xml}");
                }
            }
            return true;
        }
        
        /// <summary>
        /// Loop thread that republishes open outgoing clinical document events to the recipient
        /// LPU: it reads up to SendObjectCountError open events, loads the routes they refer to,
        /// publishes each stored document, and marks the event Sent, or retries later by moving its
        /// EventTime forward. It waits SendObjectTimeOutError minutes after a pass, and 30 minutes
        /// when nothing was open or an error occurred.
        /// </summary>
        class RabbitSendObjectErrorMessageThread : PriteTra.Threading.SafeLoopThread
        {
            LisProcessHolder _holder;
            ComponentInfo _rabbitMQPublishHolder;

            public RabbitSendObjectErrorMessageThread(LisProcessHolder holder)
                : base("RabbitSendObjectErrorMessageThread")
            {
                _holder = holder;
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // The publish holder's ComponentInfo is resolved again on every pass.
                _rabbitMQPublishHolder = _holder.CI.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
                try
                {
                    RabbitMQPublishHolder rpch = _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>();
                    // Defaults: at most 100 events per pass and a 1 minute pause between passes.
                    int SendObjectCount = _holder.CI.GetParameterValueInt("SendObjectCountError", 100);
                    int timeoutValue = _holder.CI.GetParameterValueInt("SendObjectTimeOutError", 1);
                    // All queries and updates of one pass run inside a fresh ApartmentContext.
                    using (new ApartmentContext(true))
                    {
                        Query query = new Query();
                        query.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
                        query.Top = SendObjectCount;
                        PathsCollection returnAttrs = new PathsCollection();
                        returnAttrs.Add(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK);
                        query.ReturnAttributes = returnAttrs;

                        Criteria criteria = new Criteria();
                        // Only events with status Open and recipient type LURV that refer to a
                        // route or a result are taken, ordered by EventTime.
                        criteria.Add(new Criterion(new Path(IHE_CLINICALDOCUMENT_EVENT.sichStatus), new ChoiceOperand((int)EnumStatusOutCdaRoute.Open, "AKUZ.IHE_CLINICALDOCUMENT_EVENT", "Status")));
                        criteria.Add(new Criterion(new Path(IHE_CLINICALDOCUMENT_EVENT.sichTypeRecipient), new ChoiceOperand((int)EnumIEMKTypeRecepient.LURV, "AKUZ.IHE_CLINICALDOCUMENT_EVENT", "TypeRecipient")));
                        Criteria criteriaOr = new Criteria(ConditionType.Or);
                        criteriaOr.Add(new Criterion(new Path(IHE_CLINICALDOCUMENT_EVENT.sipSentEntityType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)));
                        criteriaOr.Add(new Criterion(new Path(IHE_CLINICALDOCUMENT_EVENT.sipSentEntityType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIAGNOSTICS_RESULTS").Index)));
                        criteria.Add(criteriaOr);
                        query.Condition = criteria;

                        query.AddLexemToOrderBy(IHE_CLINICALDOCUMENT_EVENT.siaEventTime);
                        QueryResult qrIHECDA = query.Run();
                        if (qrIHECDA.Count > 0)
                        {
                            LexemList lstSentEntityPK = new LexemList();
                            Dictionary<Guid, IHE_CLINICALDOCUMENT_EVENT> uniqDictIHECDA = new Dictionary<Guid, IHE_CLINICALDOCUMENT_EVENT>();
                            // Only the first event per SentEntityPK is processed in this pass;
                            // later events for the same entity stay Open for a following pass.
                            foreach (IHE_CLINICALDOCUMENT_EVENT iheCDAevent in qrIHECDA)
                                if (!uniqDictIHECDA.ContainsKey(iheCDAevent.SentEntityPK.Value))
                                {
                                    uniqDictIHECDA.Add(iheCDAevent.SentEntityPK.Value, iheCDAevent);
                                    lstSentEntityPK.Add(new ConstOperand(iheCDAevent.SentEntityPK.Value));
                                }

                            // The second query loads routes among those ids that have a point
                            // exchange and whose card LPU has an EHR record, with the exchange,
                            // queue, routing key, server and the LPU's EHR id.
                            query = new Query();
                            query.EntityName = @"AKUZ.ROUTE_TO_DIAGNOSTICS";
                            returnAttrs = new PathsCollection();
                            returnAttrs.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitExchange
                                ));
                            returnAttrs.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitQueue));
                            returnAttrs.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitRoutingKey)
                                );
                            returnAttrs.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitServer)
                                );
                            returnAttrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                AMBULANCE_CARD.sipCardLpu,
                                LPU_MAIN.sipEhrRusMdr308,
                                EHR_RUS_MDR308.siaIdEHR));
                            query.ReturnAttributes = returnAttrs;

                            criteria = new Criteria();
                            criteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument),
                                new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT"), true));
                            criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID),
                                lstSentEntityPK, CriterionOperator.In));
                            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                AMBULANCE_CARD.sipCardLpu,
                                LPU_MAIN.sipEhrRusMdr308),
                                new BaseObjectOperand("EHR.EHR_RUS_MDR308"), true));
                            query.Condition = criteria;

                            qrIHECDA = query.Run();
                            // Events whose id is not returned as a route here are left unchanged
                            // when at least one route was found.
                            if (qrIHECDA.Count > 0)
                            {
                                foreach (ROUTE_TO_DIAGNOSTICS r in qrIHECDA)
                                {
                                    // The lookup cannot miss, because the query was limited to the
                                    // ids collected in uniqDictIHECDA.
                                    IHE_CLINICALDOCUMENT_EVENT iheCDAevent = uniqDictIHECDA[r.MedicalRecordID.Value];
                                    string rabbitExchange = !r.PointExchangeClinicaldocument.RabbitExchange.IsNull
                                    ? r.PointExchangeClinicaldocument.RabbitExchange.Value : null;
                                    string routingKey = !r.PointExchangeClinicaldocument.RabbitRoutingKey.IsNull
                                    ? r.PointExchangeClinicaldocument.RabbitRoutingKey.Value : null;
                                    // A missing exchange or routing key marks the event
                                    // ReadyToSent with an error and saves it; the publish attempt
                                    // below still runs for this route.
                                    if (string.IsNullOrEmpty(rabbitExchange)
                                        || string.IsNullOrEmpty(routingKey))
                                    {
                                        iheCDAevent.Status.Value = (int)EnumStatusOutCdaRoute.ReadyToSent;
                                        iheCDAevent.Error.Value = "Не установлен один из параметров: точка обмена, очередь, ключ для очереди!";
                                        PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(iheCDAevent).Run();
                                    }

                                    try
                                    {
                                        // The stored document text is fetched only now, so the
                                        // first query does not load document bodies.
                                        iheCDAevent.FetchAttributes = new PathsCollection();
                                        iheCDAevent.FetchAttributes.Add(IHE_CLINICALDOCUMENT_EVENT.siaClinicalDocument);
                                        iheCDAevent.Fetch();

                                        byte[] body = Encoding.UTF8.GetBytes(iheCDAevent.ClinicalDocument.Value);

                                        // The body is the document as UTF-8; the card LPU's EHR id
                                        // as text and the event's primary key are passed along
                                        // with the exchange and routing key.
                                        rpch.Publish(
                                            rabbitExchange,
                                            routingKey,
                                            new ReadOnlyMemory<byte>(body),
                                            null,
                                            null,
                                            r.AmbulanceCard.CardLpu.EhrRusMdr308.IdEHR.Value.ToString(),
                                            null,
                                            iheCDAevent.PrimaryKeyAsString);

                                        iheCDAevent.Status.Value = (int)EnumStatusOutCdaRoute.Sent;
                                    }
                                    catch (Exception)
                                    {
                                        // On a failed publish the status stays as it was and
                                        // EventTime moves to now, which changes the event's place
                                        // in the EventTime order of later passes.
                                        iheCDAevent.EventTime.Value = LocalConfiguration.GetDateTime();
                                    }
                                    // Each route's event is saved on its own through
                                    // KernelUpdateProcess, after both success and failure.
                                    PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(iheCDAevent).Run();
                                }
                            }
                            else
                                foreach (IHE_CLINICALDOCUMENT_EVENT item in uniqDictIHECDA.Values)
                                {
                                    // When no route matches, every collected event becomes
                                    // ReadyToSent, which removes it from the Open query of later
                                    // passes.
                                    item.Status.Value = (int)EnumStatusOutCdaRoute.ReadyToSent;
                                    PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(item).Run();
                                }
                        }
                        else
                        {
                            // Nothing open: the thread waits 30 minutes instead of the configured
                            // pause.
                            timeout = TimeSpan.FromMinutes(30);
                            return true;
                        }
                    }
                    // After a pass that found open events, the configured pause in minutes
                    // applies.
                    timeout = TimeSpan.FromMinutes(timeoutValue);
                }
                catch (Exception ex)
                {
                    // Any error in the pass is logged at Error level and the next pass waits 30
                    // minutes.
                    timeout = TimeSpan.FromMinutes(30);
                    TraceWrapper.WriteLine("RabbitSendObjectErrorMessageThread: " + ex.ToString(),
                        nameof(LisProcessHolder),LogLevel.Error);
                }
                return true;
            }
        }
    }
}
