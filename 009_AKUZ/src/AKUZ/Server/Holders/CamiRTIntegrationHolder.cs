/*
 * Connects a server holder to an external radiology information system through FHIR resources. On
 * start it opens the "resources" collection of the "spark-r4" MongoDB database, creates one
 * HttpClient with a cookie container, starts the diagnostic-report loop thread and builds, but
 * does not start, the thread that sends resources. Prepare dispatches the registered process
 * names: it sends a service request for an X-ray sample, retries the Mongo connection, returns an
 * image URL with an access token, wakes the send thread, or packs one organisation, post or device
 * record into a FHIR batch Bundle. Each bundle goes through SendBundleWithAuthorization, which
 * logs in through the same client first whenever an authorization URL is configured.
 */
using CoreWCF;
using Hl7.Fhir.Model;
using Hl7.Fhir.Serialization;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using AKUZ.Common;
using AKUZ.Common.Mis;
using AKUZ.Entities;
using AKUZ.Entities.MisConverter;
using Hl7.Fhir.Rest;
using MongoDB.Driver.Core.Operations;
using RabbitMQ.Client;
using System.Net.Http;
using System.Linq;
using System.Net;
using System.Text;
using AKUZ.Common.Registry;
using EHR.Entities;
using PHARM.Entities._EP_CARD;
using VCLib.Entities;
using VCLib.SDProcessing;
using OBSC.Entities;
using VCLib.WebApi;
using RecordStatus = AKUZ.Common.Mis.RecordStatus;
using Task = System.Threading.Tasks.Task;
using ResourceType = Hl7.Fhir.Model.ResourceType;

namespace AKUZ.Server.Holders
{
    internal partial class CamiRTIntegrationHolder : VCLib.Common.HolderBase
    {
        #region Поля

        /// <summary>
        /// Префикс идентификатора OID.
        /// </summary>
        private const string _urnOid = "urn:oid:";

        /// <summary>
        /// Префикс идентификатора UUID.
        /// </summary>
        private const string _urnUuid = "urn:uuid:";

        /// <summary>
        /// Система DICOM для изображений.
        /// </summary>
        private const string _studySystem = "urn:dicom:uid";

        /// <summary>
        /// Система для номера обращения.
        /// </summary>
        private const string _acessionNumSystem = "http://rtkrad.ru/imaging-study/accession-number";

        /// <summary>
        /// Система для идентификатора РМИС.
        /// </summary>
        private const string _identifierSystem = "http://rmis-vendor.example/rmis";

        /// <summary>
        /// Имя параметра ссылки авторизации.
        /// </summary>
        private const string _authorizationUrl = "AuthorizationUrl";

        /// <summary>
        /// Имя параметра ссылки отправки.
        /// </summary>
        private const string _sendUrl = "SendUrl";

        /// <summary>
        /// Контент для авторизации.
        /// </summary>
        private const string _authorizationContent = "{\"username\":\"usernameplace\",\"password\":\"passwordplace\"}";

        /// <summary>
        /// Строка подключения к базе данных монго.
        /// </summary>
        private const string _mongoDbConnectionString = "MongoDbConnectionString";

        /// <summary>
        /// Название базы данных Mongo.
        /// </summary>
        private const string _dbName = "spark-r4";

        /// <summary>
        /// Http клиент для отправки запросов.
        /// </summary>
        private HttpClient _httpClient;

        /// <summary>
        /// Клиент Mongo.
        /// </summary>
        private MongoClient _mongoClient;

        /// <summary>
        /// База МИС.
        /// </summary>
        private IMongoCollection<BsonDocument> _resourcesCollection;

        /// <summary>
        /// Поток для получения сообщений с диагностическими отчетам от РИС.
        /// </summary>
        private GetDiagnosticReportLoopThread _getDiagnosticReportLoopThread;

