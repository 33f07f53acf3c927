/*
 * Runs a background loop that takes pending rows of the AKUZ.M_LINE_DATA queue, loads the entity
 * each row points to and sends it to one of two external services, chosen by the row's Integration
 * number. Index 0 builds HL7 FHIR resources and posts them through FhirClient. Index 1 builds JSON
 * bodies and posts them with RestSharp. Each service object is created on demand in the thread's
 * two-slot array. The holder's GetDnLink process also uses the index-1 service and its per-doctor
 * token cache to fetch a card link. A service that hits a connection failure marks itself
 * unavailable for a configured number of minutes, and the loop skips its rows during that time.
 */
using AKUZ.Entities;
using AKUZ.Server.Holders.PmpIntegrations.Models;
using Hl7.Fhir.Model;
using Hl7.Fhir.Rest;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Entities;
using VCLib.Server;
using Patient = Hl7.Fhir.Model.Patient;

namespace AKUZ.Server.Holders.PmpIntegrations
{
    /// <summary>
    /// Holder component that owns one MonitoringDataThread and exposes the GetDnLink process; the
    /// thread object only exists once OnStart has run.
    /// </summary>
    class MLineHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "MLineHolder");
        /// <summary>
        /// Created in OnStart and read by GetThreads and Prepare; it is null before start, so both
        /// of those depend on OnStart having run first.
        /// </summary>
        MonitoringDataThread mLineThread;

        /// <summary>
        /// Shared switch that gates request and response tracing in both services; when it is on,
        /// the trace lines are written at Error level.
        /// </summary>
        public static BooleanSwitch MLineTrace = PriteTra.Common.BooleanSwitchHolder.Create("MLineTrace", @"Лог запросов холдера М-ЛАЙН");

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // A new thread object is made on every start, and its service slots start empty;
            // services are filled in on first use.
            mLineThread = new MonitoringDataThread(this);
            mLineThread.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
        {
            var result = base.GetThreads();
            // Adds the loop to the dictionary returned by the base, keyed by the thread's own
            // ThreadName rather than the Name constant.
            result.Add(mLineThread.ThreadName, mLineThread);
            return result;
        }

        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> list = base.GetProcessKeys();
            // Declares GetDnLink so that Prepare below receives processes with that name.
            list.Add(new PriteTra.Common.ProcessKey("GetDnLink"));
            return list;
        }

        /// <summary>
        /// Handles GetDnLink by asking the index-1 service for a card link and writing it into
        /// processOutput, with the doctor and organization appended as query parameters; other
        /// process names go straight to the base. For example, patientId "p1", doctorId "d1" and
        /// organizationId "o1" with a returned cardLink "L" yield
        /// "L?doctorId=d1&amp;organizationId=o1".
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetDnLink")
            {
                var patientId = process.GetParameterValue("patientId") as string;
                var doctorId = process.GetParameterValue("doctorId") as string;
                var organizationId = process.GetParameterValue("organizationId") as string;

                // Any missing or empty id ends the call with no output and no abort, and without
                // calling base.Prepare.
                if (string.IsNullOrEmpty(patientId) || string.IsNullOrEmpty(doctorId) || string.IsNullOrEmpty(organizationId))
                {
                    return;
                }

                // Uses the same lazily created index-1 instance as the loop, so the token cache is
                // shared; creating it here also makes getMlineData consider its availability from
                // then on.
                var service = mLineThread.Getservice(1) as SysDnService;

                // The patient id is inserted as is, inside quotes in the key segment, e.g.
                // Patients('p1')/GetCardLink.
                var url = $"{service.BaseUrl}/Patients('{patientId}')/GetCardLink";
                using var client = new RestClient(url);

                try
                {
                    // GetToken may make two HTTP calls to get a token when this doctor has none
                    // cached or the cached one is older than five hours.
                    var token = service.GetToken(doctorId);
                    // A null message and GET mean no body and no Content-Type header; the token
                    // adds a Bearer Authorization header and a fresh Request-Id.
                    var request = service.CreateRequest(null, Method.Get, token);
                    var res = client.Execute(request);
                    // The response status is not checked here; any exception from reading or
                    // parsing the body, or from reading cardLink, lands in the catch below.
                    var jobj = DataObject.GetFromJson(res.Content);
                    var linkToSysDn = jobj.GetString("cardLink");
                    linkToSysDn += $"?doctorId={doctorId}&organizationId={organizationId}";
                    processOutput[process] = linkToSysDn;
                }
                catch (Exception ex)
                {
                    // Aborts the process with a user-facing message and logs only the exception
                    // message, without the stack.
                    process.Abort("Не удалось получить ссылку для перехода в СИС ДН");
                    PriteTra.Common.TraceWrapper.WriteLine(ex.Message, "MLineHolder", VCLib.Common.Logging.LogLevel.Error);
                }
            }
            // Reached for every process name except through the early return above, including
            // after a GetDnLink that succeeded or was aborted.
            base.Prepare(process, processOutput);
        }

        /// <summary>
        /// Loop thread that polls the queue, dispatches each record to its service and saves status
        /// changes. It also owns the service instances, indexed by the record's Integration value.
        /// </summary>
        internal class MonitoringDataThread : PriteTra.Threading.SafeLoopThread
        {
            /// <summary>
            /// Used as the trace category for loop errors; the thread itself is registered under
            /// the name passed to the base constructor.
            /// </summary>
            public const string Name = "MonitoringDataThread";
            private readonly MLineHolder holder;

            /// <summary>
            /// Slot 0 holds MLineService and slot 1 holds SysDnService, each created on first
            /// request. An index outside 0..1 throws IndexOutOfRangeException before GetInstance is
            /// reached.
            /// </summary>
            internal MonitoringDataService[] services = new MonitoringDataService[2];

            public MonitoringDataThread(MLineHolder holder)
                : base("MLineThread")
            {
                this.holder = holder;
            }

            /// <summary>
            /// Returns the cached service for the index and creates it through GetInstance on first
            /// use. Creation reads holder parameters into fields once, so an existing instance does
            /// not see later parameter changes.
            /// </summary>
            public MonitoringDataService Getservice(int type)
            {
                if (services[type] == null)
                {
                    services[type] = MonitoringDataService.GetInstance(type, holder);
                }
                return services[type];
            }

            /// <summary>
            /// Builds the query for queue rows still waiting to be sent: SendingStatus equal to
            /// choice value 1 and an empty ErrorDescription. It adds one GetDisableCondition
            /// criterion for each created service that is currently unavailable. Rows are sorted by
            /// GettingDate after the query runs, so the loop handles them in that order.
            /// </summary>
            private PriteTra.Common.QueryResult getMlineData()
            {
                var mainCrit = new PriteTra.Expression.Criteria();
                var cDisables = new PriteTra.Expression.Criteria();
                // Only services that already exist are checked; a service that has never been
                // requested adds no criterion, even if rows for it exist.
                foreach (var service in services)
                {
                    if (service != null && !service.IsAvailable)
                    {
                        cDisables.Add(service.GetDisableCondition());
                    }
                }
                // The disable criteria are grouped in their own Criteria object and added as a
                // single entry of the main condition.
                if (cDisables.Count > 0)
                {
                    mainCrit.Add(cDisables);
                }

                var query = new PriteTra.Expression.Query("AKUZ.M_LINE_DATA");
                // Only the queue fields used by the loop and LogData are loaded. Integration
                // selects the service, and ObjectEntity and ObjectId locate the payload.
                query.ReturnAttributes = new PriteTra.Expression.PathsCollection
                {
                    new PriteTra.Expression.Path(M_LINE_DATA.siaObjectEntity),
                    new PriteTra.Expression.Path(M_LINE_DATA.siaObjectId),
                    new PriteTra.Expression.Path(M_LINE_DATA.sichIntegration),
                    new PriteTra.Expression.Path(M_LINE_DATA.siaErrorDescription),
                    new PriteTra.Expression.Path(M_LINE_DATA.siaGettingDate),
                };
                // Rows leave this selection in two ways. The loop sets SendingStatus to 0 after a
                // send with no error, and LogData or GetFetchedObject write an ErrorDescription
                // for invalid or missing objects.
                mainCrit.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(M_LINE_DATA.sichSendingStatus), new PriteTra.Expression.ChoiceOperand(1, "AKUZ.M_LINE_DATA", "SendingStatus")));
                mainCrit.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(M_LINE_DATA.siaErrorDescription), new PriteTra.Expression.ConstOperand(null)));

                query.Condition = mainCrit;
                var qr = query.Run();
                // Sorting happens on the result in memory, after the query has run.
                qr.Sort(new PriteTra.Expression.LexemList { M_LINE_DATA.siaGettingDate });
                return qr;
            }

            /// <summary>
            /// One pass over the pending queue. Each record whose service is available is fetched,
            /// sent and logged; on success it is set to status 0 and saved. Any exception stops the
            /// pass and sets a 30-second pause instead of SleepTimeout. The value returned is true
            /// on every path, and the pause before the next pass comes from timeout.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    // SleepTimeout is read from the holder parameters on each pass, with a default
                    // of 60 seconds, so a change takes effect on the next pass.
                    timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 60));
                    // ApartmentContext wraps the whole pass, including the query and the saves,
                    // and is disposed when the pass ends or throws.
                    using (new PriteTra.Common.ApartmentContext(true))
                    {
                        var records = getMlineData();

                        foreach (M_LINE_DATA record in records)
                        {
                            // Stops in the middle of the batch once the thread is no longer
                            // started, leaving the unprocessed rows pending for a later pass.
                            if (!Started)
                                break;
                            // The Integration value picks the service; a value other than 0 or 1
                            // throws and ends the pass through the catch below.
                            var service = Getservice(record.Integration.Value);
                            // Rows of an unavailable service are skipped without change and stay
                            // pending for a later pass.
                            if (service.IsAvailable)
                            {
                                // Throws when the target object is missing, after saving an
                                // ErrorDescription on the row. The throw ends this pass, and the
                                // saved description keeps the row out of later queries.
                                var value = service.GetFetchedObject(record);
                                // A fresh SendingInfo for each record carries the outcome from
                                // SendData into LogData and into the status check below.
                                SendingInfo sendingInfo = new SendingInfo();
                                service.SendData(value, sendingInfo);
                                service.LogData(record, sendingInfo);
                                // A connection error and an invalid object both leave
                                // SendingStatus unchanged. Only the invalid case also sets
                                // ErrorDescription, which removes the row from the next query. In
                                // the connection case the row stays pending until the service is
                                // enabled again.
                                if (!sendingInfo.isError)
                                {
                                    record.SendingStatus.Value = 0;
                                }

                                // Saves only when LogData or the status change altered the row, so
                                // a connection error that changed nothing causes no write.
                                if (record.IsModified())
                                    record.Save();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors use a fixed 30-second pause regardless of SleepTimeout, and the full
                    // exception text is written under the thread's Name.
                    timeout = TimeSpan.FromSeconds(30);
                    PriteTra.Common.TraceWrapper.WriteLine(ex.ToString(), Name, VCLib.Common.Logging.LogLevel.Error);
                }

                return true;
            }
        }

        /// <summary>
        /// Base for the two integration targets. Each subclass fills integration, connentionTimeOut
        /// and serviceName in its constructor, loads the full object for a queue row in
        /// GetFetchedObject and sends it in SendData, reporting the outcome in SendingInfo.
        /// Availability is a time gate: Disable pushes enableTime forward, and IsAvailable compares
        /// it with the current local time.
        /// </summary>
        internal abstract class MonitoringDataService
        {
            /// <summary>
            /// The queue Integration value this service handles; GetDisableCondition also uses it
            /// as its constant.
            /// </summary>
            protected int integration;
            /// <summary>
            /// Number of minutes that Disable keeps the service unavailable.
            /// </summary>
            protected int connentionTimeOut;
            protected string serviceName;
            /// <summary>
            /// DateTime.MinValue makes a new service available from the start.
            /// </summary>
            private DateTime enableTime = DateTime.MinValue;

            /// <summary>
            /// The comparison is strict: with enableTime at 10:30, the service is still unavailable
            /// at exactly 10:30 and becomes available right after.
            /// </summary>
            public bool IsAvailable => DateTime.Now > enableTime;

            /// <summary>
            /// Maps the Integration value to a new service instance; 0 and 1 are handled, and any
            /// other value throws NotImplementedException.
            /// </summary>
            public static MonitoringDataService GetInstance(int type, MLineHolder holder)
            {
                if (type == 0)
                {
                    return new MLineService(holder);
                }
                else if (type == 1)
                {
                    return new SysDnService(holder);
                }
                else
                {
                    throw new NotImplementedException("Неверное значение для сервиса интеграции");
                }
            }

            /// <summary>
            /// Writes the service's outcome text to the trace at Error level whenever it is not
            /// empty, for successes too. For an invalid object, the raw text is also stored in the
            /// row's ErrorDescription, and the trace line gets a prefix naming the entity and id.
            /// Saving the row is left to the caller.
            /// </summary>
            public void LogData(M_LINE_DATA data, SendingInfo sendingInfo)
            {
                var log = sendingInfo.log;
                if (!string.IsNullOrEmpty(log))
                {
                    if (sendingInfo.IsInvalidObject)
                    {
                        data.ErrorDescription.Value = log;
                        log = $"Ошибка при отправке сущности {data.ObjectEntity.Value} id: {data.ObjectId.Value}\n{log}";
                    }

                    PriteTra.Common.TraceWrapper.WriteLine(log, serviceName, VCLib.Common.Logging.LogLevel.Error);
                }
            }

            public abstract PriteTra.Common.BaseObject GetFetchedObject(M_LINE_DATA data);

            /// <summary>
            /// Criterion on the queue's Integration path against this service's integration number;
            /// the third argument, true, is passed to Criterion unchanged.
            /// </summary>
            public PriteTra.Expression.Criterion GetDisableCondition() => new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(M_LINE_DATA.sichIntegration), new PriteTra.Expression.ConstOperand(integration), true);

            public abstract void SendData(PriteTra.Common.BaseObject bo, SendingInfo sendingInfo);

            /// <summary>
            /// Example: with connentionTimeOut at 30 and a call at 10:00, IsAvailable is false
            /// until after 10:30; a second call restarts the window from its own time.
            /// </summary>
            protected void Disable()
            {
                enableTime = DateTime.Now.AddMinutes(connentionTimeOut);
            }
        }

        /// <summary>
        /// Result of one SendData call. isError marks any failure, and IsInvalidObject marks a
        /// failure that LogData stores on the row, as opposed to a connection failure. log carries
        /// the text for the trace. All fields start false or empty, so a SendData that does nothing
        /// counts as a success.
        /// </summary>
        public class SendingInfo
        {
            public bool IsInvalidObject;
            public bool isError;
            public string log;

            public SendingInfo()
            {
                log = string.Empty;
                isError = IsInvalidObject = false;
            }
        }

        /// <summary>
        /// Sends queue objects as HL7 FHIR resources through one FhirClient. Its requests pass
        /// through MLineHttpHandler, which adds the bearer token, traces traffic and records the
        /// server's error text and connection state for SendData to read after a failed call.
        /// </summary>
        class MLineService : MonitoringDataService
        {
            /// <summary>
            /// Both are built once in the constructor and reused for every send.
            /// </summary>
            FhirClient client;
            MLineHttpHandler handler;

            public MLineService(MLineHolder holder)
            {
                serviceName = "MLine Service";
                integration = 0;
                // Reads the same DN_ConnectionTimeout parameter as SysDnService, but its default
                // is 60 minutes instead of 30.
                connentionTimeOut = holder.GetParameterValueInt("DN_ConnectionTimeout", 60);

                // JSON format and the return-representation preference apply to every Create call
                // made through this client.
                var settings = new FhirClientSettings { PreferredFormat = ResourceFormat.Json, PreferredReturn = Prefer.ReturnRepresentation };

                var AuthPath = holder.GetParameterValue("AuthPath");
                var AuthClientId = holder.GetParameterValue("AuthClientId");
                var AuthClientSecret = holder.GetParameterValue("AuthClientSecret");
                var HostAddress = holder.GetParameterValue("HostAddress");
                // The organization oid for the token request comes from local configuration; a
                // null at any step of the chain gives null.
                var oid = LocalConfiguration.LpuMain?.EhrRusMdr308?.oid?.Value;

                handler = new MLineHttpHandler(AuthPath, AuthClientId, AuthClientSecret, oid);

                // A missing HostAddress parameter falls back to a fixed endpoint.
                client = new FhirClient(HostAddress ?? "https://stage.pmtonline.ru/api/fhir4/v1", settings, handler);
            }

            /// <summary>
            /// Loads the queue row's target with just the attributes the matching builder reads,
            /// choosing the path list by ObjectEntity; the condition matches the entity's id
            /// attribute to ObjectId. An ObjectEntity that is not listed leaves the query with
            /// neither a condition nor return attributes. Only the first result row is returned.
            /// </summary>
            public override PriteTra.Common.BaseObject GetFetchedObject(M_LINE_DATA data)
            {
                var q = new PriteTra.Expression.Query(data.ObjectEntity.Value);
                switch (data.ObjectEntity.Value)
                {
                    case "AKUZ.PATIENT_MONITORING_PROGRAM":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICAL_RECORD.siaMedicalRecordID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        // The paths cover the program dates and phone, the organization oid, the
                        // patient's identity, document and policy, the device links with their
                        // code, and the doctor reached through the post.
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaDateBegin),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaDateEnd),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaContactPhone),

                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid),

                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaShortName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod),

                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID),

                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.sipSex, ENUMS.siaCode),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaBirthday),
                        };
                        break;
                    case "AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaPersonalMedicalDeviceMeasuringID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        // StepAs paths load values that exist only on the glucose or
                        // blood-pressure subtypes; each applies only when the row is of that
                        // subtype.
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime),

                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice, PERSONAL_MEDICAL_DEVICE.siaResourceID),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID),

                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaSysMeasureValue),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaDiasMeasureValue),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaHeartRateMeasureValue)
                        };
                        break;
                    case "AKUZ.PERSONAL_MEDICAL_DEVICE":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.siaPersonalMedicalDeviceID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.siaResourceID),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.siaSerialNumber),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.siaName)
                        };
                        break;
                }

                var res = q.Run();
                // With no match, the row gets a fixed ErrorDescription and is saved before the
                // throw, so it leaves later queue queries even though the exception ends the loop
                // pass.
                if (res.Count == 0)
                {
                    data.ErrorDescription.Value = "экземпляр не найден";
                    data.Save();
                    throw new Exception($"Экземпляр {data.ObjectEntity.Value} с id: {data.ObjectId.Value} не найден");
                }
                return res[0];
            }

            /// <summary>
            /// Dispatches on the runtime type. A monitoring program sends its practitioner, its
            /// patient and one ServiceRequest per device link, in that order; a measurement sends
            /// one Observation, and a device sends one Device. Any other type sends nothing and
            /// leaves sendingInfo in its success state. Only FhirOperationException becomes a
            /// reported error; other exceptions propagate to the loop.
            /// </summary>
            public override void SendData(PriteTra.Common.BaseObject bo, SendingInfo sendingInfo)
            {
                try
                {
                    if (bo is PATIENT_MONITORING_PROGRAM program)
                    {
                        // The practitioner and patient are created before the requests that
                        // reference them; if a later Create fails, the earlier resources have
                        // already been sent.
                        client.Create(GetPractitioner(program.Post));
                        client.Create(GetPatient(program));
                        foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in program.PatientMonitoringProgramDeviceLinks)
                        {
                            client.Create(GetServiceRequest(link, program));
                        }
                        sendingInfo.log = $"Программа мониторинга с id: {program.PrimaryKeyAsString} успешно отправлена";
                    }
                    else if (bo is PERSONAL_MEDICAL_DEVICE_MEASURING measuring)
                    {
                        client.Create(GetObservation(measuring));
                        sendingInfo.log = $"Измерение с id: {measuring.PrimaryKeyAsString} успешно отправлено";
                    }
                    else if (bo is PERSONAL_MEDICAL_DEVICE medDevice)
                    {
                        client.Create(GetDevice(medDevice));
                        sendingInfo.log = $"Устройство с id: {medDevice.PrimaryKeyAsString} успешно отправлено";
                    }
                }
                catch (Exception ex)
                {
                    // After a failed Create, the handler still holds the text and status of the
                    // last response, so they describe the request that failed.
                    if (ex is FhirOperationException)
                    {
                        sendingInfo.isError = true;
                        sendingInfo.log = handler.GetLastLog();
                        // A connection error, meaning a status above 500 in the handler, disables
                        // the service and leaves the row pending. Any other failure, status 500
                        // included, marks the object invalid, so LogData stores the text on the
                        // row.
                        if (handler.IsConnectionError)
                        {
                            Disable();
                        }
                        else
                        {
                            sendingInfo.IsInvalidObject = true;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            /// <summary>
            /// Builds the doctor resource with the worker's SNILS as both the resource id and the
            /// identifier value. Given names hold the first name, then the patronymic; a missing
            /// patronymic adds a null entry. Sex code 1 gives Male, any other code gives Female,
            /// and no sex leaves gender unset. The birth date is written as yyyy-MM-dd only when
            /// present.
            /// </summary>
            private Practitioner GetPractitioner(POST post)
            {
                var practitioner = new Practitioner();
                var snils = post.Worker.Snils.Value;
                practitioner.Id = snils;

                practitioner.Identifier = new List<Identifier> { new Identifier("urn:oid:1.2.643.100.3", snils) };
                practitioner.Name = new List<HumanName> {
                    new HumanName
                    {
                        Family = post.Worker.LastName.Value,
                        Given = new List<string>
                        {
                            post.Worker.FirstName.Value,
                            post.Worker.FatherName?.Value,
                        }
                    }
                };

                if (post.Worker.Sex != null)
                {
                    practitioner.Gender = post.Worker.Sex.Code.Value == 1 ? AdministrativeGender.Male : AdministrativeGender.Female;
                }
                if (!post.Worker.Birthday.IsNull)
                {
                    practitioner.BirthDate = $"{post.Worker.Birthday.Value:yyyy-MM-dd}";
                }

                return practitioner;

            }

            /// <summary>
            /// Builds the patient resource with the patient's primary key as its id, along with
            /// name, mobile phone, gender and birth date. Sex and Birthday are read directly, so
            /// the patient must have both.
            /// </summary>
            private Patient GetPatient(PATIENT_MONITORING_PROGRAM program)
            {
                var patient = program.AmbulanceCard.Patient;

                var pat = new Patient { Id = program.AmbulanceCard.Patient.PrimaryKeyAsString };

                // Three identifiers are built: SNILS, an identity document and the OMS policy with
                // the insurer's code and short name as assigner. The document value joins series
                // and number with a colon, e.g. series "12" and number "345" give "12:345".
                // DocIssueDate must have a value, since its parts build the period start.
                pat.Identifier = new List<Identifier>() {
                    new Identifier("urn:oid:1.2.643.100.3", patient.SNILS?.Snils?.Value),
                    new Identifier{System = "urn:oid:1.2.643.5.1.13.13.99.2.320",
                        Type = new CodeableConcept{Coding = new List<Coding>{new Coding("urn:oid:1.2.643.5.1.13.13.99.2.320", "21")}},
                        Value = $"{ patient.DocSeries.Value}:{patient.DocNumber.Value}",
                        Period = new Period(new FhirDateTime(patient.DocIssueDate.Value.Year, patient.DocIssueDate.Value.Month, patient.DocIssueDate.Value.Day), null),
                        Assigner = new ResourceReference{ Display = patient.DocIssueOrg.Value }
                    },
                    new Identifier{
                        System = "urn:oid:1.2.643.5.1.13.13.11.1035",
                        Type = new CodeableConcept{ Coding = new List<Coding> { new Coding("urn:oid:1.2.643.5.1.13.13.11.1035", "2") } },
                        Value = patient.OmsPolicy.Number.Value ?? string.Empty,
                        Assigner = new ResourceReference
                        {
                            Identifier = new Identifier
                            {
                                System = "urn:oid:1.2.643.5.1.13.13.99.2.183",
                                Value = patient.OmsPolicy.InsuranceCompany.Insurer?.SmoCod.Value

                            },
                            Display = patient.OmsPolicy.InsuranceCompany.ShortName.Value
                        }
                    }
                };

                pat.Name = new List<HumanName>
                {
                    new HumanName
                    {
                        Family = patient.LastName.Value,
                        Given = new List<string>{ patient.FirstName.Value, patient.FatherName?.Value }
                    }
                };
                    
                // Strips dashes, parentheses and plus signs but keeps spaces, so "+1(23)45-6"
                // becomes "123456"; a null phone becomes an empty string.
                pat.Telecom.Add(new ContactPoint
                {
                    System = ContactPoint.ContactPointSystem.Phone,
                    Use = ContactPoint.ContactPointUse.Mobile,
                    Value =  program.ContactPhone.Value?.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+", "") ?? string.Empty
                });
   
                // Sex code 1 gives Male and every other code gives Female; Sex must not be null
                // here.
                pat.Gender = patient.Sex.Code.Value == 1 ? AdministrativeGender.Male : AdministrativeGender.Female;
                pat.BirthDate = $"{patient.Birthday.Value:yyyy-MM-dd}";

                return pat;
            }

            /// <summary>
            /// Builds one active order per device link, with the link's primary key as id. The
            /// subject points to the patient by SNILS, the performer and supporting device use
            /// identifier-based search references, and glucometer links carry an extra extension.
            /// </summary>
            private ServiceRequest GetServiceRequest(PATIENT_MONITORING_PROGRAM_DEVICE_LINK link, PATIENT_MONITORING_PROGRAM program)
            {
                var request = new ServiceRequest();

                request.Id = link.PrimaryKeyAsString;

                request.Status = RequestStatus.Active;
                request.Intent = RequestIntent.Order;
                // The code comes from the linked EHR entry when there is one; otherwise a fixed
                // code is chosen by whether the link is a glucometer.
                request.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.11.1070", link.EhrRus5p7qt9v2nb != null ? link.EhrRus5p7qt9v2nb.CodeEHR.Value : link is PERSONAL_GLUCOMETR ? "A09.05.023.002" : "A02.12.002.002", null);

                request.Subject = new ResourceReference($"Patient/{program.AmbulanceCard.Patient.SNILS?.Snils?.Value}");

                // The period runs from DateBegin to DateEnd moved forward by 100 years, so an end
                // in year N becomes year N+100; DateEnd must have a value.
                request.Occurrence = new Period(new FhirDateTime(new DateTimeOffset(link.DateBegin.Value)), new FhirDateTime(new DateTimeOffset(link.DateEnd.Value.AddYears(100))));

                // A missing post, worker or SNILS gives an empty identifier value rather than a
                // null reference.
                string doctorRef = program.Post?.Worker?.Snils?.Value ?? string.Empty;
                request.Performer = new List<ResourceReference> { new ResourceReference($"Practitioner?identifier=urn:oid:1.2.643.100.3|{doctorRef}") };

                request.SupportingInfo = new List<ResourceReference> { new ResourceReference($"Device?identifier=http://pmtonline.ru/pmp_uuid|{link.MedicalDeviceResourceID.Value}") };

                if (link is PERSONAL_GLUCOMETR)
                {
                    request.Extension = new List<Extension> { new Extension("http://pmtonline.ru/diabetes-observation-group", new Code("1")) };
                }

                return request;
            }

            /// <summary>
            /// Builds the device resource using the stored ResourceID as its id. DeviceType 1 maps
            /// to the glucometer concept and every other value to the tonometer concept. The model
            /// code comes from an exact match on the model name.
            /// </summary>
            private Device GetDevice(PERSONAL_MEDICAL_DEVICE medDevice)
            {
                var device = new Device();

                device.Id = medDevice.ResourceID.Value;

                device.Status = Device.FHIRDeviceStatus.Active;

                device.Type = medDevice.PersonalMedicalDeviceModel.DeviceType.Value == 1 ?
                    new CodeableConcept(null, "12", "Глюкометр", null) : new CodeableConcept(null, "6", "Тонометр", null);
                device.SerialNumber = medDevice.SerialNumber.Value;
                string modelCode = string.Empty;
                // Names are matched exactly, case included; an unlisted name falls back to the
                // same code as the second listed name.
                switch (medDevice.PersonalMedicalDeviceModel.Name.Value)
                {
                    case "Прибор для измерения АД и ЧП цифровой INME по ТУ 9441-001-86461897-2016":
                        modelCode = "3";
                        break;
                    case "OneTouch Select plus Flex c Bluetooth":
                        modelCode = "16";
                        break;
                    case "OneTouch Verio Reflect с Bluetooth":
                        modelCode = "17";
                        break;
                    case "Глюкокард Сигма+ Линк с Bluetooth":
                        modelCode = "18";
                        break;
                    case "Контур плюс с Bluetooth":
                        modelCode = "19";
                        break;
                    case "Сателлит Online":
                        modelCode = "20";
                        break;
                    default:
                        modelCode = "16";
                        break;
                }

                if (!string.IsNullOrEmpty(modelCode))
                {
                    device.ModelNumber = modelCode;
                }

                return device;
            }

            /// <summary>
            /// Builds a registered Observation for one measurement, taking the device, code and
            /// ServiceRequest reference from the program's device link whose kind matches the
            /// measurement's kind. If several links match, the last one wins. If none match, the
            /// code is empty and the references end in "Device/" and "ServiceRequest/" with no id.
            /// </summary>
            Observation GetObservation(PERSONAL_MEDICAL_DEVICE_MEASURING measuring)
            {
                var obs = new Observation();

                obs.Status = ObservationStatus.Registered;
                var deviceResourceId = string.Empty;
                var serviceRequestRef = string.Empty;
                string code = string.Empty;
                string display = string.Empty;

                foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in measuring.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                {
                    // Glucometer links are paired with glucose measurements, and tonometer links
                    // with blood-pressure measurements.
                    if ((device is PERSONAL_GLUCOMETR && measuring is PERSONAL_GLUCOMETR_MEASURING) ||
                            (device is PERSONAL_TONOMETR && measuring is PERSONAL_TONOMETR_MEASURING))
                    {
                        deviceResourceId = device.PersonalMedicalDevice.ResourceID.Value;
                        // The link's primary key is used because GetServiceRequest sent the
                        // ServiceRequest with that same id.
                        serviceRequestRef = device.PrimaryKeyAsString;
                        if (device is PERSONAL_GLUCOMETR)
                        {
                            code = "A09.05.023.002";
                            display = "Измерение глюкозы в капиллярной крови";
                        }
                        else
                        {
                            code = "A02.12.002.002";
                            display = "Измерение артериального давления";
                        }
                    }
                }
                obs.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.11.1070", code, display, null);
                // The DateTimeOffset constructor applies the local offset to a local or
                // unspecified DateTime and a zero offset to a UTC one.
                obs.Effective = new FhirDateTime(new DateTimeOffset(measuring.MeasuringDateTime.Value));
                obs.Device = new ResourceReference($"Device/{deviceResourceId}");
                obs.BasedOn = new List<ResourceReference> { new ResourceReference($"ServiceRequest/{serviceRequestRef}") };

                // Each value goes into a component with a fixed code and unit code; the top-level
                // Observation has no value of its own. Glucose gives one component, and blood
                // pressure gives three: systolic, diastolic and heart rate.
                if (measuring is PERSONAL_GLUCOMETR_MEASURING glucMeasuring)
                {
                    var comp = new Observation.ComponentComponent();
                    comp.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.262", "58", "Уровеньглюкозывкровинатощак ", null);
                    comp.Value = new Quantity
                    {
                        Value = glucMeasuring.GlucoseMeasureValue.Value,
                        Code = "195",
                        System = "urn:oid:1.2.643.5.1.13.13.11.1358"
                    };
                    obs.Component = new List<Observation.ComponentComponent> { comp };
                }
                else if (measuring is PERSONAL_TONOMETR_MEASURING presMeasuring)
                {
                    var sys = new Observation.ComponentComponent();
                    sys.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.262", "3", "Систолическоедавление", null);
                    sys.Value = new Quantity
                    {
                        Value = presMeasuring.SysMeasureValue.Value,
                        Code = "50",
                        System = "urn:oid:1.2.643.5.1.13.13.11.1358"
                    };

                    var dias = new Observation.ComponentComponent();
                    dias.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.262", "2", "Диастолическоедавление", null);
                    dias.Value = new Quantity
                    {
                        Value = presMeasuring.DiasMeasureValue.Value,
                        Code = "50",
                        System = "urn:oid:1.2.643.5.1.13.13.11.1358"
                    };

                    var pulse = new Observation.ComponentComponent();
                    pulse.Code = new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.262", "4", "Частотасердечныхсокращений", null);
                    pulse.Value = new Quantity
                    {
                        Value = presMeasuring.HeartRateMeasureValue.Value,
                        Code = "337",
                        System = "urn:oid:1.2.643.5.1.13.13.11.1358"
                    };

                    obs.Component = new List<Observation.ComponentComponent> { sys, dias, pulse };
                }

                return obs;
            }

            /// <summary>
            /// Message handler under the FhirClient that attaches the OAuth token to each request,
            /// traces request and response when the switch is on, and keeps the latest error text
            /// and connection flag. That state lives in fields shared across calls, so GetLastLog
            /// and IsConnectionError describe the most recent response.
            /// </summary>
            internal class MLineHttpHandler : HttpClientHandler
            {
                /// <summary>
                /// Cached token, replaced only by RefreshToken.
                /// </summary>
                AuthToken token;

                readonly string _authPath;
                /// <summary>
                /// Built once in the constructor; only the client secret is URL-escaped, and the
                /// client id and oid go in as given.
                /// </summary>
                readonly string _formData;

                /// <summary>
                /// Holds the latest issue text until GetLastLog clears it; a response without an
                /// issue leaves the previous value in place.
                /// </summary>
                string log;
                /// <summary>
                /// Overwritten by SendAsync after every response.
                /// </summary>
                bool isConnectionError;

                public MLineHttpHandler(string authPath, string clientId, string clientSecret, string oid)
                {
                    _authPath = authPath ?? "https://stage.pmtonline.ru/api/fhir4/v2/oauth/token?";
                    _formData = $"grant_type=password&client_id={clientId}&client_secret={Uri.EscapeDataString(clientSecret ?? "")}&legal_entity_oid={oid}";
                }

                public bool IsConnectionError => isConnectionError;

                /// <summary>
                /// Requests a new token when none is held or AuthToken reports it expired;
                /// otherwise it returns the cached one.
                /// </summary>
                public AuthToken MLineToken
                {
                    get
                    {
                        if (token == null || token.isExpired())
                        {
                            RefreshToken();
                        }
                        return token;
                    }
                }

                /// <summary>
                /// Posts the prepared form data to the auth path and replaces the token with the
                /// deserialized JSON response. A failure in the request, the response or the parse
                /// throws out of SendAsync.
                /// </summary>
                void RefreshToken()
                {
                    var authRequest = (HttpWebRequest)WebRequest.Create(_authPath);
                    authRequest.Method = "POST";
                    authRequest.Accept = "application/json";

                    string formData = _formData;

                    byte[] paramBytes = Encoding.UTF8.GetBytes(formData);

                    using (Stream requestStream = authRequest.GetRequestStream())
                    {
                        requestStream.Write(paramBytes, 0, paramBytes.Length);
                    }
                    using (Stream responseStream = authRequest.GetResponse().GetResponseStream())
                    {
                        var result = JsonSerializer.Deserialize<AuthToken>(responseStream);
                        token = result;
                    }
                }

                /// <summary>
                /// Returns the captured text once and clears it. With no text and a connection
                /// error, it returns a fixed connection message; otherwise it returns null.
                /// </summary>
                public string GetLastLog()
                {
                    var res = log;

                    if (log == null && isConnectionError)
                    {
                        res = "Ошибка при соединении с сервером";
                    }

                    log = null;
                    return res;
                }

                /// <summary>
                /// Sets the Authorization header from MLineToken before sending, traces both
                /// directions, then stores the body's issue text and the connection flag. Tracing
                /// and GetLog buffer the response body before the FhirClient reads it.
                /// </summary>
                protected override async System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue(MLineToken.token_type, MLineToken.access_token);

                    await MLineTrace(request.RequestUri, request.Headers, request.Content);

                    HttpResponseMessage response = await base.SendAsync(request, cancellationToken);

                    await MLineTrace(request.RequestUri, response.Headers, response.Content);

                    await GetLog(response.Content);

                    // A status above 500 counts as a connection problem; 500 and below, 4xx
                    // included, clear the flag.
                    if ((int)response.StatusCode > 500)
                    {
                        isConnectionError = true;
                    }
                    else
                    {
                        isConnectionError = false;
                    }

                    return response;
                }

                private async System.Threading.Tasks.Task GetLog(HttpContent content)
                {
                    using (var stream = new MemoryStream())
                    {
                        if (content != null)
                        {
                            // LoadIntoBufferAsync keeps the body in memory, so copying it here
                            // does not use it up for the FhirClient that reads it afterwards.
                            await content.LoadIntoBufferAsync();
                            await content.CopyToAsync(stream);
                        }

                        var cont = Encoding.UTF8.GetString(stream.ToArray());
                        // The body is parsed as Root and the text from the first issue's details
                        // is kept; with System.Text.Json, an empty or non-JSON body makes
                        // Deserialize throw.
                        var mess = JsonSerializer.Deserialize<Root>(cont);

                        if (mess.issue != null && mess.issue[0].details != null)
                        {
                            log = mess.issue[0].details.text;
                        }
                    }
                }


                /// <summary>
                /// Writes the URI, the header names and values and the body as UTF-8 text, only
                /// when the MLineTrace switch is on; the body is buffered first so it can still be
                /// read later.
                /// </summary>
                private async System.Threading.Tasks.Task MLineTrace(Uri uri, HttpHeaders headers, HttpContent content)
                {
                    if (MLineHolder.MLineTrace.Enabled)
                    {
                        using (var stream = new MemoryStream())
                        {
                            if (content != null)
                            {
                                await content.LoadIntoBufferAsync();
                                await content.CopyToAsync(stream);
                            }

                            StringBuilder b = new StringBuilder();
                            b.AppendLine(@"Trace:");
                            b.AppendLine($"Uri: {uri}");
                            b.AppendLine($"{headers.GetType().Name}:");
                            // The Authorization header is left out of the trace.
                            b.AppendLine(string.Join(Environment.NewLine, headers.Where(h => h.Key != "Authorization").Select(h => $"{h.Key}: {string.Join(", ", h.Value)}")));
                            var cont = Encoding.UTF8.GetString(stream.ToArray());
                            b.AppendLine($"Content: " + cont);
                            PriteTra.Common.TraceWrapper.WriteLine(b.ToString(), "MLineHolder", VCLib.Common.Logging.LogLevel.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends queue objects as JSON over REST with RestSharp and authenticates each request with
        /// a per-doctor token. Tokens come from a two-step exchange in CreateToken and are cached
        /// for five hours in tokens; Prepare's GetDnLink path uses the same cache through GetToken.
        /// </summary>
        class SysDnService : MonitoringDataService
        {
            /// <summary>
            /// Read by Prepare to build the card link address.
            /// </summary>
            public string BaseUrl { get { return baseUrl; } }
            string baseUrl;

            public SysDnService(MLineHolder holder)
            {
                serviceName = "SysDN Service";
                integration = 1;
                connentionTimeOut = holder.GetParameterValueInt("DN_ConnectionTimeout", 30);
                // Comes from the DN_BaseUrl parameter or a fixed fallback; every endpoint is built
                // by appending a path to it.
                baseUrl = holder.GetParameterValue("DN_BaseUrl") ?? "https://telemed-test.example/api";
            }

            /// <summary>
            /// Keyed by the worker's primary key; each entry is replaced once it is older than five
            /// hours.
            /// </summary>
            Dictionary<string, DnToken> tokens = new Dictionary<string, DnToken>();
            public class DnToken
            {
                public string token { get; set; }
                public DateTime creationDate;
                /// <summary>
                /// Example: a token created at 09:00 counts as expired after 14:00 local time.
                /// </summary>
                public bool IsExpired => DateTime.Now > creationDate.AddHours(5);

                public DnToken(string token)
                {
                    this.token = token;
                    creationDate = DateTime.Now;
                }
            }

            /// <summary>
            /// Works like the MLineService version, with path lists for the JSON bodies built here.
            /// Program rows load the doctor, the organization, and the device links with schedules
            /// and tonometer target levels. Measurement rows load the doctor and the blood-pressure
            /// values, and cancel rows load the doctor of the cancelled program. A missing target
            /// gets the same fixed ErrorDescription, save and exception.
            /// </summary>
            public override PriteTra.Common.BaseObject GetFetchedObject(M_LINE_DATA data)
            {
                var q = new PriteTra.Expression.Query(data.ObjectEntity.Value);
                switch (data.ObjectEntity.Value)
                {
                    case "AKUZ.PATIENT_MONITORING_PROGRAM":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICAL_RECORD.siaMedicalRecordID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaWorkerID),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMetricsCount),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementsCount),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                            new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaPatientHeight),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaPatientWeight),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.siaContactPhone),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.siaDiagOsn),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.siaMkbOsn),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaPhone),
                            new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaEmail),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaTargetSys),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinSys),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxSys),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaTargetDias),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinDias),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxDias),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaTargetHeartRate),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinHeartRate),
                            new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxHeartRate)
                        };
                        break;
                    case "AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaPersonalMedicalDeviceMeasuringID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, MEDICAL_RECORD.sipPost, POST.sipWorker),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaSysMeasureValue),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaDiasMeasureValue),
                            new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaHeartRateMeasureValue)
                        };
                        break;
                    case "AKUZ.CANCEL_MONITORING_PROGRAM":
                        q.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(CANCEL_MONITORING_PROGRAM.siaCancelMonitoringProgramID), new PriteTra.Expression.ConstOperand(data.ObjectId.Value));
                        q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(CANCEL_MONITORING_PROGRAM.sipPatientMonitoringProgram, MEDICAL_RECORD.sipPost, POST.sipWorker)
                        };
                        break;
                }


                var res = q.Run();
                if (res.Count == 0)
                {
                    data.ErrorDescription.Value = "экземпляр не найден";
                    data.Save();
                    throw new Exception($"Экземпляр {data.ObjectEntity.Value} с id: {data.ObjectId.Value} не найден");
                }
                return res[0];
            }

            /// <summary>
            /// Posts by runtime type. A monitoring program becomes one inspection request per
            /// device link, a tonometer measurement becomes one measurements request, and a
            /// cancellation becomes one complete call with no body. Other types, glucose
            /// measurements included, send nothing and report success.
            /// </summary>
            public override void SendData(PriteTra.Common.BaseObject bo, SendingInfo sendingInfo)
            {
                var method = Method.Post;
                string token;
                string url;

                if (bo is PATIENT_MONITORING_PROGRAM patientMonitoring)
                {
                    url = baseUrl + "/v2/Inspections";
                    // sendingInfo is shared across the links. Once one link fails, isError stays
                    // set and later successes do not overwrite the error text, but the remaining
                    // links are still posted.
                    foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in patientMonitoring.PatientMonitoringProgramDeviceLinks)
                    {
                        string worker = patientMonitoring.Post.Worker.PrimaryKeyAsString;
                        // The token is looked up for each link but comes from the cache after the
                        // first lookup.
                        token = GetToken(worker);
                        string mess = GetMonitoringProgram(link, patientMonitoring);
                        DoRequest(mess, url, method, token, sendingInfo);
                        if (!sendingInfo.isError)
                        {
                            sendingInfo.log = "Программа с id " + patientMonitoring.PrimaryKeyAsString + " успешно отправлена";
                        }
                    }
                    return;
                }
                else if (bo is PERSONAL_TONOMETR_MEASURING measuring)
                {
                    url = baseUrl + "/AddMeasurements";
                    string worker = measuring.PatientMonitoringProgram.Post.Worker.PrimaryKeyAsString;
                    token = GetToken(worker);
                    var mess = GetMeasuring(measuring);
                    DoRequest(mess, url, method, token, sendingInfo);
                    if (!sendingInfo.isError)
                    {
                        sendingInfo.log = "Измерение с id " + measuring.PrimaryKeyAsString + " успешно отправлено";
                    }
                    return;
                }
                else if (bo is CANCEL_MONITORING_PROGRAM cancelMonitoringProgram)
                {
                    // The program's primary key is quoted inside the path, e.g.
                    // Inspections('42')/Complete.
                    url = baseUrl + "/Inspections('" + cancelMonitoringProgram.PatientMonitoringProgram.PrimaryKeyAsString + "')/Complete";
                    string worker = cancelMonitoringProgram.PatientMonitoringProgram.Post.Worker.PrimaryKeyAsString;
                    token = GetToken(worker);
                    DoRequest(null, url, method, token, sendingInfo);
                    if (!sendingInfo.isError)
                    {
                        sendingInfo.log = "Программа с id " + cancelMonitoringProgram.PatientMonitoringProgram.PrimaryKeyAsString + " успешно завершена";
                    }
                    return;
                }
            }

            /// <summary>
            /// Returns the cached token for the doctor, creating one on first use or replacing it
            /// once it is older than five hours. The lock also covers the remote calls in
            /// CreateToken, so concurrent callers wait for each other. A failing CreateToken throws
            /// and leaves the cache unchanged.
            /// </summary>
            public string GetToken(string doctorId)
            {
                lock (tokens)
                {
                    if (!tokens.TryGetValue(doctorId, out DnToken token))
                    {
                        token = new DnToken(CreateToken(doctorId));
                        tokens.Add(doctorId, token);
                    }
                    else if (token.IsExpired)
                    {
                        token = new DnToken(CreateToken(doctorId));
                        tokens[doctorId] = token;
                    }
                    return token.token;
                }
            }


            /// <summary>
            /// Sends one request and classifies the result. Status 200 is success. 401, 408 or any
            /// status above 500 disable the service and report a connection error. Any other
            /// status, other 2xx codes included, reads the error message from the body and marks
            /// the object invalid. Exceptions from the call reach the caller, and the client is
            /// disposed either way.
            /// </summary>
            void DoRequest(string message, string url, Method method, string token, SendingInfo sendingInfo)
            {
                var options = new RestClientOptions(url);
                // MaxTimeout is in milliseconds, so each call waits at most five seconds.
                options.MaxTimeout = 5000;
                var client = new RestClient(options);

                try
                {
                    var request = CreateRequest(message, method, token);
                    var response = client.Execute(request);

                    // Trace lines mask the token with ***, but request and response bodies are
                    // written in full.
                    if (MLineTrace.Enabled)
                    {
                        PriteTra.Common.TraceWrapper.WriteLine($"Логирование запроса - URL:{url} Method:{method} Authorization: *** Request: {message}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                        PriteTra.Common.TraceWrapper.WriteLine($"Логирование ответа - URL:{url} Authorization: *** Response: {response.Content}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                    }
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        sendingInfo.isError = true;
                        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized || (int)response.StatusCode > 500 || response.StatusCode == System.Net.HttpStatusCode.RequestTimeout)
                        {
                            Disable();
                            sendingInfo.log = $"Ошибка при подключении к серверу, статус: {response.StatusCode}";
                        }
                        else
                        {
                            LogFromContent(response.Content, sendingInfo);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    client.Dispose();
                }

            }

            /// <summary>
            /// Builds a request against the client's base URL. tempToken goes in a Key header, and
            /// token goes in a Bearer Authorization header with a new Request-Id per call. Every
            /// method except GET gets a JSON Content-Type, and message becomes a raw JSON body when
            /// present.
            /// </summary>
            public RestRequest CreateRequest(string message, Method method, string token = null, string tempToken = null)
            {
                var request = new RestRequest(string.Empty, method);
                if (!string.IsNullOrEmpty(tempToken))
                {
                    request.AddHeader("Key", tempToken);
                }
                if (!string.IsNullOrEmpty(token))
                {
                    request.AddHeader("Authorization", "Bearer " + token);
                    var reqId = Guid.NewGuid().ToString();
                    request.AddHeader("Request-Id", reqId);
                }
                if (method != Method.Get)
                {
                    request.AddHeader("Content-Type", "application/json");
                }
                if (!string.IsNullOrEmpty(message))
                {
                    // A RequestBody parameter sends message as the body unchanged.
                    request.AddParameter("application/json", message, ParameterType.RequestBody);
                }
                return request;
            }

            /// <summary>
            /// Reads error.message from the response JSON as the log text and marks the object
            /// invalid.
            /// </summary>
            private void LogFromContent(string content, SendingInfo sendingInfo)
            {
                var response = DataObject.GetFromJson(content);
                var errorJObj = response.GetDataObject("error");
                sendingInfo.log = errorJObj.GetString("message");
                sendingInfo.IsInvalidObject = true;
            }

            /// <summary>
            /// Two-step login. A GET returns a one-time token, which is sent in the Key header of a
            /// POST whose JSON body carries the doctor id; the token field of that response is the
            /// working token. A 408 on either step disables the service and throws. Other statuses
            /// are not checked before parsing.
            /// </summary>
            private string CreateToken(string doctorId)
            {
                string url = baseUrl + "/SingleUsingToken";
                using RestClient client = new RestClient(url);
                var request1 = CreateRequest(null, Method.Get);
                var response1 = client.Execute(request1);

                if (MLineTrace.Enabled)
                {
                    PriteTra.Common.TraceWrapper.WriteLine($"Логирование запроса - URL:{url} Method:{Method.Get}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                    PriteTra.Common.TraceWrapper.WriteLine($"Логирование ответа - URL:{url} Response: {response1.Content}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                }
                CheckTimeout(response1);
                var jobj = DataObject.GetFromJson(response1.Content);
                string tempToken = jobj.GetString("token");

                url = baseUrl + "/SingleUsingTokenLogin";
                using RestClient client2 = new RestClient(url);
                var jObj = DataObject.GetNewInstance("x");

                jObj.SetString("doctorId", doctorId);
                jObj.SetString("organizationId", doctorId);

                string message = jObj.SerializeToJson(false);
                var request2 = CreateRequest(message, Method.Post, tempToken: tempToken);
                var response2 = client2.Execute(request2);

                if (MLineTrace.Enabled)
                {
                    PriteTra.Common.TraceWrapper.WriteLine($"Логирование запроса - URL:{url} Method:{Method.Post} token: *** Message: {message}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                    PriteTra.Common.TraceWrapper.WriteLine($"Логирование ответа - URL:{url} Response: {response2.Content}", "SysDnService", VCLib.Common.Logging.LogLevel.Error);
                }
                CheckTimeout(response2);
                // This value is what GetToken caches together with the current time.
                return DataObject.GetFromJson(response2.Content).GetString("token");
            }

            /// <summary>
            /// Only status 408 is handled here; Disable makes the loop skip this service until
            /// connentionTimeOut minutes have passed.
            /// </summary>
            private void CheckTimeout(RestResponse response)
            {
                if (response.StatusCode == System.Net.HttpStatusCode.RequestTimeout)
                {
                    Disable();
                    throw new Exception("Ошибка при подключении к серверу СИС ДН, статус timeout");
                }
            }

            /// <summary>
            /// Builds the JSON body for one device link of a program: ids, dates with offset, a
            /// required-times entry per schedule row, and nested device, patient, doctor and
            /// organization objects. Individual target levels are filled only for tonometer links;
            /// other links send an empty list.
            /// </summary>
            string GetMonitoringProgram(PATIENT_MONITORING_PROGRAM_DEVICE_LINK device, PATIENT_MONITORING_PROGRAM monitoring)
            {
                var root = DataObject.GetNewInstance("root");
                root.SetString("id", monitoring.PrimaryKeyAsString);
                // The zzz specifier writes the local machine's UTC offset, e.g. +03:00, after the
                // time.
                root.SetString("startDate", device.DateBegin.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                root.SetString("endDate", device.DateEnd.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

                var reqTimeList = root.SetList("requiredMeasurementsTimes");
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE item in device.PatientMonitoringProgramMeasuringSchedules)
                {
                    var reqTime = reqTimeList.Add("x");
                    var dayPart = string.Empty;
                    // DayTime values 1, 2, 4 and 8 map to day parts; any other value sends an
                    // empty dayPart.
                    switch (item.DayTime.Value)
                    {
                        case 1:
                            dayPart = "morning";
                            break;
                        case 2:
                            dayPart = "day";
                            break;
                        case 4:
                            dayPart = "evening";
                            break;
                        case 8:
                            dayPart = "night";
                            break;
                    }
                    reqTime.SetString("dayPart", dayPart);
                    // The counts come from the link, not the schedule row, so every dayPart entry
                    // repeats the same two numbers.
                    reqTime.SetInt("measurementsNumber", device.MetricsCount.Value);
                    reqTime.SetInt("repetitionsNumber", device.MeasurementsCount.Value);
                }

                var dev = root.SetDataObject("device");
                SetDevice(dev, device);
                var pat = root.SetDataObject("patient");
                SetPatient(pat, monitoring);
                var doc = root.SetDataObject("doctor");
                SetDoctor(doc, monitoring);
                var org = root.SetDataObject("organization");
                SetOrganization(org, monitoring);

                var indivMeasurementLevels = root.SetList("individualMeasurementLevels");
                var tonometr = device as PERSONAL_TONOMETR;
                if (tonometr == null)
                    return root.SerializeToJson(false);

                // Each measure type gets an entry only if at least one of target, min or max is
                // set, and only the values that are set are written, as strings.
                if (!tonometr.TargetSys.IsNull || !tonometr.MinSys.IsNull || !tonometr.MaxSys.IsNull)
                {
                    var level = indivMeasurementLevels.Add("e");
                    level.SetString("measurementType", "BloodPressureSystolic");
                    if (!tonometr.TargetSys.IsNull)
                    {
                        level.SetString("standardValue", tonometr.TargetSys.Value.ToString());
                    }
                    if (!tonometr.MinSys.IsNull)
                    {
                        level.SetString("minValue", tonometr.MinSys.Value.ToString());
                    }
                    if (!tonometr.MaxSys.IsNull)
                    {
                        level.SetString("maxValue", tonometr.MaxSys.Value.ToString());
                    }
                }

                if (!tonometr.TargetDias.IsNull || !tonometr.MinDias.IsNull || !tonometr.MaxDias.IsNull)
                {
                    var level = indivMeasurementLevels.Add("e");
                    level.SetString("measurementType", "BloodPressureDiastolic");
                    if (!tonometr.TargetDias.IsNull)
                    {
                        level.SetString("standardValue", tonometr.TargetDias.Value.ToString());
                    }
                    if (!tonometr.MinDias.IsNull)
                    {
                        level.SetString("minValue", tonometr.MinDias.Value.ToString());
                    }
                    if (!tonometr.MaxDias.IsNull)
                    {
                        level.SetString("maxValue", tonometr.MaxDias.Value.ToString());
                    }
                }

                if (!tonometr.TargetHeartRate.IsNull || !tonometr.MinHeartRate.IsNull || !tonometr.MaxHeartRate.IsNull)
                {
                    var level = indivMeasurementLevels.Add("e");
                    level.SetString("measurementType", "Pulse");
                    if (!tonometr.TargetHeartRate.IsNull)
                    {
                        level.SetString("standardValue", tonometr.TargetHeartRate.Value.ToString());
                    }
                    if (!tonometr.MinHeartRate.IsNull)
                    {
                        level.SetString("minValue", tonometr.MinHeartRate.Value.ToString());
                    }
                    if (!tonometr.MaxHeartRate.IsNull)
                    {
                        level.SetString("maxValue", tonometr.MaxHeartRate.Value.ToString());
                    }
                }

                return root.SerializeToJson(false);
            }

            /// <summary>
            /// Uses the worker's primary key as the doctor id, the same key under which GetToken
            /// caches tokens.
            /// </summary>
            private void SetDoctor(DataObject doc, PATIENT_MONITORING_PROGRAM monitoring)
            {
                doc.SetString("id", monitoring.Post.Worker.PrimaryKeyAsString);
                doc.SetString("lastName", monitoring.Post.Worker.LastName.Value);
                doc.SetString("firstName", monitoring.Post.Worker.FirstName?.Value);
                doc.SetString("middleName", monitoring.Post.Worker.FatherName?.Value);
            }

            private void SetOrganization(DataObject org, PATIENT_MONITORING_PROGRAM monitoring)
            {
                // The organization is the head entity reached through post, division and branch,
                // while the email comes from the branch itself.
                org.SetString("id", monitoring.Post.Division.Branch.LpuMain.PrimaryKeyAsString);
                org.SetString("name", monitoring.Post.Division.Branch.LpuMain.Name.Value);
                org.SetString("phone", monitoring.Post.Division.Branch.LpuMain?.Phone.Value);
                org.SetString("email", monitoring.Post.Division.Branch.Email?.Value);
            }

            /// <summary>
            /// Height and weight are written only when set. Sex code 1 gives male and every other
            /// code gives female. Anamnesis and diagnosis are read as strings from the medical
            /// record attributes.
            /// </summary>
            private void SetPatient(DataObject pat, PATIENT_MONITORING_PROGRAM monitoring)
            {
                pat.SetString("id", monitoring.AmbulanceCard.Patient.PrimaryKeyAsString);
                pat.SetString("lastName", monitoring.AmbulanceCard.Patient.LastName?.Value);
                pat.SetString("firstName", monitoring.AmbulanceCard.Patient.FirstName?.Value);
                pat.SetString("middleName", monitoring.AmbulanceCard.Patient.FatherName?.Value);
                // The birthday is written with time and local offset, in the same format as the
                // program dates.
                pat.SetString("birthDate", monitoring.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!monitoring.PatientHeight.IsNull)
                {
                    pat.SetInt("height", monitoring.PatientHeight.Value);
                }
                if (!monitoring.PatientWeight.IsNull)
                {
                    pat.SetDecimal("weight", monitoring.PatientWeight.Value);
                }
                if (monitoring.AmbulanceCard.Patient.Sex.Code.Value == 1)
                {
                    pat.SetString("sex", "male");
                }
                else
                {
                    pat.SetString("sex", "female");
                }
                pat.SetString("anamnesis", monitoring.GetAttributeAsString(MEDICAL_RECORD.siaDiagOsn));
                pat.SetString("diagnosis", monitoring.GetAttributeAsString(MEDICAL_RECORD.siaMkbOsn));
                pat.SetString("phone", monitoring.ContactPhone.Value);
            }

            private void SetDevice(DataObject dev, PATIENT_MONITORING_PROGRAM_DEVICE_LINK device)
            {
                dev.SetString("id", device.ResourceID.Value);
                // Sends DeviceType plus one, so a stored 0 goes out as 1.
                dev.SetInt("type", device.DeviceType.Value + 1);
            }

            /// <summary>
            /// Builds one measurements record with the program id, the time, and systolic,
            /// diastolic and pulse values as strings. The time uses a space rather than T between
            /// date and time, followed by the local offset.
            /// </summary>
            string GetMeasuring(PERSONAL_TONOMETR_MEASURING ptm)
            {
                var root = DataObject.GetNewInstance("root");
                root.SetString("inspectionId", ptm.PatientMonitoringProgram.PrimaryKeyAsString);
                root.SetString("dateTime", ptm.MeasuringDateTime.Value.ToString("yyyy-MM-dd HH:mm:sszzz"));
                var meas = root.SetList("measurements");
                var sys = meas.Add("x");
                sys.SetString("type", "BloodPressureSystolic");
                sys.SetString("value", ptm.SysMeasureValue.Value.ToString());
                var dias = meas.Add("x");
                dias.SetString("type", "BloodPressureDiastolic");
                dias.SetString("value", ptm.DiasMeasureValue.Value.ToString());
                var pulse = meas.Add("x");
                pulse.SetString("type", "Pulse");
                pulse.SetString("value", ptm.HeartRateMeasureValue.Value.ToString());
                string data = root.SerializeToJson(false);
                // The single object is wrapped in square brackets to form a one-element JSON
                // array, so {...} becomes [{...}].
                return '[' + data + ']';
            }
        }
    }
}
