/*
 * Receives queue messages, routes each to a handler process chosen by its message type, publishes
 * outgoing packets to RabbitMQ, and records failed messages as EVVEVIK_SYNCHRONISATION_ERRORS
 * rows. Loaded EVVEVIK_SYNCHRONIZATION_CONFIG rows are keyed by message type;
 * createMessageHandlingProcess checks them first and falls back to the built-in typesToProcesses
 * table. A handler either runs a stored procedure through EVVEVIKRunXMLProcedure or runs a named
 * process with the SyncObject. Both paths carry a lock group and resource, and Execute serialises
 * procedure runs on that pair through syncLock. SetError stores every failure and, for some error
 * types, sends an ERROR packet back to the sender's queue through EVVEVIKSendProcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.LogFile;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server;
using PriteTra.Server.Holders;
using PriteTra.Server.Processing;
using PriteTra.Threading;
using RabbitMQ.Client;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Server;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    public partial class EVVEVIKSynchronizationHolder : BaseObjectHolder<string, EVVEVIK_SYNCHRONIZATION_CONFIG>
    {
        #region Поля
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EVVEVIKSynchronizationHolder");
        #region Параметры холдера
        public const string LockResourceParam = "LockResource";
        public const string LockGroupParam = "LockGroup";
        public const string TypeDictionaryParam = "TypeDictionary";
        public const string QueueNameParam = "QueueName";
        public const string EncodingParam = "Encoding";
        public const string EVVEVIKLoadProcess = "EVVEVIKLoadProcess";
        public const string EVVEVIKRunXMLProcedure = "EVVEVIKRunXMLProcedure";
        public const string EVVEVIKSendProcess = "EVVEVIKSendProcess";
        public const string WorkWithISZLHolderParam = "WorkWithISZL";
        /// <summary>
        /// Set in Initialize and used by evvevikSend to open a publishing channel, so sending works
        /// only after Initialize has run.
        /// </summary>
        private ComponentInfo _rabbitMQPublishHolder; 
        internal bool WorkWithISZL
        {
            // Only a value equal to "true", in any letter case, enables this; a missing or other
            // value gives false.
            get { return StringComparer.OrdinalIgnoreCase.Compare(GetParameterValue(WorkWithISZLHolderParam), "true") == 0; }
        }
        #endregion
        /// <summary>
        /// Shared by all Execute calls of EVVEVIKRunXMLProcedure; the key is "group|resource", so
        /// two procedures with the same group and resource run one after another, while different
        /// resources run in parallel.
        /// </summary>
        private readonly Locker<string> syncLock = new Locker<string>();

        /// <summary>
        /// Fallback used only when no configuration row exists for the message type; the value is
        /// the process name that is run with the SyncObject as its object.
        /// </summary>
        private SortedList<string, string> typesToProcesses = new SortedList<string, string>
        {
            {"BRANCH", "DictionaryLoadProcess"},
            {"DIVISION", "DictionaryLoadProcess"},
            {"AMOUNT_BED", "DictionaryLoadProcess"},
            {"HOSPITALISATION_REFERRAL", "DictionaryLoadProcess"},
            {"CANCEL_HOSPITALISATION_REFERRAL", "DictionaryLoadProcess"},

            {"ImportFederalBeneficiariesProcess", "EVVEVIKReestrProcess"},
            {"DirectionForInclusionDloAccessedPosts", "EVVEVIKReestrProcess"},
            {"ReestrImportDloAccessedPost", "EVVEVIKReestrProcess"},

            {"DISP_DIRECT_IDENT", "ProcessingActDirectionDispProcessHandler"},

            {"DN_IDENT", "ProcessingActDnIdentificationProcessHandler"},

            {"IDENTIFICATION_DN", "ProcessingActDnIdentificationISZLProcessHandler"},
            {"IDENTIFICATION_PM", "ProcessingActPmIdentificationISZLProcessHandler"},
            {"DN_LIST", "ProcessingDnListISZLProcessHandler" },
            {"PROF_LIST", "ProcessingPmListISZLProcessHandler" }
        };
        #endregion

        #region Конструкторы
        public EVVEVIKSynchronizationHolder()
        {
            Description = "Холдер синхронизации с EVVEVIK";
            storedEntity = EVVEVIK_SYNCHRONIZATION_CONFIG._Entity;
        }
        #endregion

        #region Методы
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }
        /// <summary>
        /// Configurations are looked up by message type, so TryGetValue(type, ...) in
        /// createMessageHandlingProcess finds the row whose MessageType equals the incoming packet
        /// type.
        /// </summary>
        protected override string GetHashKey(EVVEVIK_SYNCHRONIZATION_CONFIG bo)
        {
            return bo.MessageType.Value;
        }
        /// <summary>
        /// Every attribute read from a config row in createMessageHandlingProcess must be listed
        /// here so it is loaded with the row.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            var atts = base.GetRequiredAttributes();
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaProcessName);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaMessageType);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaLockResourcePath);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaLockGroupName);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaIgnoreNullResource);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaEvvevikQueue);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.sipEntities);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.sichProcessType);
            atts.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.sichOperations);
            return atts;
        }
        /// <summary>
        /// Registers the process names that Prepare and Execute handle themselves; any other name
        /// goes to the base class.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(EVVEVIKLoadProcess));
            keys.Add(new ProcessKey(EVVEVIKRunXMLProcedure));
            keys.Add(new ProcessKey(EVVEVIKSendProcess));
            keys.Add(new ProcessKey("EVVEVIKTryHandleMessageProcessName"));
            keys.Add(new ProcessKey("EVVEVIKErrorsDeletingProcessName"));
            return keys;
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            var keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("Save", RABBIT_RECEIVE_OBJECT._Entity));
            return keys;
        }
        #region PrepareProcess
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            switch (name)
            {
                #region EVVEVIKSend
                case EVVEVIKSendProcess:
                    evvevikSend(process, processOutput);
                    break;
                #endregion

                #region EVVEVIKRunXMLProcedure
                case EVVEVIKRunXMLProcedure:
                    // The transaction is needed because Execute takes its command transaction from
                    // ServerProcessor.GetTransaction.
                    process.NeedTransaction = true;
                    break;
                #endregion

                #region EVVEVIK_LOAD
                case EVVEVIKLoadProcess:
                    #region Подготовка объекта для загрузки в сервис очереди
                    // The output is set to true before handling starts; handling failures are
                    // stored through SetError and do not change it.
                    processOutput[process] = true;
                    BasicGetResult result = (BasicGetResult)process.Object;
                    SyncObject so = new SyncObject(result);
                    #region Запуск сервиса очереди
                    try
                    {
                        // The raw result is passed to RabbitReceiveObject first; if that fails,
                        // the error is recorded as type 3 and the message is still handled below.
                        var pr = new Process("RabbitReceiveObject", result);
                        pr.Run();
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("Ошибка создания RabbitReceiveObject : " + ex.ToString());
                        SetError(so, null, null, ex, 3);
                    }
                    #endregion

                    #endregion

                    // With NeedToLog set, the handling is wrapped in start and finish trace lines
                    // tagged with the message type; otherwise it is the same call.
                    if (GetParameterValueBool("NeedToLog"))
                    {
                        TraceWrapper.WriteLine(so.MessageType + ": Старт загрузки справочников.");
                        handleSyncObject(so);
                        TraceWrapper.WriteLine(so.MessageType + ": Загрузка справочников завершена.");
                    }
                    else
                        handleSyncObject(so);

                    break;
                #endregion

                #region EVVEVIKErrorsDeletingProcessName
                case "EVVEVIKErrorsDeletingProcessName":
                    {
                        // A list of one path, the error ID, is what makes processErrors treat the
                        // run as a deletion (required.Count == 1).
                        var required = new PathsList
                        {
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaEvvevikSynchronisationErrorsID),
                        };
                        processErrors(process, processOutput, required);
                    }
                    break;
                #endregion

                #region EVVEVIKTryHandleMessageProcessName
                case "EVVEVIKTryHandleMessageProcessName":
                    {
                        EVVEVIK_SYNCHRONISATION_ERRORS evvevikError = process.Object as EVVEVIK_SYNCHRONISATION_ERRORS;
                        // These paths are the fields that SyncObject needs to rebuild a message
                        // from a stored error; QVWBody sets them on each row in this order.
                        var required = new PathsList
                        {
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaEvvevikSynchronisationErrorsID),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaMessageId),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaPackageType),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaServerName),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaContentEncoding),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaTextContent),
                            new Path(EVVEVIK_SYNCHRONISATION_ERRORS.siaCorrelationId),
                        };
                        // A single error object is refetched and handled again at once; without
                        // one, every error matching the list filter is processed.
                        if (evvevikError != null)
                        {
                            evvevikError.FetchAttributes = new PathsCollection(required);
                            evvevikError.Fetch(false);
                            SyncObject syncObj = new SyncObject(evvevikError);
                            handleSyncObject(syncObj);
                        }
                        else
                            processErrors(process, processOutput, required);
                    }
                    break;
                #endregion

                default:
                    base.Prepare(process, processOutput);
                    break;
            }
        }
        #endregion

        #region ExecuteProcess
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == EVVEVIKRunXMLProcedure)
            {
                // Runs only when the object is a parameter dictionary and ProcName is a string;
                // otherwise the process finishes without doing anything.
                if (process.Object is Dictionary<string, object> processParams && process.GetParameterValue("ProcName") is string procName)
                {
                    string lockResource = process.GetParameterValue(LockResourceParam) as string;
                    string lockGroup = process.GetParameterValue(LockGroupParam) as string;
                    
                    // The lock resource comes from the process parameter; if that is empty, the
                    // LpuCode entry of the dictionary is used. When neither gives a value, the
                    // process is aborted.
                    if (string.IsNullOrEmpty(lockResource) && processParams.TryGetValue("LpuCode", out var lpuCodeObj))
                        lockResource = (string) lpuCodeObj;
                    if (!string.IsNullOrEmpty(lockResource))
                    {
                        // Wait returns a key that is handed back to Set in the finally block, so
                        // the lock is released even when the procedure throws.
                        var syncKey = syncLock.Wait($"{lockGroup}|{lockResource}");
                        try
                        {
                            var transaction = ServerProcessor.GetTransaction(out var cancellationToken);
                            using (var cmd = Parser.Current.GetCommand())
                            {
                                cmd.Transaction = transaction;
                                // Connection and transaction are both set so the procedure runs
                                // inside the process transaction that Prepare requested.
                                cmd.Connection = transaction.Connection; //для подключения к транзакции
                                cmd.CommandText = procName;
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                                // Every dictionary entry becomes a parameter with the same name;
                                // for configs of ProcessType 0 these are "Xml" and QueueName.
                                foreach (var param in processParams)
                                    cmd.Parameters.Add(Parser.Current.CreateParameter(param.Key, param.Value));
                                SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.NonQuery, cancellationToken);
                            }
                        }
                        finally
                        {
                            syncLock.Set(syncKey);
                        }
                    }
                    else
                        process.Abort("Не указан блокирующий параметр!");
                }
            }
            else
                base.Execute(process, processOutput);
        }
        #endregion

        #region SetError
        /// <summary>
        /// Builds the error and description text, extracts details from the packet for some error
        /// types, saves an error row, and can send an ERROR packet back to the message's server
        /// queue. Saving and sending failures are only traced, so callers are never interrupted by
        /// this method.
        /// </summary>
        internal static void SetError(SyncObject so, string lockResource, string mainError, Exception exception, int errorType, byte[] byteContent = null)
        {
            #region Если ошибка обработки в EVVEVIK, разбор контента
            XmlDocument xml = null;
            string textContent = so.Body;
            string content = null;
            string error = string.Empty;
            string errorDescription = string.Empty;
            string messageId = string.Empty;
            if (exception != null)
            {
                #region Заполнение параметров об ошибке
                // The inner exception message is preferred. For example, mainError "Send failed"
                // with inner message "timeout" gives "Send failed:\r\ntimeout"; the full exception
                // text goes into the description.
                if (exception.InnerException != null)
                    error = string.Format("{0}:\r\n{1}", mainError, exception.InnerException.Message);
                else
                    error = string.Format("{0}:\r\n{1}", mainError, exception.Message);
                errorDescription = exception.ToString();
                #endregion
            }
            else
            {
                error = mainError;
                errorDescription = mainError;
            }
            // An ERROR packet carries its details in its header, so the first DESCRIPTION, ERROR,
            // LPU and MESSAGE_ID values override the description, error, lock resource and message
            // ID.
            if (errorType == EVVEVIK_SYNCHRONISATION_ERRORS.SystemConst.ErrorType.ERROR)
            {
                xml = new XmlDocument();
                xml.LoadXml(so.Body);

                #region Получение полного описания ошибки

                foreach (XPathNavigator node in xml.CreateNavigator().Select("//header[1]/DESCRIPTION[1]"))
                {
                    errorDescription = node.Value;
                    break;
                }

                #endregion

                #region Получение описания ошибки

                foreach (XPathNavigator node in xml.CreateNavigator().Select("//header[1]/ERROR[1]"))
                {
                    error = node.Value;
                    break;
                }

                #endregion

                #region Получение информации о МО

                foreach (XPathNavigator node in xml.CreateNavigator().Select("//header[1]/LPU[1]"))
                {
                    lockResource = node.Value;
                    break;
                }

                #endregion

                #region Получение идентификатора сообщения

                foreach (XPathNavigator node in xml.CreateNavigator().Select("//header[1]/MESSAGE_ID[1]"))
                {
                    messageId = node.Value;
                    break;
                }

                #endregion

                #region Карантинизация пришедшего пакета
                // The body of the packet is moved into the byte or text content field and replaced
                // in the XML by a placeholder, so the stored Content holds the header without the
                // payload.
                foreach (XPathNavigator node in xml.CreateNavigator().Select("//body[1]"))
                {
                    try
                    {
                        // A body without attributes is treated as base64 bytes; with attributes,
                        // the ByteContent attribute decides. Any parse or decode failure is caught
                        // and replaces the error and description.
                        bool byteContentBool = true;
                        if (node.HasAttributes)
                        {
                            byteContentBool = bool.Parse(node.GetAttribute("ByteContent", string.Empty));
                        }
                        if (byteContentBool)
                        {
                            byteContent = Convert.FromBase64String(node.Value);
                        }
                        else
                        {
                            textContent = node.Value;
                        }
                        node.SetValue("[-- Содержимое ошибочного пакета сохранено в поле \"Содержимое исходного пакета\" --]");
                        break;
                    }
                    catch (Exception ex)
                    {
                        error = "Не удалось корректно обработать пакет с ошибкой";
                        errorDescription = ex.ToString();
                        break;
                    }
                }
                #endregion

                #region Проверка заполненности данных об ошибке
                if (string.IsNullOrEmpty(error))
                    error = "Ошибка обработки в EVVEVIK";
                if (string.IsNullOrEmpty(mainError))
                    mainError = "Ошибка обработки в EVVEVIK";
                #endregion

                // Content is cut to at most 8000 characters of the edited XML.
                content = xml.OuterXml.Substring(0, Math.Min(xml.OuterXml.Length, 8000));
            }
            else if (errorType == 5)
            {
                #region Получение исходного пакета и обработка ошибки ФЛК
                {
                    xml = new XmlDocument();
                    xml.LoadXml(so.Body);

                    content = xml.OuterXml.Substring(0, Math.Min(xml.OuterXml.Length, 8000));

                    // Finds the newest sent packet with the same message ID and type, ordered by
                    // send time descending with Top 1, and keeps its content as the text content
                    // of the error.
                    var query = new QueryValue();
                    query.EntityName = RABBIT_SEND_OBJECT._Entity;
                    query.Top = 1;
                    var condition = new Criteria();
                    condition.Add(new Criterion(new Path(RABBIT_SEND_OBJECT.siaMessageID), new ConstOperand(so.MessageId)));
                    condition.Add(new Criterion(new Path(RABBIT_SEND_OBJECT.siaType), new ConstOperand(so.MessageType)));
                    query.Condition = condition;
                    query.Value = RABBIT_SEND_OBJECT.siaContent;
                    query.OrderBy = new LexemList
                    {
                        new Path(RABBIT_SEND_OBJECT.siaSendDateTime)
                    };
                    query.OrderByDescending = new ArrayList();
                    query.OrderByDescending.Add(true);
                    var result = query.Run();
                    if (result.Count > 0)
                        textContent = result[0, 0] as string;
                    var dbTransaction = ServerProcessor.GetTransaction(out var cancellationToken);
                    using (var com = Parser.Current.GetCommand())
                    {
                        string body = so.Body.ToString();
                        body = body.Remove(0, body.IndexOf("?>") + 2);
                        com.Connection = dbTransaction.Connection;
                        com.Transaction = dbTransaction;
                        // Calls sp_ISZLFLKErrorHandler with the message ID as GuidPackage, in the
                        // current process transaction.
                        com.CommandText = "sp_ISZLFLKErrorHandler";
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                        com.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", so.MessageId));
                        SqlLogFile.ExecuteAndLog(com, SqlCommandType.NonQuery, cancellationToken);
                    }
                }
                #endregion
            }
            #region Создание записи об ошибке

            var user = ParametersHolder.GetCurrentUserSt() as USERS;
            {
                // A new error instance is created before any field is set, so its ID is available
                // for the truncation trace below.
                var evvevik_error = (EVVEVIK_SYNCHRONISATION_ERRORS)BaseObject.GetInstance(EVVEVIK_SYNCHRONISATION_ERRORS._Entity, true);
                // Descriptions longer than 8000 characters are written in full to the trace and
                // stored cut to 8000.
                if (!string.IsNullOrEmpty(errorDescription) && errorDescription.Length > 8000)
                {
                    TraceWrapper.WriteLine($"Описание ошибки синхронизации с идентификатором \"{evvevik_error.EvvevikSynchronisationErrorsID.Value}\" было сокращено, полная информация: {errorDescription}", EVVEVIK_SYNCHRONISATION_ERRORS._Entity, LogLevel.Warning);
                    errorDescription = errorDescription.Substring(0, 8000);
                }
                try
                {
                    evvevik_error.ErrorDescription.Value = errorDescription;
                    // If the header gave no ERROR text, the caller's mainError is used.
                    evvevik_error.Error.Value = string.IsNullOrEmpty(error) ? mainError : error;
                    evvevik_error.ErrorType.Value = errorType;
                    evvevik_error.DateTime.Value = DateTime.Now;
                    evvevik_error.Users = user;
                    evvevik_error.Content.Value = content;
                    evvevik_error.PackageType.Value = so.MessageType;
                    evvevik_error.TextContent.Value = textContent;
                    evvevik_error.ByteContent.Value = byteContent;
                    evvevik_error.ContentEncoding.Value = so.ContentEncoding;
                    evvevik_error.ServerName.Value = so.ServerName;
                    // A MESSAGE_ID read from an ERROR packet header takes precedence over the ID
                    // of the SyncObject.
                    evvevik_error.MessageId.Value = string.IsNullOrEmpty(messageId) ? so.MessageId : messageId;
                    evvevik_error.CorrelationId.Value = so.CorrelationId;
                    evvevik_error.LockResource.Value = lockResource;
                    evvevik_error.Save();
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"Ошибка сохранения ошибки.{ex.ToString()}");
                }
            }
            #endregion
            // A reply is only possible when the message names a server queue to answer to.
            if (!string.IsNullOrEmpty(so.ServerName))
            {
                #region Оправка ошибки в Лпу
                // Only error types 0, 2 and 3 are reported back; type 1, used by evvevikSend on a
                // failed publish, is only stored, so a failed send does not start another send.
                if (errorType == 0 || errorType == 2 || errorType == 3)
                {
                    string s;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // UTF-8 without a byte-order mark is written to the stream, which is then
                        // loaded back into an XmlDocument to obtain the packet text.
                        XmlWriterSettings settings = new XmlWriterSettings()
                        {
                            Encoding = new UTF8Encoding(false)
                        };
                        using (var xw = XmlWriter.Create(ms, settings))
                        {
                            xw.WriteStartElement("ERROR");
                            xw.WriteStartElement("header");
                            xw.WriteElementString("TYPE", so.MessageType);
                            xw.WriteElementString("QUEUE_NAME", so.ServerName);

                            xw.WriteStartElement("ERROR");
                            xw.WriteCData(error);
                            xw.WriteEndElement();

                            xw.WriteStartElement("DESCRIPTION");
                            xw.WriteCData(errorDescription);
                            xw.WriteEndElement();

                            xw.WriteStartElement("body");
                            // The attribute is "True" when Body is null or empty, meaning the
                            // CDATA holds the base64 byte content instead of the text body.
                            xw.WriteAttributeString("ByteContent", string.Format("{0}", string.IsNullOrEmpty(so.Body)));
                            xw.WriteCData(so.Body ?? Convert.ToBase64String(byteContent));
                            xw.WriteEndElement();
                        }

                        ms.Position = 0;
                        XmlDocument doc = new XmlDocument();
                        doc.Load(ms);
                        s = doc.OuterXml;
                    }
                    var process = new Process(EVVEVIKSendProcess, s);
                    // The reply type is "ERROR-" plus the original type; for example "DN_LIST"
                    // gives "ERROR-DN_LIST", which handleSyncObject records as an error if it
                    // comes back in.
                    process.SetParameterValue(TypeDictionaryParam, string.Format("{0}-{1}", "ERROR", so.MessageType));
                    process.SetParameterValue(QueueNameParam, so.ServerName);
                    try
                    {
                        process.Run();
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine($"Ошибка отправки пакета с ошибкой.{ex.ToString()}");
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region evvevikSend
        /// <summary>
        /// Publishes a string packet to a queue and reports the outcome in processOutput: false
        /// until the publish succeeds, and false if content or type is missing.
        /// </summary>
        private void evvevikSend(Process process, ProcessOutput processOutput)
        {
            string content = process.Object as string;
            string typeDictionary = process.GetParameterValue(TypeDictionaryParam) as string;
            string lockResource = process.GetParameterValue(LockResourceParam) as string;
            // The queue defaults to the server name from Configuration when the parameter is not a
            // string.
            string queueName = (process.GetParameterValue(QueueNameParam) as string ?? Configuration.ServerName);
            string encoding = process.GetParameterValue(EncodingParam) as string;
            processOutput[process] = false;
            if (content != null && typeDictionary != null && queueName != null)
            {
                // UTF-8 is used unless the Encoding parameter names another encoding; an unknown
                // name makes GetEncoding throw before any channel is opened.
                Encoding coding = Encoding.UTF8;
                if (!string.IsNullOrEmpty(encoding))
                    coding = System.Text.Encoding.GetEncoding(encoding);
                using (var channel = _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().CreateModel())
                {
                    #region Создание заголовка сообщения
                    IBasicProperties props = channel.CreateBasicProperties();
                    // Each packet is persistent and gets a new GUID as message ID; the Type
                    // property carries the type parameter, which the receiving side reads as the
                    // message type.
                    props.Persistent = true;
                    props.MessageId = Guid.NewGuid().ToString();
                    props.AppId = Configuration.MO_OID;
                    props.ContentType = "Xml";
                    props.Headers = null;
                    props.Type = typeDictionary;
                    #endregion

                    #region Отправка пакета
                    try
                    {
                        // The empty exchange name publishes through the RabbitMQ default exchange,
                        // which routes by queue name.
                        channel.BasicPublish("", queueName, props, coding.GetBytes(content));
                    }
                    catch (Exception ex)
                    {
                        // A failed publish is stored as error type 1 with a SyncObject built from
                        // the prepared properties and content.
                        EVVEVIKSynchronizationHolder.SetError(new SyncObject(props, content), lockResource, "Не удалось отправить пакет. Нет связи с rabbit!", ex, 1);
                        processOutput[process] = false;
                        return;
                    }
                    processOutput[process] = true;
                    #endregion
                }
            }
        }
        #endregion

        #region handleSyncObject
        /// <summary>
        /// Returns true only when a handler process was found and ran without an exception; every
        /// failure is stored through SetError as type 3 with the matching message.
        /// </summary>
        private bool handleSyncObject(SyncObject so)
        {
            // Incoming packets whose type starts with "ERROR" are error reports from the other
            // side and are only recorded, never dispatched.
            if (so.MessageType.StartsWith("ERROR"))
            {
                SetError(so, null, null, null, EVVEVIK_SYNCHRONISATION_ERRORS.SystemConst.ErrorType.ERROR);
                return false;
            }
            Process process = null;
            try
            {
                process = createMessageHandlingProcess(so);
            }
            catch (Exception ex)
            {
                EVVEVIKSynchronizationHolder.SetError(so, null, "Ошибка получения обработчика сообщения!", ex, 3);
                return false;
            }
            if (process != null)
            {
                try
                {
                    process.Run();
                    return true;
                }
                catch (Exception ex)
                {
                    // The lock resource chosen for the handler is stored with the error.
                    string lockResource = process.GetParameterValue(LockResourceParam) as string;
                    EVVEVIKSynchronizationHolder.SetError(so, lockResource, "Ошибка при выполнении процесса-обработчика сообщения!", ex, 3);
                    return false;
                }
            }
            else
            {
                EVVEVIKSynchronizationHolder.SetError(so, null, "Не найден обработчик сообщения.", null, 3);
                return false;
            }
        }
        #endregion

        #region createMessageHandlingProcess
        /// <summary>
        /// Configuration rows take precedence over the built-in table; null is returned when
        /// neither knows the type. Exceptions thrown here for disallowed operations or missing lock
        /// values reach handleSyncObject as type 3 errors.
        /// </summary>
        private Process createMessageHandlingProcess(SyncObject so)
        {
            string type = so.MessageType;
            string serverName = so.ServerName;
            if (TryGetValue(type, out EVVEVIK_SYNCHRONIZATION_CONFIG config))
            {
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(so.Body);

                string dictionaryType = null;
                // The header TYPE names the operation of the packet and is checked against the
                // Operations bit mask of the config.
                foreach (XPathNavigator node in xml.CreateNavigator().Select("//header[1]/TYPE[1]"))
                {
                    dictionaryType = node.Value;
                    break;
                }

                // Bits are FTLoad 1, Insert 2, Update 4, Delete 8, FTSend 16. For example,
                // Operations 6 allows Insert and Update, so an FTLoad packet is rejected because 6
                // & 1 is 0. A TYPE outside these five, or no TYPE, is not checked.
                if ((dictionaryType == "FTLoad" && (config.Operations.Value & 1) == 0)
                    || (dictionaryType == "Insert" && (config.Operations.Value & 2) == 0)
                    || (dictionaryType == "Update" && (config.Operations.Value & 4) == 0)
                    || (dictionaryType == "Delete" && (config.Operations.Value & 8) == 0)
                    || (dictionaryType == "FTSend" && (config.Operations.Value & 16) == 0)
                    )
                    throw new InvalidOperationException($@"Операция ""{dictionaryType}"" не разрешена для пакетов типа ""{type}""");

                // By default the message type itself is the lock resource, so all packets of one
                // type are serialised.
                string lockResource = type;
                string lockGroup = config.LockGroupName.Value;

                // With a lock path set, the first XPath match replaces the default. If
                // IgnoreNullResource is false, the default is cleared first, so no match ends in
                // the exception below; if it is true, no match keeps the message type.
                if (!config.LockResourcePath.IsEmpty)
                {
                    if (!config.IgnoreNullResource.Value)
                        lockResource = null;

                    try
                    {
                        foreach (XPathNavigator node in xml.CreateNavigator().Select(config.LockResourcePath.Value))
                        {
                            lockResource = node.Value;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"Не удалось получить параметр блокировки из пакета типа \"{type}\" по адресу \"{config.LockResourcePath.Value}\".", ex);
                    }


                    if (string.IsNullOrEmpty(lockResource))
                        throw new Exception($@"Для пакета типа ""{type}"" не найден параметр блокировки по адресу ""{config.LockResourcePath.Value}""");
                }

                Process process = null;
                switch (config.ProcessType.Value)
                {
                    case 0:
                        string xmlNode = null;
                        // The outer XML of the root element, without any declaration, is passed as
                        // the Xml parameter of the stored procedure named by ProcessName.
                        foreach (XPathNavigator node in xml.CreateNavigator().Select("/*"))
                        {
                            xmlNode = node.OuterXml;
                            break;
                        }
                        var ocid = new Dictionary<string, object>();
                        ocid.Add("Xml", xmlNode);
                        ocid.Add(QueueNameParam, config.EvvevikQueue.Value);
                        process = new Process(EVVEVIKRunXMLProcedure, ocid);
                        process.SetParameterValue("ProcName", config.ProcessName.Value);
                        break;
                    case 1:
                        // For ProcessType 1 the ProcessName of the config is a process that
                        // receives the SyncObject.
                        process = new Process(config.ProcessName.Value, so);
                        break;
                    default:
                        break;
                }
                // The lock parameters are set on the process for both types; Execute reads them
                // for procedures, and handleSyncObject reads LockResource when the handler fails.
                process.SetParameterValue(LockResourceParam, lockResource);
                process.SetParameterValue(LockGroupParam, lockGroup);
                return process;
            }
            // Types from this table run without lock parameters and without the operation check.
            if (typesToProcesses.TryGetValue(type, out string n))
            {
                return new Process(n, so);
            }
            return null;
        }
        #endregion

        #region processErrors
        /// <summary>
        /// Counts the errors matching the list filter, then either collects a delete process for
        /// each or handles each stored message again, reporting progress on the calling process.
        /// Without a filter or with no matching rows, a client message box is set as the output
        /// instead.
        /// </summary>
        private void processErrors(Process process, ProcessOutput processOutput, PathsList required)
        {
            if (process.GetParameter("UIListActiveFilter") is ILexem filter)
            {
                #region Получние количества записей для обработки
                var condition = new Criteria();
                condition.Add(filter);
                // Only the deletion call passes a single path, so the path count selects the mode.
                bool isDelete = required.Count == 1;
                if (!isDelete)
                {
                    // Retrying needs stored text content, and the ErrorType criterion compares
                    // against the ERROR choice with a third argument of true.
                    condition.Add(new Criterion(
                        EVVEVIK_SYNCHRONISATION_ERRORS.siaHasTextContent,
                        new ConstOperand(true)
                        ));
                    condition.Add(new Criterion(
                        EVVEVIK_SYNCHRONISATION_ERRORS.sichErrorType,
                        new ChoiceOperand(EVVEVIK_SYNCHRONISATION_ERRORS.SystemConst.ErrorType.ERROR, EVVEVIK_SYNCHRONISATION_ERRORS._Entity, "ErrorType"),
                        true
                        ));
                }

                var query = new QueryValue();
                query.EntityName = EVVEVIK_SYNCHRONISATION_ERRORS._Entity;
                query.Condition = condition;
                query.Value = new Count();
                // The count is read uncommitted; it is only used for the zero check and the
                // progress percentage.
                query.IsolationLevel = IsolationLevel.ReadUncommitted;
                var result = query.Run();


                int count = 0;
                if (result.Count == 1 && result[0, 0] != null)
                    count = (int)result[0, 0];
                #endregion
                #region Обработка записей
                var processes = new List<Process>();
                if (count > 0)
                {
                    // The same query is reused to read the required columns, oldest first and then
                    // by ID, so row columns line up with the paths in required.
                    query.Value = required;
                    query.AddLexemToOrderBy(EVVEVIK_SYNCHRONISATION_ERRORS.siaDateTime);
                    query.AddLexemToOrderBy(EVVEVIK_SYNCHRONISATION_ERRORS.siaEvvevikSynchronisationErrorsID);
                    int i = 0;

                    // The lambda passes i and then increments it, so each row gets its zero-based
                    // position.
                    using (var qvw = new QueryValueWrapper(query, (reader, row) => 
                            QVWBody(reader, row, i++, processes, required, isDelete, count, process)
                    ))
                        qvw.Run();
                }
                else
                    processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                    {
                        Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                        Caption = "Обработка ошибок синхронизации",
                        Icon = PriteTra.Common.UI.MessageBoxIcon.Error,
                        Text = "Не найдено записей для обработки.\r\nУбедитесь в том, что к списку применен правильный фильтр,\r\nчто обрабатываемые ошибки содержат исходный пакет для обработки\r\nи не являются ошибками обработки в РДС.",
                    });


                if (processes.Count > 0)
                {
                    // Deletes run together at the end in one group, after all rows have been read.
                    process.SetProcesStatus(100, "Удаление объектов из базы");
                    GroupProcess.Run(processes, false);
                }
                #endregion
            }
            else
            {
                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                {
                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                    Caption = "Обработка ошибок синхронизации",
                    Icon = PriteTra.Common.UI.MessageBoxIcon.Error,
                    Text = "Не установлен фильтр для поиска ошибок.\r\nУбедитесь в том, что к списку применен фильтр.",
                });
            }
        }

        private void QVWBody(System.Data.IDataReader reader, object[] row, int i, List<Process> processes, PathsList required, bool isDelete, int count, Process process)
        {
            // Column 0 is the error ID used to get the instance; columns 1 and onward are set by
            // the path at the same index of required.
            var evvevik_error = (EVVEVIK_SYNCHRONISATION_ERRORS)BaseObject.GetInstance(EVVEVIK_SYNCHRONISATION_ERRORS._Entity, row[0]);
            for (int j = 1; j < row.Length; j++)
                evvevik_error.SetAttribute(required[j], row[j]);
            // In delete mode the delete process is only collected here; in retry mode the message
            // is handled at once, and new errors it raises are saved by SetError.
            if (isDelete)
                processes.Add(KernelDeleteProcess.Create(evvevik_error));
            else
            {
                SyncObject so = new SyncObject(evvevik_error);
                handleSyncObject(so);
            }

            // The position becomes a one-based count: with count 4, the row at position 2 gives i
            // 3 and 75 percent. The value is capped at 100 in case more rows are read than were
            // counted.
            i++;
            int percent = (int)(((double)i / (double)count) * (double)100);

            process.SetProcesStatus(percent > 100 ? 100 :  percent, $"Обработано сообщений: {i}");
        }
        #endregion
        #endregion
    }
}
