/*
 * Handles the integration processes for branches and resources. Prepare sends
 * OBMEREXOperationProcess to Operation, which chooses a lookup by the process's entity parameter
 * or starts an UpdateRules process for schedules. Each lookup fetches a remote list, sometimes
 * fetches details for each entry, reports progress from 10 to 100, and writes either a
 * columns-and-rows table or an error message into ProcessOutput. OBMEREXAllCreatePatientProcess
 * runs CreateAllPatient. It reads patients without a UniqueId in batches, resolves each one on up
 * to THREADS_COUNT worker threads, and saves them through one shared process per batch. AddLog
 * stores every remote call as a log entity numbered within its SessionInfo.
 */
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.Aggregation;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server;
using PriteTra.Server.Holders;
using Newtonsoft.Json;
using PeltaNo.AddressService;
using PeltaNo.AppointmentNotificationService;
using PeltaNo.AppointmentService;
using PeltaNo.DepartmentService;
using PeltaNo.IndividualService;
using PeltaNo.LocationService;
using PeltaNo.PatientService;
using PeltaNo.PatientSmartService;
using PeltaNo.PlaceService;
using PeltaNo.ReferralService;
using PeltaNo.ServicesService;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    partial class OBMEREXIntegrationHandler : BaseHandler
    {
        /// <summary>
        /// Groups the log entries of one operation under a single ID. Every read of OrderNum
        /// increments the counter, so the first AddLog gets 1, the next 2, and so on. Any extra
        /// read skips a number.
        /// </summary>
        [Serializable]
        internal class SessionInfo
        {
            public Guid ID = Guid.NewGuid();
            private int orderNum = 0;

            public int OrderNum
            {
                get
                {
                    return ++orderNum;
                }
            }
        }

        /// <summary>
        /// Passed boxed to a worker thread, so each thread works on its own copy. savedCount is a
        /// one-element array so that all copies share one counter. process is the batch's shared
        /// save process.
        /// </summary>
        private struct ThreadMethodData
        {
            public PATIENT patient;
            public DateTime date;
            public Process process;
            public EventWaitHandle resetEvent;
            public string index;
            public OBMEREXServiceProcess.ObmerexToken token;
            public int[] savedCount;
        }

        /// <summary>
        /// THREADS_COUNT is both the limit on concurrent patient threads and the starting progress
        /// percentage of the lookups. The lookups then add up to 90 more, ending at 100. READ_COUNT
        /// is the batch size for patients.
        /// </summary>
        private const int THREADS_COUNT = 10;
        private const int READ_COUNT = 100;

        #region BaseHandler members

        /// <summary>
        /// Subscribes to OBMEREXOperationProcess on both branch and resource objects, which is why
        /// Operation casts process.Object differently per entity. The bulk patient process is
        /// subscribed with no object type.
        /// </summary>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            // The base keys are kept, and this handler's keys are added to them.
            List<ProcessKey> processKeys = base.GetProcessKeys();
            // A null object type subscribes the bulk patient run without tying it to any entity.
            processKeys.Add(new ProcessKey("OBMEREXAllCreatePatientProcess", (string)null));
            processKeys.Add(new ProcessKey("OBMEREXOperationProcess", "AKUZ.BRANCH"));
            processKeys.Add(new ProcessKey("OBMEREXOperationProcess", "AKUZ.RESOURCE"));
            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "OBMEREXOperationProcess":
                    {
                        Operation(process, processOutput, (BaseObject)process.Object);
                        break;
                    }
                case "OBMEREXAllCreatePatientProcess":
                    {
                        CreateAllPatient();
                        break;
                    }
                default:
                    // Only the processes listed in GetProcessKeys are expected here.
                    process.Abort("Обработчик подписан на неизвестный процесc.");
                    break;
            }
        }

        #endregion

        #region methods

        private void Operation(Process process, ProcessOutput processOutput, BaseObject obj)
        {
            // The branch comes from a parameter, while obj is the process's subject. For SERVICE
            // and RESOURCE the subject is a POST, and the branch supplies the clinic and
            // department codes.
            BRANCH branch = (BRANCH)process.GetParameterValue("BRANCH");
            if (branch == null)
            {
                process.Abort("Филиал не указан.");
            }
            OBMEREXServiceProcess.Entity entyti = (OBMEREXServiceProcess.Entity)process.GetParameterValue("entity");
            OBMEREXServiceProcess.Operation operation = (OBMEREXServiceProcess.Operation)process.GetParameterValue("operation");
            // The token carries the user name and password that every remote client below is
            // given.
            var token = (OBMEREXServiceProcess.ObmerexToken)process.GetParameterValue("Token");

            switch (entyti)
            {
                // LPU and DEPARTMENT treat the subject as the branch itself. They run for any
                // operation value.
                case OBMEREXServiceProcess.Entity.LPU:
                    {
                        GetLpus(process, processOutput, (BRANCH)obj, token);
                        break;
                    }
                case OBMEREXServiceProcess.Entity.DEPARTMENT:
                    {
                        GetDeps(process, processOutput, (BRANCH)obj, token);
                        break;
                    }
                case OBMEREXServiceProcess.Entity.SERVICE:
                    {
                        // SERVICE and RESOURCE act only for Get, and SCHEDULE acts only for Set.
                        // Any other combination ends without output.
                        if (operation == OBMEREXServiceProcess.Operation.Get)
                            GetService(process, processOutput, branch, (POST)obj, token);
                        break;
                    }
                case OBMEREXServiceProcess.Entity.RESOURCE:
                    {
                        if (operation == OBMEREXServiceProcess.Operation.Get)
                            GetResource(process, processOutput, branch, (POST)obj, token);
                        break;
                    }
                case OBMEREXServiceProcess.Entity.SCHEDULE:
                    {
                        if (operation == OBMEREXServiceProcess.Operation.Set)
                        {
                            // The schedule update runs as a separate "UpdateRules" process on the
                            // branch. The caller's process, output, the resource as "res" and the
                            // token are handed over as parameters.
                            Process sendProcess = new Process("UpdateRules", branch);

                            sendProcess.SetParameterValue("process", process);
                            sendProcess.SetParameterValue("processOutput", processOutput);
                            sendProcess.SetParameterValue("res", (RESOURCE)obj);
                            sendProcess.SetParameterValue("token", token);

                            sendProcess.Run();
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Two-stage lookup. It first gets the clinic ids for the branch's main LPU code, then
        /// requests each clinic's details. Only clinics with details become rows of id, code and
        /// name, and rows stays null when none do.
        /// </summary>
        private void GetLpus(Process process, ProcessOutput processOutput, BRANCH obj, OBMEREXServiceProcess.ObmerexToken token)
        {
            process.SetProcesStatus(0, "Запросы к сервису ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
            string error;
            SessionInfo si = new SessionInfo();
            List<string[]> rows = null;
            string[] columns = new string[] { "Идентификатор МО ЕГИС", "Код МО", "Наименование МО" };
            int[] places = GetPlacesRequest(obj.LpuMain.LpuCode.Value, token, si, out error);
            if (places != null && places.Length != 0 && error == null)
            {
                process.SetProcesStatus(THREADS_COUNT, "Получение списка МО ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
                int current = 0;
                foreach (int place in places)
                {
                    current++;
                    // Integer division happens before rounding. With 4 places, the 3rd gives
                    // 3*90/4 = 67, so the status is 77.
                    process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(current * 90 / places.Length), 0, MidpointRounding.AwayFromZero),
                        string.Format("Получение списка МО ЕГИС: {0} (всего {1} записей) ", current, places.Length));
                    // error is overwritten by every detail call. A failure in the middle that is
                    // followed by a success is dropped and just leaves that row out. Only a
                    // failure of the list call or of the last detail call reaches the check below.
                    PeltaNo.PlaceService.getPlaceResponse placeResponse = GetClinicRequest(place, token, si, out error);
                    if (placeResponse != null && placeResponse.clinic != null && error == null)
                    {
                        if (rows == null)
                            rows = new List<string[]>(places.Length);
                        rows.Add(new string[] { place.ToString(), placeResponse.clinic.mkod, placeResponse.clinic.name });
                    }
                }
            }
            // On error the process result is null and the message sits under "error". Otherwise
            // the result is a two-element array of columns and rows.
            if (!string.IsNullOrEmpty(error))
            {
                processOutput[process] = null;
                processOutput["error"] = "Произошла ошибка на стороне сервера ЕГИС " + error;
                return;
            }
            processOutput[process] = new object[] { columns, rows };
        }

        /// <summary>
        /// Never throws for service errors. It returns null and fills error with the exception
        /// message, so the caller checks error instead of catching.
        /// </summary>
        private int[] GetPlacesRequest(string mo, OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error)
        {
            string method = "GetPlacesRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                PeltaNo.PlaceService.SOAPServicePortTypeClient client = new PeltaNo.PlaceService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                PeltaNo.PlaceService.getPlacesRequest req = new PeltaNo.PlaceService.getPlacesRequest();
                req.mkod = mo;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                int[] resp = client.getPlaces(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                error = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// The using block disposes the client on every path. On failure the logged request is
        /// null, because only the success log records the clinic id.
        /// </summary>
        private PeltaNo.PlaceService.getPlaceResponse GetClinicRequest(int clinic, OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error)
        {
            string method = "GetPlaceRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                using (PeltaNo.PlaceService.SOAPServicePortTypeClient client = new PeltaNo.PlaceService.SOAPServicePortTypeClient())
                {
                    client.ClientCredentials.UserName.UserName = token.User;
                    client.ClientCredentials.UserName.Password = token.Pass;
                    PeltaNo.PlaceService.getPlaceRequest req = new PeltaNo.PlaceService.getPlaceRequest();
                    req.clinic = clinic;
                    PeltaNo.PlaceService.getPlaceResponse resp = client.getPlace(req);
                    string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                    AddLog(si, method, reqTime, DateTime.Now, clinic.ToString(), response, (int)LogLevel.Info);
                    return resp;
                }
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                error = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// Same two-stage pattern as GetLpus, applied to departments of the branch's ObmerexMo clinic.
        /// </summary>
        private void GetDeps(Process process, ProcessOutput processOutput, BRANCH obj, OBMEREXServiceProcess.ObmerexToken token)
        {
            process.SetProcesStatus(0, "Запросы к сервису ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
            string error;
            SessionInfo si = new SessionInfo();
            List<string[]> rows = null;
            string[] columns = new string[] { "Идентификатор подразделения ЕГИС", "Код подразделения", "Наименование подразделения" };
            // Departments are listed for the branch's ObmerexMo clinic code, not for the LPU code
            // that GetLpus uses.
            string[] departments = GetDepartmentsRequest(obj.ObmerexMo.Value, token, si, out error);
            if (departments != null && departments.Length != 0 && error == null)
            {
                process.SetProcesStatus(THREADS_COUNT, "Получение списка подразделений ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
                int current = 0;
                foreach (string department in departments)
                {
                    current++;
                    process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(current * 90 / departments.Length), 0, MidpointRounding.AwayFromZero),
                        string.Format("Получение списка подразделений ЕГИС: {0} (всего {1} записей) ", current, departments.Length));
                    PeltaNo.DepartmentService.getDepartmentResponse depResponse = GetDepRequest(department, token, si, out error);
                    if (depResponse != null && depResponse.department != null && error == null)
                    {
                        if (rows == null)
                            rows = new List<string[]>(departments.Length);
                        rows.Add(new string[] { department, depResponse.department.code, depResponse.department.name });
                    }
                }
            }
            if (!string.IsNullOrEmpty(error))
            {
                processOutput[process] = null;
                processOutput["error"] = "Произошла ошибка на стороне сервера ЕГИС " + error;
                return;
            }
            processOutput[process] = new object[] { columns, rows };
        }

        /// <summary>
        /// Returns null and sets error instead of throwing, like GetPlacesRequest.
        /// </summary>
        private string[] GetDepartmentsRequest(string mo, OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error)
        {
            string method = "GetDepartmentsRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                PeltaNo.DepartmentService.SOAPServicePortTypeClient client = new PeltaNo.DepartmentService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                PeltaNo.DepartmentService.getDepartmentsRequest req = new PeltaNo.DepartmentService.getDepartmentsRequest();
                req.clinic = mo;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                string[] resp = client.getDepartments(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                error = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns one department's details, or null with error set. The client is disposed by the
        /// using block.
        /// </summary>
        private PeltaNo.DepartmentService.getDepartmentResponse GetDepRequest(string dep, OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error)
        {
            string method = "GetDepartmentRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                using (PeltaNo.DepartmentService.SOAPServicePortTypeClient client = new PeltaNo.DepartmentService.SOAPServicePortTypeClient())
                {
                    client.ClientCredentials.UserName.UserName = token.User;
                    client.ClientCredentials.UserName.Password = token.Pass;
                    PeltaNo.DepartmentService.getDepartmentRequest req = new PeltaNo.DepartmentService.getDepartmentRequest();
                    req.departmentId = dep;
                    PeltaNo.DepartmentService.getDepartmentResponse resp = client.getDepartment(req);
                    string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                    AddLog(si, method, reqTime, DateTime.Now, dep, response, (int)LogLevel.Info);
                    return resp;
                }
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                error = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// Needs only one remote call, because the list already holds each service's id, code, name
        /// and short name. The list is filtered by the branch's clinic code and the post's service
        /// code.
        /// </summary>
        private void GetService(Process process, ProcessOutput processOutput, BRANCH branch, POST post, OBMEREXServiceProcess.ObmerexToken token)
        {
            process.SetProcesStatus(0, "Запросы к сервису ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
            string error;
            PeltaNo.ServicesService.servicesType[] services = GetServicesRequest(token, new SessionInfo(), out error, branch.ObmerexMo.Value, post.ObmerexServiceCode.Value, null);
            List<string[]> rows = null;
            string[] columns = new string[] { "ID услуги", "Код услуги", "Наименование услуги", "Короткое наименование услуги" };
            if (services != null && services.Length != 0 && error == null)
            {
                process.SetProcesStatus(THREADS_COUNT, "Получение списка услуг ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
                int current = 0;
                foreach (PeltaNo.ServicesService.servicesType service in services)
                {
                    current++;
                    if (rows == null)
                        rows = new List<string[]>(services.Length);
                    process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(current * 90 / services.Length), 0, MidpointRounding.AwayFromZero),
                        string.Format("Получение списка услуг ЕГИС: {0} (всего {1} записей) ", current, services.Length));
                    rows.Add(new string[] { service.id, service.code, service.name, service.shortName });
                }
            }
            // Here error comes only from the single list call. A successful empty list still gives
            // a table with null rows.
            if (!string.IsNullOrEmpty(error))
            {
                processOutput[process] = null;
                processOutput["error"] = "Произошла ошибка на стороне сервера ЕГИС " + error;
                return;
            }
            processOutput[process] = new object[] { columns, rows };
        }

        private PeltaNo.ServicesService.servicesType[] GetServicesRequest(OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error, string mo, string serviceCode, string serviceType)
        {
            string method = "GetServicesRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                ServiceSOAPServicePortTypeClient client = new ServiceSOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                PeltaNo.ServicesService.getServicesRequest req = new PeltaNo.ServicesService.getServicesRequest();
                req.clinic = mo;
                req.code = serviceCode;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                PeltaNo.ServicesService.servicesType[] resp = client.getServices(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                error = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// Lists the remote resources for the branch's clinic and department and the post's service
        /// id. It then fetches each one and keeps only those whose location has a non-empty source,
        /// as rows of id and name.
        /// </summary>
        private void GetResource(Process process, ProcessOutput processOutput, BRANCH branch, POST post, OBMEREXServiceProcess.ObmerexToken token)
        {
            process.SetProcesStatus(0, "Запросы к сервису ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
            string error;
            SessionInfo si = new SessionInfo();
            List<string[]> rows = null;
            string[] columns = new string[] { "Идентификатор ресурса", "Наименование ресурса" };
            string[] resources = GetResourcesRequest(token, si, out error, branch.ObmerexMo.Value, branch.ObmerexDepartment.Value, post.ObmerexServiceID.Value, null);
            if (resources != null && resources.Length != 0 && error == null)
            {
                process.SetProcesStatus(THREADS_COUNT, "Получение списка врачей ЕГИС. Это может занять несколько минут. Пожалуйста, подождите...");
                int current = 0;
                foreach (string resourceId in resources)
                {
                    current++;
                    process.SetProcesStatus(THREADS_COUNT + (int)Math.Round((decimal)(current * 90 / resources.Length), 0, MidpointRounding.AwayFromZero),
                        string.Format("Получение списка врачей ЕГИС: {0} (всего {1} записей) ", current, resources.Length));
                    // As in GetLpus, error is overwritten on each pass, so it ends up holding the
                    // last call's outcome.
                    PeltaNo.LocationService.getLocationResponse locationResponse = GetResourceIDRequest(token, si, out error, resourceId);
                    if (locationResponse != null && locationResponse.location != null && locationResponse.location.source != null &&
                        locationResponse.location.source.Length != 0 && error == null)
                    {
                        if (rows == null)
                            rows = new List<string[]>(resources.Length);
                        rows.Add(new string[] { resourceId, locationResponse.location.name });
                    }
                }
            }
            // An empty result is reported as an error here as well, even when every call
            // succeeded. In that case the appended error text is empty.
            if (rows == null || rows.Count == 0)
            {
                processOutput[process] = null;
                processOutput["error"] = "Произошла ошибка на стороне сервера ЕГИС " + error;
                return;
            }
            processOutput[process] = new object[] { columns, rows };
        }

        private string[] GetResourcesRequest(OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error, string mo, string department, string serviceId, string district)
        {
            string method = "GetResourcesRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                PeltaNo.LocationService.SOAPServicePortTypeClient client = new PeltaNo.LocationService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                PeltaNo.LocationService.getLocationsRequest req = new PeltaNo.LocationService.getLocationsRequest();
                req.clinic = mo;
                // The department code must be numeric. Any other text throws inside the try and
                // comes back as an error, with no remote call made.
                req.departmentId = int.Parse(department);
                req.service = serviceId;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                string[] resp = client.getLocations(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                return null;
            }
        }

        private PeltaNo.LocationService.getLocationResponse GetResourceIDRequest(OBMEREXServiceProcess.ObmerexToken token, SessionInfo si, out string error, string resourceId)
        {
            string method = "GetResourceIDRequest";
            DateTime reqTime = DateTime.Now;
            string request = null;
            error = null;
            try
            {
                PeltaNo.LocationService.SOAPServicePortTypeClient client = new PeltaNo.LocationService.SOAPServicePortTypeClient();
                client.ClientCredentials.UserName.UserName = token.User;
                client.ClientCredentials.UserName.Password = token.Pass;
                PeltaNo.LocationService.getLocationRequest req = new PeltaNo.LocationService.getLocationRequest();
                req.location = resourceId;
                request = Newtonsoft.Json.JsonConvert.SerializeObject(req, Newtonsoft.Json.Formatting.None);
                PeltaNo.LocationService.getLocationResponse resp = client.getLocation(req);
                string response = Newtonsoft.Json.JsonConvert.SerializeObject(resp, Newtonsoft.Json.Formatting.None);
                AddLog(si, method, reqTime, DateTime.Now, request, response, (int)LogLevel.Info);
                return resp;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                AddLog(si, method, reqTime, DateTime.Now, request, exc.ToString(), (int)LogLevel.Error);
                return null;
            }
        }

        /// <summary>
        /// Assigns a remote patient id to every patient that has no UniqueId. Missing credentials
        /// and other failures are traced and logged but not rethrown, so the calling process does
        /// not fail.
        /// </summary>
        private void CreateAllPatient()
        {
            DateTime start = DateTime.Now;

            try
            {
                int count = READ_COUNT;

                //логин и пароль УЧАСТНИКА
                string user = null;
                string pass = null;
                // The || chain stops at the first failure. Both settings must exist and both must
                // be non-empty.
                if (!LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationUser", out user) || !LocalConfiguration.LpuSettings.GetSettingsParameter("ObmerexIntegrationPassword", out pass) ||
                    string.IsNullOrEmpty(user) || string.IsNullOrEmpty(pass))
                {
                    throw new Exception("Не указаны настройки доступа ПГУ");
                }
                OBMEREXServiceProcess.ObmerexToken token = new OBMEREXServiceProcess.ObmerexToken(user, pass);

                // Stops when a batch returns fewer than READ_COUNT rows. A patient that fails to
                // get a UniqueId keeps matching the query, so the loop also stops after a batch in
                // which no patient received a UniqueId.
                while (count == READ_COUNT)
                {
                    Query query = new Query(PATIENT._Entity);
                    query.Top = (ushort)READ_COUNT;
                    query.TempTableMode = true;
                    PathsCollection pathCollectionAttributes = new PathsCollection();
                    pathCollectionAttributes.Add(PATIENT.siaLastName);
                    pathCollectionAttributes.Add(PATIENT.siaFirstName);
                    pathCollectionAttributes.Add(PATIENT.siaFatherName);
                    pathCollectionAttributes.Add(PATIENT.siaBirthday);
                    pathCollectionAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
                    query.ReturnAttributes = pathCollectionAttributes;
                    Criteria criteria = new Criteria();
                    // Comparing UniqueId to a null constant selects only patients without an id.
                    // Patients saved with an id in one batch therefore drop out of the next
                    // batch's query.
                    criteria.Add(new Criterion(PATIENT.siaUniqueId, new ConstOperand(null)));
                    query.Condition = criteria;
                    QueryResult qr = query.Run();
                    count = qr.Count;

                    // Each of the THREADS_COUNT events marks a free thread slot. They start
                    // signalled; the main loop resets a slot when it hands the slot to a thread,
                    // and that thread sets it again when it finishes.
                    ManualResetEvent[] resetEventArray = new ManualResetEvent[THREADS_COUNT];
                    for (int i = 0; i < resetEventArray.Length; i++)
                    {
                        resetEventArray[i] = new ManualResetEvent(true);
                    }
                    int index = 0, countThread = 0;
                    int[] savedCount = new int[1];
                    // Every worker adds its patient's save to this process. The saves run in one
                    // go after all the batch's threads have finished.
                    Process masterPrcess = new Process("BLANK_PROCESS"); //будем создавать пациентов

                    foreach (PATIENT item in qr)
                    {
                        index++;

                        // The first 10 patients take slots 0 to 9 in turn. From the 10th on, the
                        // loop waits after each start, and WaitAny returns the lowest signalled
                        // slot for the next patient. At most 10 threads therefore run at once.
                        ManualResetEvent resetEvent = resetEventArray[countThread];
                        resetEvent.Reset();

                        ThreadMethodData data = new ThreadMethodData();
                        data.patient = item;
                        data.date = DateTime.Today;
                        data.process = masterPrcess;
                        data.resetEvent = resetEvent;
                        data.index = string.Format("{0}\t{1}", index, countThread);
                        data.token = token;
                        data.savedCount = savedCount;

                        Thread thread = new Thread(ThreadMethod);
                        thread.Start(data);
                        if (index >= resetEventArray.Length)
                        {
                            countThread = WaitHandle.WaitAny(resetEventArray);
                        }
                        else
                        {
                            countThread = index;
                        }
                    }
                    // All events are signalled only when every started thread has reached its
                    // finally. The events are closed and the saves run only after that.
                    WaitHandle.WaitAll(resetEventArray);
                    foreach (ManualResetEvent ev in resetEventArray)
                        ev.Close();
                    masterPrcess.Run();
                    // A batch in which no thread obtained an id ends the run.
                    if (savedCount[0] == 0)
                        break;
                }
                AddLog(new SessionInfo(), "CreateAllPatient", start, DateTime.Now, "CreateAllPatient", null, (int)LogLevel.Info);

            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString(), "OBMEREXAllCreatePatientProcess", LogLevel.Error);
                AddLog(new SessionInfo(), "CreateAllPatient", start, DateTime.Now, "CreateAllPatient", e.ToString(), (int)LogLevel.Error);
            }
        }

        /// <summary>
        /// Serialises adding saves to the batch's shared process from the concurrent worker
        /// threads.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// Worker for one patient. The id found or created, null included, is written to the
        /// patient, and its save is queued under the lock. The shared counter grows only for
        /// non-null ids. All exceptions are swallowed, and finally sets the slot's event so that
        /// the main loop's waits always end.
        /// </summary>
        private void ThreadMethod(object treadMetodData)
        {
            ThreadMethodData data = (ThreadMethodData)treadMetodData;

            try
            {
                string uniqueId = SearchPatient(data);

                // A null id leaves UniqueId empty, so the patient matches the next batch's query
                // again.
                data.patient.UniqueId.Value = uniqueId;

                lock (lockObj)
                {
                    data.process.Add(SaveProcess.Create(data.patient));
                }
                if (uniqueId != null && data.savedCount != null)
                    Interlocked.Increment(ref data.savedCount[0]);
            }
            catch
            {
            }
            finally
            {
                if (data.resetEvent != null)
                {
                    data.resetEvent.Set();
                }
            }
        }

        /// <summary>
        /// Any failure returns null instead of throwing. Gender is sent as the text of the Sex
        /// code, not as the "1"/"2" mapping the search uses.
        /// </summary>
        private static string CreateIndividualRequest(ThreadMethodData data)
        {
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = data.token.User;
                client.ClientCredentials.UserName.Password = data.token.Pass;
                xIndividualShort request = new xIndividualShort();
                request.surname = data.patient.LastName.Value;
                request.name = data.patient.FirstName.Value;
                request.patrName = data.patient.FatherName.Value;
                request.birthDate = data.patient.Birthday.Value;
                request.gender = data.patient.Sex.Code.Value.ToString();
                return client.createIndividual(request);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null on any failure. A null individual id from a failed creation is passed
        /// through to the service as it is.
        /// </summary>
        private static string CreatePatientRequest(ThreadMethodData data, string patientID)
        {
            try
            {
                PeltaNo.PatientService.PatientInterchangeEndPointClient client = new PeltaNo.PatientService.PatientInterchangeEndPointClient();
                client.ClientCredentials.UserName.UserName = data.token.User;
                client.ClientCredentials.UserName.Password = data.token.Pass;
                PeltaNo.PatientService.savePatientRequest patientRequest = new PeltaNo.PatientService.savePatientRequest();
                patientRequest.patientId = patientID;
                patientRequest.patientData = new PeltaNo.PatientService.xPatient();
                return client.createPatient(patientRequest);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same search, create or fetch flow as the booking version, but the helpers
        /// here return null instead of throwing. The outer catch also turns any other exception,
        /// for example a card with no patient, into a null result.
        /// </summary>
        private static string SearchPatient(ThreadMethodData data)
        {
            string patientID = null;
            try
            {
                string[] ids = SearchIndividualRequest(data);

                if (ids == null || ids.Length == 0)
                {
                    string individualID = CreateIndividualRequest(data);
                    patientID = CreatePatientRequest(data, individualID);
                    return patientID;
                }
                PeltaNo.PatientSmartService.getPatientResult patientResult = SearchPatientRequest(data, ids[0]);
                if (patientResult == null || patientResult.error != null || patientResult.patientCard == null)
                {
                    patientID = CreatePatientRequest(data, ids[0]);
                    return patientID;
                }
                else
                {
                    patientID = patientResult.patientCard.patient.uid;
                }
            }
            catch
            {
            }

            return patientID;
        }

        /// <summary>
        /// Male is sent as "1" and every other sex as "2". Any failure returns null, which the
        /// caller treats as no match and answers by creating a new individual.
        /// </summary>
        private static string[] SearchIndividualRequest(ThreadMethodData data)
        {
            try
            {
                IndividualsEndPointClient client = new IndividualsEndPointClient();
                client.ClientCredentials.UserName.UserName = data.token.User;
                client.ClientCredentials.UserName.Password = data.token.Pass;
                xSearchOptions options = new xSearchOptions();
                options.surname = data.patient.LastName.Value;
                options.name = data.patient.FirstName.Value;
                if (!data.patient.FatherName.IsNull)
                    options.patrName = data.patient.FatherName.Value;
                options.birthDate = data.patient.Birthday.Value;
                options.gender = data.patient.Sex.EnumID.Value == ENUMS.GU_SEX.Male ? "1" : "2";
                return client.searchIndividual(options);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null on any failure. The caller treats that as a missing card and creates a
        /// patient for the individual.
        /// </summary>
        private static PeltaNo.PatientSmartService.getPatientResult SearchPatientRequest(ThreadMethodData data, string individID)
        {
            try
            {
                PeltaNo.PatientSmartService.PatientInterchangeEndPointClient client = new PeltaNo.PatientSmartService.PatientInterchangeEndPointClient();
                client.ClientCredentials.UserName.UserName = data.token.User;
                client.ClientCredentials.UserName.Password = data.token.Pass;
                return client.getPatient(individID);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes one log entity per remote call and inserts it at once, so the entry survives even
        /// when the caller throws later. Reading si.OrderNum here advances the session's counter.
        /// result carries a LogLevel value, the owner is fixed, and the current user is linked when
        /// one is available.
        /// </summary>
        private static void AddLog(SessionInfo si, string name, DateTime reqTime, DateTime resTime, string request, string response, int result)
        {
            ADAPTER_SERVICE_LOG log = (ADAPTER_SERVICE_LOG)BaseObject.GetInstance(ADAPTER_SERVICE_LOG._Entity, true);
            log.SessionID.Value = si.ID;
            log.OrderNum.Value = si.OrderNum;
            log.Name.Value = name;
            log.RequestTime.Value = reqTime;
            log.ResponseTime.Value = resTime;
            log.Result.Value = result;
            log.RequestData.Value = request;
            log.ResponseData.Value = response;
            log.LogOwner.Value = (int)ENUMS.AKUZ_LOG_OWNER.AkuzTerminalGateway;
            USERS user = ParametersHolder.GetCurrentUserSt() as USERS;

            if (user != null)
            {
                log.Users = user.GetTheSame(log.Apartment);
            }

            KernelInsertProcess.Create(log).Run();
        }

        private static string TimeSpanToString(TimeSpan ts)
        {
            // Days are dropped, so 1 day 2 h 5 min gives "02:05".
            return string.Format("{0:00}:{1:00}", ts.Hours, ts.Minutes);
        }

        /// <summary>
        /// Searches patient cards by last name, first name, birth date and optional middle name,
        /// without gender. The first card's uid is returned when the count is positive. Failures
        /// are only traced, and null is returned in that case too.
        /// </summary>
        internal static string SmartSearchPatientRequest(OBMEREXServiceProcess.ObmerexToken token, PATIENT patient)
        {
            try
            {
                using (PeltaNo.PatientSmartService.PatientInterchangeEndPointClient client = new PeltaNo.PatientSmartService.PatientInterchangeEndPointClient("PatientInterchangeEndPointPort"))
                {
                    //Credential
                    client.ClientCredentials.UserName.UserName = token.User;
                    client.ClientCredentials.UserName.Password = token.Pass;

                    //Search
                    PeltaNo.PatientSmartService.searchPatientRequest request = new PeltaNo.PatientSmartService.searchPatientRequest();
                    request.lastName = patient.LastName.Value;
                    request.firstName = patient.FirstName.Value;
                    if (!patient.FatherName.IsNull)
                        request.middleName = patient.FatherName.Value;
                    request.birthDate = patient.Birthday.Value;

                    //Response
                    PeltaNo.PatientSmartService.searchPatientResult response = client.searchPatient(request);
                    if (response.count > 0)
                    {
                        return response.patient[0].uid;
                    }
                }
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.Message, "SendReferralRequest", LogLevel.Error);
            }
            return null;
        }

        /// <summary>
        /// Sends a referral for the patient from one organization to another and returns the
        /// created referral's id. The null-conditional chain returns null when the reply or its
        /// inner object is missing. On failure all inputs are traced with the message, and null is
        /// returned.
        /// </summary>
        internal static string SendReferralRequest(OBMEREXServiceProcess.ObmerexToken token, string patientUid, DateTime refDate, string referralOrgId, string receivingOrgId)
        {
            try
            {
                using (ReferralsPortTypeClient client = new ReferralsPortTypeClient("ReferralsPortType"))
                {
                    //Credential
                    client.ClientCredentials.UserName.UserName = token.User;
                    client.ClientCredentials.UserName.Password = token.Pass;

                    //Send
                    sendReferralRequest request = new sendReferralRequest();
                    request.sendReferralRequest1 = new PeltaNo.ReferralService.referral();
                    request.sendReferralRequest1.patientUid = patientUid;
                    request.sendReferralRequest1.referralDate = refDate;
                    request.sendReferralRequest1.referralOrganizationId = referralOrgId;
                    request.sendReferralRequest1.receivingOrganizationId = receivingOrgId;

                    //Response
                    var response = client.sendReferral(request);
                    return response?.sendReferralResponse1?.id;
                }
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(
                    "Ошибка при выполнении запроса на создание направления с идентификатором пациента: " + patientUid +
                    ", датой: " + refDate.ToShortDateString() +
                    ", идентификатор МО отправиля: " + referralOrgId +
                    ", идентификатор МО получателя: " + receivingOrgId +
                    ". Ошибка: " + e.Message,
                    "SendReferralRequest",
                    LogLevel.Error);
                return null;
            }
        }

        #endregion
    }
}