        /// <summary>
        /// Поток для отправки ресурсов в РИС.
        /// </summary>
        private SendResourcesToRisLoopThread _sendResourcesToRisLoopThread;

        /// <summary>
        /// Холдер lpu.
        /// </summary>
        private VCLib.Common.ComponentInfo _lpuSettingsHolder;

        #endregion

        #region Методы

        /// <summary>
        /// Получить список зависимости компонента.
        /// </summary>
        /// <returns>Список зависимостей.</returns>
        public override System.Collections.Generic.IList<VCLib.Common.ComponentKey> GetReferences()
        {
            // The list from the base class is extended in place. The holder adds dependencies on
            // the description holder, the parameters holder and the LPU settings holder; the last
            // is the one Initialize resolves.
            System.Collections.Generic.IList<VCLib.Common.ComponentKey> references = base.GetReferences();

            references.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            references.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            references.Add(AKUZ.Entities.LpuSettingsHolder.Key);

            return references;
        }
        /// <summary>
        /// Инициализация холдера.
        /// </summary>
        /// <param name="info">Мета - информация компонента.</param>
        public override void Initialize(VCLib.Common.ComponentInfo info)
        {
            base.Initialize(info);
            // Only the component info is kept here. The LpuSettingsHolder instance is taken from
            // it later, in OnStart, when the send thread is constructed.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }

        /// <summary>
        /// Получить перечень потоков.
        /// </summary>
        /// <returns>Перечень потоков.</returns>
        public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
        {
            // Both thread fields are assigned in OnStart, and this method reads them. Thread names
            // must differ, because Dictionary.Add throws on a duplicate key.
            var threads = base.GetThreads();
            threads.Add(_getDiagnosticReportLoopThread.ThreadName, _getDiagnosticReportLoopThread);
            threads.Add(_sendResourcesToRisLoopThread.ThreadName, _sendResourcesToRisLoopThread);
            return threads;
        }

        /// <summary>
        /// Выполняемые действия при запуске холдера.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            // The error text is discarded. When the connection string is missing or the connection
            // fails, the collection stays null, and the CamiRTServiceRequest branch of Prepare
            // tries again on its next call.
            _resourcesCollection = ConnectToMongoDb(out var _);
            // One client, with its own cookie container, is shared by all bundle sends. Any cookie
            // that a response through this client sets is stored in the container and sent with
            // later requests to the same site.
            _httpClient = new HttpClient(new HttpClientHandler
                                         {
                                             CookieContainer = new CookieContainer()
                                         });

            // The report thread receives the collection obtained just above. It is null when the
            // connection failed.
            _getDiagnosticReportLoopThread = new GetDiagnosticReportLoopThread(this, _resourcesCollection);
            _getDiagnosticReportLoopThread.Start();
            // The send thread is only constructed here. It is started on the first
            // SendResourcesToRis process, and it is woken for that request and for every later
            // one.
            _sendResourcesToRisLoopThread = new SendResourcesToRisLoopThread(true, _lpuSettingsHolder.Get<LpuSettingsHolder>(), this);
            base.OnStart(data);
        }

        protected override void OnStop()
        {
            // Releases the client and the handler with its cookie container created in OnStart,
            // before the base stop runs.
            _httpClient.Dispose();
            base.OnStop();
        }

        /// <summary>
        /// Подключиться к базе данных Mongo.
        /// </summary>
        /// <param name="error">Ошибка.</param>
        /// <returns>База МИС.</returns>
        private IMongoCollection<BsonDocument> ConnectToMongoDb(out string error)
        {
            // error stays empty on success and also when the connection string parameter is blank.
            // Only an exception fills it.
            error = string.Empty;
            try
            {
                var connectionString = GetParameterValue(_mongoDbConnectionString);

                // A blank parameter means no Mongo connection is configured. Null is returned
                // without logging, and callers treat it as a failed connection.
                if (string.IsNullOrEmpty(connectionString))
                {
                    return null;
                }
                    
                // The client is kept in a field, while only the collection is returned to callers.
                _mongoClient = new MongoClient(connectionString);
                // Returns the fixed "resources" collection as raw BSON documents, with no typed
                // mapping.
                return _mongoClient?.GetDatabase(_dbName)?.GetCollection<BsonDocument>("resources");
            }
            catch (Exception ex)
            {
                // An exception, for example from a malformed connection string in the MongoClient
                // constructor, is logged at error level. Its full text is also copied into error
                // so that TryConnectToMongoDB can show it to the client.
                PriteTra.Common.TraceWrapper.WriteLine(ex.ToString(), nameof(CamiRTIntegrationHolder), VCLib.Common.Logging.LogLevel.Error);
                error = ex.ToString();
            }

            // Reached only after an exception, so the caller gets null together with a non-empty
            // error.
            return null;
        }

        /// <summary>
        /// Получить словарь ключей процессов.
        /// </summary>
        /// <returns>Словарь ключей процессов.</returns>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            // Each key names a process that Prepare handles. Only CamiRTServiceRequest is bound to
            // an entity, the X-ray research samples; the other six carry no entity type.
            var processKeys = base.GetProcessKeys();
            processKeys.Add(new PriteTra.Common.ProcessKey("CamiRTServiceRequest", AKUZ.Entities.X_RAY_RESEARCH_SAMPLES._Entity));
            processKeys.Add(new PriteTra.Common.ProcessKey("TryConnectToMongoDB", null));
            processKeys.Add(new PriteTra.Common.ProcessKey("GetImageUrlWithToken", null));
            processKeys.Add(new PriteTra.Common.ProcessKey("SendResourcesToRis", null));
            processKeys.Add(new PriteTra.Common.ProcessKey("SendOrganizationToRis", null));
            processKeys.Add(new PriteTra.Common.ProcessKey("SendPostToRis", null));
            processKeys.Add(new PriteTra.Common.ProcessKey("SendDeviceToRis", null));
            return processKeys;
        }

        /// <summary>
        /// Обработка процесса.
        /// </summary>
        /// <param name="process">Полученные данные.</param>
        /// <param name="processOutput">Данные для выполняемого процесса.</param>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // All branches run inside one try. An exception in any process is logged with the
            // process name instead of propagating to the caller.
            try
            {
                switch (process.Name)
                {
                    // Service request flow: make sure Mongo is reachable, refetch the sample,
                    // validate it, then send it and return the result text.
                    case "CamiRTServiceRequest":

                        // Lazy reconnect. The short-circuit keeps an existing collection, and a
                        // connection is attempted only while the field is null. One later success
                        // fills the field for all following requests.
                        if (_resourcesCollection == null && (_resourcesCollection = ConnectToMongoDb(out var _)) == null)
                        {
                            // Results go back as semicolon-separated text: a status word, the
                            // source and the message.
                            processOutput[process] = "Ошибка;Сообщение из сервера;Не удалось подключиться к базе Mongo.";
                            break;
                        }

                        // A process whose object is not an X-ray sample is ignored, and
                        // processOutput is left untouched.
                        if (!(process.Object is AKUZ.Entities.X_RAY_RESEARCH_SAMPLES sample))
                        {
                            break;
                        }

                        // The sample is refetched with the attribute set the request needs, before
                        // validation. The check therefore sees stored values, not only what the
                        // caller had loaded.
                        sample.FetchAttributes = RTDRequestFetchAttributes();
                        sample.Fetch(false);

                        // A sample that fails validation is not sent. The validator's message is
                        // returned in the same three-part error format.
                        if (IsRTDRequestFieldsValidated(sample, out var error))
                        {
                            // The text produced by the send becomes the process output as it is,
                            // with no added status prefix.
                            var result = SendServiceRequest(sample);
                            processOutput[process] = result;
                        }
                        else
                        {
                            processOutput[process] = $"Ошибка;Сообщение из сервера;{error}";
                        }

                        break;
                    case "TryConnectToMongoDB":

                        // Unlike the service request branch, this always reconnects and replaces
                        // any existing collection. It reports the exception text to the client
                        // when the connection fails.
                        _resourcesCollection = ConnectToMongoDb(out var secondError);

                        if (_resourcesCollection == null)
                        {
                            // A blank connection string also lands here, with an empty error
                            // detail appended.
                            processOutput[process] = CreateClientMessageProcess("Ошибка", $"Не удалось подключиться к базе Mongo. {secondError}");
                            break;
                        }

                        processOutput[process] = CreateClientMessageProcess("Успех", "Холдер подключен к базе Mongo");
                        break;
                    case "GetImageUrlWithToken":
                        // Writes ImageUrl and, when an authorization URL is configured, Token into
                        // the output.
                        GetImageUrlWithToken(processOutput);
                        break;
                    case "SendResourcesToRis":
                        // The thread is started on demand by the first request. WakeUp is then
                        // called on every request, including the first.
                        if (!_sendResourcesToRisLoopThread.Started)
                        {
                            _sendResourcesToRisLoopThread.Start();
                        }

                        _sendResourcesToRisLoopThread.WakeUp();
                        break;
                    case "SendOrganizationToRis":
                        // This branch and the two that follow each send one record identified by
                        // the process "Id" parameter. They only log the outcome and write nothing
                        // to processOutput.
                        SendOrganizationToRis(process);
                        break;
                    case "SendPostToRis":
                        SendPostToRis(process);
                        break;
                    case "SendDeviceToRis":
                        SendDeviceToRis(process);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The process name is included so that failures from the different branches can be
                // told apart in the trace.
                PriteTra.Common.TraceWrapper.WriteLine($"Процесс: {process.Name}. Ошибка: {ex}", nameof(CamiRTIntegrationHolder), VCLib.Common.Logging.LogLevel.Error);
            }
        }

        /// <summary>
        /// Отправить организацию в РИС.
        /// </summary>
        /// <param name="process">Процесс.</param>
        private void SendOrganizationToRis(VCLib.Common.Process process)
        {
            // Id must be a Guid; any other type becomes null through the as-cast, and the method
            // stops. For the two flags, only the presence of a value matters. A parameter passed
            // as false is still non-null and sets the flag.
            var id = process.GetParameterValue("Id") as Guid?;
            var isBranch = process.GetParameterValue("isBranch") != null;
            var isDivision = process.GetParameterValue("isDivision") != null;
            if (!id.HasValue)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Не удалось получить идентификатор", nameof(CamiRTIntegrationHolder));
                return;
            }

            // One query chooses the entity, the key condition and the return attributes from the
            // flags. isBranch takes precedence over isDivision, and with neither flag the id is
            // matched against the main LPU. Example: with both flags set, BRANCH is queried by
            // BRANCH.siaLpuID and the branch paths are returned.
            var query = new PriteTra.Expression.Query
            {
                Top = 1,
                EntityName = isBranch
                                 ? AKUZ.Entities.BRANCH._Entity
                                 : isDivision
                                     ? AKUZ.Entities.DIVISION._Entity
                                     : AKUZ.Entities.LPU_MAIN._Entity,
                Condition = !isBranch
                                ? !isDivision
                                      ? new PriteTra.Expression.Criteria { new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.LPU_MAIN.siaLpuID), new PriteTra.Expression.ConstOperand(id.Value)) }
                                      : new PriteTra.Expression.Criteria { new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.DIVISION.siaDivisionID), new PriteTra.Expression.ConstOperand(id.Value)) }
                                : new PriteTra.Expression.Criteria { new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.BRANCH.siaLpuID), new PriteTra.Expression.ConstOperand(id.Value)) },
                ReturnAttributes = isBranch
                                       ? OrganizationHelper.MakeBranchPaths()
                                       : isDivision
                                           ? OrganizationHelper.MakeDivisionPaths()
                                           : OrganizationHelper.MakeLpuPaths()
            };

            // Top = 1 limits the result to at most one row. An empty result is logged, and nothing
            // is sent.
            var result = query.Run();
            if (result.Count == 0)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Запсиь не с id {id.Value} найдена", nameof(CamiRTIntegrationHolder));
                return;
            }

            var row = result[0];
            // Each send wraps a single resource in a new batch Bundle with a fresh urn:uuid id and
            // the local current time as last-updated. The entry is keyed by the row's primary key
            // string.
            var bundle = new Bundle
            {
                Id = $"{_urnUuid}{System.Guid.NewGuid()}",
                Type = Bundle.BundleType.Batch,
                Meta = new Meta { LastUpdated = LocalConfiguration.GetDateTime() },
                Entry = new List<Bundle.EntryComponent>
                        {
                            AddComponentToBundle(OrganizationHelper.MakeOrganization(row), row.PrimaryKeyAsString)
                        }
            };

            // Only HTTP 200 counts as success. Any other code is logged as a failure, including
            // the NoContent, NotFound and InternalServerError responses that
            // SendBundleWithAuthorization builds itself.
            if (SendBundleWithAuthorization(bundle).StatusCode == HttpStatusCode.OK)
            {
                WriteCamiHolderInformation($"Ресурс {nameof(Organization)} {id.Value} успешно отправлен.", nameof(CamiRTIntegrationHolder));
            }
            else
            {
                WriteCamiHolderInformation($"Не удалось отправить ресур {nameof(Organization)} {id.Value}", nameof(CamiRTIntegrationHolder));
            }
        }
        /// <summary>
        /// Отправляет запись ПРД в оболочку.
        /// </summary>
        /// <param name="process">Процесс.</param>
        private void SendPostToRis(VCLib.Common.Process process)
        {
            // Here the id is kept as an untyped object. Whatever value the caller passed goes into
            // the query unchanged; only null stops the method.
            var id = process.GetParameterValue("Id");
            if (id == null)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Не удалось получить идентификатор", nameof(CamiRTIntegrationHolder));
                return;
            }

            // A post matches only if the bitwise AND of its permission field and the choice value
            // equals that same choice value, so all of the value's bits must be set. Three further
            // criteria compare reference fields of the post and of the division's branch with
            // null. The returned worker name parts, sex code, birthday, SNILS, both EHR references
            // and the division and branch codes feed the two resources built below.
            var query = new PriteTra.Expression.Query
            {
                Top = 1,
                EntityName = AKUZ.Entities.POST._Entity,
                Condition = new PriteTra.Expression.Criteria
                            {
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.siaResourceID), new PriteTra.Expression.ConstOperand(id)),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.MathOperator
                                                              {
                                                                  Sign = "&",
                                                                  Operand1 = new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sichPermission),
                                                                  Operand2 = new PriteTra.Expression.ChoiceOperand(2048, AKUZ.Entities.RESOURCE._Entity, "Permission")
                                                              },
                                                              new PriteTra.Expression.ChoiceOperand(2048, AKUZ.Entities.RESOURCE._Entity, "Permission")),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4), new PriteTra.Expression.ConstOperand(null), true),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm), new PriteTra.Expression.ConstOperand(null), true),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb), new PriteTra.Expression.ConstOperand(null), true)
                            },
                ReturnAttributes = new PriteTra.Expression.PathsCollection
                                   {
                                       AKUZ.Entities.RESOURCE.siaDateBegin,
                                       AKUZ.Entities.RESOURCE.siaDateEnd,
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.sipSex, ENUMS.siaCode),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaBirthday),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaIsRedundant),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaOID),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaOID),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR),
                                       new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR),
                                       new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                                       new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR),
                                       new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR)
                                   }
            };

            // At most one post is read. When none matches all criteria, including the permission
            // and reference conditions, it is reported as not found.
            var result = query.Run();
            if (result.Count == 0)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Запись с id {id} не найдена", nameof(CamiRTIntegrationHolder));
                return;
            }

            // The worker of the post becomes the Practitioner, and the post itself becomes the
            // PractitionerRole. Each is keyed by its own primary key.
            var post = result[0] as AKUZ.Entities.POST;
            var bundlePractitioner = new Bundle
            {
                Id = $"{_urnUuid}{System.Guid.NewGuid()}",
                Type = Bundle.BundleType.Batch,
                Meta = new Meta { LastUpdated = LocalConfiguration.GetDateTime() },
                Entry = new List<Bundle.EntryComponent>
                        {
                            AddComponentToBundle(CreatePractitioner(post.Worker), post.Worker.PrimaryKeyAsString)
                        }
            };
            // The two resources are kept in separate batches so that the role can be sent only
            // after its practitioner was accepted.
            var bundlePractitionerRole = new Bundle
            {
                Id = $"{_urnUuid}{System.Guid.NewGuid()}",
                Type = Bundle.BundleType.Batch,
                Meta = new Meta { LastUpdated = LocalConfiguration.GetDateTime() },
                Entry = new List<Bundle.EntryComponent>
                        {
                            AddComponentToBundle(CreatePractitionerRole(post), post.PrimaryKeyAsString)
                        }
            };

            // Order matters: when the Practitioner send fails, the PractitionerRole is not sent,
            // and only the practitioner failure is logged.
            if (SendBundleWithAuthorization(bundlePractitioner).StatusCode == HttpStatusCode.OK)
            {
                WriteCamiHolderInformation($"Ресурс Practitioner успешно отправлен. Имя: {post.Worker.FIO.Value}", nameof(CamiRTIntegrationHolder));
                if (SendBundleWithAuthorization(bundlePractitionerRole).StatusCode == HttpStatusCode.OK)
                {
                    WriteCamiHolderInformation($"Ресурс PractitionerRole успешно отправлен. Имя: {post.Worker.FIO.Value}", nameof(CamiRTIntegrationHolder));
                }
                else
                {
                    WriteCamiHolderInformation($"Не удалось отправить ресурс PractitionerRole Имя: {post.Worker.FIO.Value}", nameof(CamiRTIntegrationHolder));
                }
            }
            else
            {
                WriteCamiHolderInformation($"Не удалось отправить ресурс Practitioner Имя: {post.Worker.FIO.Value}", nameof(CamiRTIntegrationHolder));
            }
        }

        /// <summary>
        /// Отправляет запись ОУ в оболочку.
        /// </summary>
        /// <param name="process">Процесс.</param>
        private void SendDeviceToRis(VCLib.Common.Process process)
        {
            // As in SendOrganizationToRis, the id must be a Guid for the method to continue.
            var id = process.GetParameterValue("Id") as Guid?;
            if (id == null)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Не удалось получить идентификатор", nameof(CamiRTIntegrationHolder));
                return;
            }

            // Only active devices match. An inactive device is logged as not found, in the same
            // way as a wrong id.
            var query = new PriteTra.Expression.Query
            {
                Top = 1,
                EntityName = AKUZ.Entities.PRG_DEVICE._Entity,
                Condition = new PriteTra.Expression.Criteria
                            {
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRG_DEVICE.siaPrgDeviceID), new PriteTra.Expression.ConstOperand(id.Value)),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.PRG_DEVICE.siaActive), new PriteTra.Expression.ConstOperand(true))
                            },
                ReturnAttributes = new PriteTra.Expression.PathsCollection
                                   {
                                       AKUZ.Entities.PRG_DEVICE.siaName,
                                       AKUZ.Entities.PRG_DEVICE.sipLpu,
                                       new PriteTra.Expression.Path(AKUZ.Entities.PRG_DEVICE.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR)
                                   }
            };

            var result = query.Run();
            if (result.Count == 0)
            {
                WriteCamiHolderInformation($"Процесс: {process.Name}. Запсиь не с id {id} найдена", nameof(CamiRTIntegrationHolder));
                return;
            }

            // The row supplies the name, the LPU and the EHR code that were requested above.
            var row = result[0] as AKUZ.Entities.PRG_DEVICE;
            var bundle = new Bundle
            {
                Id = $"{_urnUuid}{System.Guid.NewGuid()}",
                Type = Bundle.BundleType.Batch,
                Meta = new Meta { LastUpdated = LocalConfiguration.GetDateTime() },
                Entry = new List<Bundle.EntryComponent> { AddComponentToBundle(CreateDevice(row, true), row.PrimaryKeyAsString) }
            };

            // The same rule applies as for organisations: only status 200 is logged as success.
            if (SendBundleWithAuthorization(bundle).StatusCode == HttpStatusCode.OK)
            {
                WriteCamiHolderInformation($"Ресурс {nameof(Device)} {id} успешно отправлен.", nameof(CamiRTIntegrationHolder));
            }
            else
            {
                WriteCamiHolderInformation($"Не удалось отправить ресур {nameof(Device)} {id}", nameof(CamiRTIntegrationHolder));
            }
        }

        /// <summary>
        /// Отправить пакет.
        /// </summary>
        /// <param name="bundle">Пакет на отправку.</param>
        private HttpResponseMessage SendBundleWithAuthorization(Bundle bundle)
        {
            // This method does not throw to its callers. A null bundle gives 204, a missing client
            // gives 500, and any exception is logged and turned into 500. Callers look only at the
            // status code.
            try
            {
                if (bundle == null)
                {
                    return new HttpResponseMessage { StatusCode = HttpStatusCode.NoContent };
                }

                if (_httpClient == null)
                {
                    return new HttpResponseMessage { StatusCode = HttpStatusCode.InternalServerError };
                }

                // Authorization is optional. With a blank URL, the login step is skipped and the
                // bundle is posted directly.
                var urlAuthorize = GetParameterValue(_authorizationUrl);
                if (!string.IsNullOrEmpty(urlAuthorize))
                {
                    var username = GetParameterValue("Username");
                    var password = GetParameterValue("Password");
                    // The credentials are substituted into the JSON template in place of the
                    // placeholder words, with backslashes and quotes escaped.
                    var authorizationContent = _authorizationContent.Replace("usernameplace", (username ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\""))
                                                                    .Replace("passwordplace", (password ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\""));
                    // The login is repeated before every send and uses the shared client, so any
                    // cookie its response sets is in the container when the POST below goes out.
                    var authorizationResult = Authorize(_httpClient, urlAuthorize, authorizationContent);
                    // When the login fails, its own response is returned, so the caller sees the
                    // login status code and the bundle is never posted.
                    if (!authorizationResult.IsSuccessStatusCode || authorizationResult.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        WriteCamiHolderInformation($"Ошибка при авторизации: {authorizationResult}", "CamiRTIntegrationHolder.SendBundleWithAuthorization");
                        return authorizationResult;
                    }
                }

                // The bundle is serialized to FHIR JSON and wrapped as UTF-8 application/json
                // content.
                var serializer = new FhirJsonSerializer();
                var serializedData = serializer.SerializeToString(bundle);
                var content = new StringContent(serializedData, Encoding.UTF8, "application/json");

                // The send URL is read on every call. When it is empty, no request is made, and a
                // 404 with an explanatory reason phrase is returned.
                var sendUrl = GetParameterValue(_sendUrl);
                if (string.IsNullOrEmpty(sendUrl))
                {
                    return new HttpResponseMessage { StatusCode = HttpStatusCode.NotFound, ReasonPhrase = "Параметр холдера вернул пустое значение" };
                }

                // A POST with chunked transfer encoding, so the body is streamed without a
                // Content-Length header.
                var message = new HttpRequestMessage
                              {
                                  RequestUri = new Uri(sendUrl),
                                  Content = content,
                                  Method = HttpMethod.Post,
                                  Headers = { TransferEncodingChunked = true }
                              };

                // Logs the request line, the headers and the full serialized bundle before
                // sending.
                WriteCamiHolderInformation(new StringBuilder().AppendLine("Контент ресурса:").AppendLine(string.Format("{0}", message)).AppendLine(serializedData).ToString(), "CamiRTIntegrationHolder.SendBundleWithAuthorization");
                // The asynchronous send is awaited synchronously through Result. A transport
                // failure therefore surfaces as an AggregateException and is caught below as a
                // 500.
                var result = _httpClient.SendAsync(message).Result;

                // The log uses the request URL of the first entry. The null-conditionals leave
                // that part empty when there is no entry or no request.
                WriteCamiHolderInformation($"Отправка пакета {bundle.Entry.FirstOrDefault()?.Request?.Url}. Результат: {result}", "CamiRTIntegrationHolder.SendBundleWithAuthorization");
                return result;
            }
            catch (Exception ex)
            {
                PriteTra.Common.TraceWrapper.WriteLine(ex.ToString(), nameof(CamiRTIntegrationHolder) + "." + nameof(SendBundleWithAuthorization), VCLib.Common.Logging.LogLevel.Error);
                return new HttpResponseMessage { StatusCode = HttpStatusCode.InternalServerError };
            }
        }

        /// <summary>
        /// Авторизоваться и получить ссылку вместе с токеном доступа.
        /// </summary>
        /// <param name="processOutput">Параметры выполнения процесса.</param>
        private void GetImageUrlWithToken(VCLib.Common.ProcessOutput processOutput)
        {
            // ImageUrl is always written. When no authorization URL is configured, the method
            // returns here and Token is not set at all.
            processOutput["ImageUrl"] = GetParameterValue("ImageUrl");
            var urlAuthorize = GetParameterValue(_authorizationUrl);

            if (string.IsNullOrWhiteSpace(urlAuthorize))
            {
                return;
            }

            // A separate HttpWebRequest with its own new cookie container is used, not the shared
            // HttpClient. The token is obtained independently of any bundle sends.
            var webRequest = (HttpWebRequest)WebRequest.Create(urlAuthorize);

            webRequest.Method = "POST";
            webRequest.Accept = "application/json";
            webRequest.CookieContainer = new CookieContainer();
            webRequest.ContentType = "application/json";
            var username = GetParameterValue("Username");
            var password = GetParameterValue("Password");
            // The same JSON escaping as in SendBundleWithAuthorization: a backslash is doubled and
            // a quote is prefixed with a backslash. Example: a"b becomes a\"b inside the body.
            var content = _authorizationContent.Replace("usernameplace", (username ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\""))
                                              .Replace("passwordplace", (password ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\""));
            var encodedContent = Encoding.UTF8.GetBytes(content);
            // The length is the number of UTF-8 bytes, not characters. Example: a four-letter
            // Cyrillic name takes eight bytes.
            webRequest.ContentLength = encodedContent.Length;
            using (var stream = webRequest.GetRequestStream())
            {
                stream.Write(encodedContent, 0, encodedContent.Length);
            }

            var token = string.Empty;
            // HttpWebRequest.GetResponse throws WebException for error status codes. That
            // exception reaches the catch in Prepare, and Token is then not written.
            using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
            {
                if (webResponse.StatusCode == HttpStatusCode.OK)
                {
                    // The token is taken from a cookie named "token" that the login response set,
                    // as captured in the request's cookie container.
                    token = webResponse.Cookies["token"].Value;
                }
            }

            // An empty string is returned for any successful status other than 200.
            processOutput["Token"] = token;
        }

        #endregion
    }
}
