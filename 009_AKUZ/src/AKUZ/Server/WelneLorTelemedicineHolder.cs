/*
 * Forwards four processes to a REST service through one shared RestClient: logging in, fetching a
 * patient list, starting a TC and sending a conclusion for it. OnStart builds the client from the
 * authorizationURL parameter, and OnStop disposes it and clears the field, so while no client
 * exists every Prepare branch throws. Each branch copies process parameters into a small private
 * class, serializes it with Json.NET as a POST body, adds the access token as the Authorization
 * header (except for login), runs CheckError and puts the raw response text into processOutput
 * under the process. CheckError aborts the process with a message built from the transport error
 * and the HTTP status.
 */
using PriteTra.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using VCLib.Common;
using RestSharp;

namespace AKUZ.Server {
    class WelneLorTelemedicineHolder : HolderBase
    {
        /// <summary>
        /// Component key under which this holder is identified.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "WelneLorTelemedicineHolder");
        /// <summary>
        /// Null until OnStart succeeds and again after OnStop; every Prepare branch checks it
        /// before sending.
        /// </summary>
        private RestClient restClient;
        /// <summary>
        /// If authorizationURL is missing or empty, OnStart only writes a trace line and leaves
        /// restClient null; a client already present is kept rather than rebuilt.
        /// </summary>
        protected override void OnStart(Dictionary<String, Object> data)
        {
            
            base.OnStart(data);
            if (restClient == null)
            {
                var url = CI.GetParameterValue("authorizationURL");
                if (String.IsNullOrEmpty(url))
                {
                    TraceWrapper.WriteLine("WelneLorTelemedicineHolder: Отсутствует или пуст параметр холдера \"authorizationURL\"");
                    return;
                }
                var options = new RestClientOptions(url);
                restClient = new RestClient(options);
            }

        }
        /// <summary>
        /// The field is cleared after disposal so that the next OnStart builds a new client.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            restClient?.Dispose();
            restClient = null;
        }
        


        /// <summary>
        /// Adds the four process names without an object type, on top of the base keys.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();
            res.Add(new ProcessKey("WelneLorLogin"));
            res.Add(new ProcessKey("WelneLorGetPatientsList"));
            res.Add(new ProcessKey("WelneLorStartTC"));
            res.Add(new ProcessKey("WelneLorSendConclusionTC"));

            return res;
        }

        /// <summary>
        /// Process names not listed fall through with no output.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var name = process.Name;
            if (name == "WelneLorLogin")
            {
                if (restClient == null)
                {
                    throw new Exception("WelneLorTelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                }

                // Login posts the login and pass parameters to the client's base URL itself, since
                // the resource is empty.
                LoginSendObject sendObj = new LoginSendObject();
                sendObj.login = (string)process.GetParameter("login");
                sendObj.pass = (string)process.GetParameter("pass");
                var request = new RestRequest("", Method.Post);
                request.AddHeader("Content-Type", "application/json");
                var serializationObj = JsonConvert.SerializeObject(sendObj);
                // Passing the content type as the name with ParameterType.RequestBody sends the
                // JSON string as the raw request body.
                request.AddParameter("application/json", serializationObj, ParameterType.RequestBody, true);
                var restResponse = restClient.Execute(request);
                // The base URL is passed as the address for error messages because this request
                // has no resource of its own.
                CheckError(restResponse, process, restClient.Options.BaseUrl.ToString());
                processOutput[process] = restResponse.Content;
            }
            else if (name == "WelneLorGetPatientsList")
            {
                if (restClient == null)
                {
                    throw new Exception("WelneLorTelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                }
                // The resource comes from a holder parameter, while the token comes from the
                // process parameter accessToken; the other branches read AccessToken with a
                // capital A.
                string URL = GetParameterValue("GetPatientsListURL");

                string AccessToken = (string)process.GetParameter("accessToken");
                var request = new RestRequest(URL, Method.Post);
                request.AddHeader("Authorization", AccessToken);
                request.AddHeader("Content-Type", "application/json");


                GetPatientsSendObject sendObj = new GetPatientsSendObject();
                // Dates are sent as day.month.year strings, e.g. the 5th of March becomes "05.03."
                // followed by the four-digit year; a missing parameter throws when it is unboxed
                // to DateTime.
                sendObj.DtBegin = ((DateTime)process.GetParameter("DtBegin"))
                    .ToString("dd.MM.yyyy");
                sendObj.DtEnd = ((DateTime)process.GetParameter("DtEnd"))
                    .ToString("dd.MM.yyyy");
                // Unboxing needs a boxed int exactly, so a long or a string parameter throws
                // InvalidCastException.
                sendObj.IdStatusTK = (int)process.GetParameter("IdStatusTK");
                sendObj.CodeMO = (string)process.GetParameter("CodeMO");
                var serializationObj = JsonConvert.SerializeObject(sendObj);
                request.AddParameter("application/json", serializationObj, ParameterType.RequestBody, true);
                var restResponse = restClient.Execute(request);
                CheckError(restResponse, process, URL);
                processOutput[process] = restResponse.Content;
            }
            else if (name == "WelneLorStartTC")
            {
                if (restClient == null)
                {
                    throw new Exception("WelneLorTelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                }
                // GuidTk is appended straight after the StartTCURL value with no separator, so
                // that parameter must already end the way the service expects before the id.
                string URL = string.Format("{0}{1}",
                      GetParameterValue("StartTCURL"),
                      process.GetParameter("GuidTk"));

                string AccessToken = (string)process.GetParameter("AccessToken");
                var request = new RestRequest(URL, Method.Post);
                request.AddHeader("Authorization", AccessToken);
                request.AddHeader("Content-Type", "application/json");


                // The IdDoctor parameter goes into the DoctorSnils field; the JSON keys are the
                // property names as written (CodeMo here, CodeMO in other bodies), because no
                // attributes rename them.
                GetPatientSendObject sendObj = new GetPatientSendObject();
                sendObj.DoctorSnils = (string)process.GetParameter("IdDoctor");
                sendObj.CodeMo = (string)process.GetParameter("CodeMO");

            var serializationObj = JsonConvert.SerializeObject(sendObj);
                request.AddParameter("application/json", serializationObj, ParameterType.RequestBody, true);
                var restResponse = restClient.Execute(request);
                CheckError(restResponse, process, URL);
                processOutput[process] = restResponse.Content;
            }
            else if (name == "WelneLorSendConclusionTC")
            {
                if (restClient == null)
                {
                    throw new Exception("WelneLorTelemedicineHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                }
                // Built the same way as the start URL, with GuidTk appended to the
                // SendConclusionURL value.
                string URL = string.Format("{0}{1}",
                      GetParameterValue("SendConclusionURL"),
                      process.GetParameter("GuidTk"));

                string AccessToken = (string)process.GetParameter("AccessToken");
                var request = new RestRequest(URL, Method.Post);
                request.AddHeader("Authorization", AccessToken);
                request.AddHeader("Content-Type", "application/json");

                ConclusiponSendObject sendObj = new ConclusiponSendObject();
                // Optional text fields fall back to an empty string, so the JSON carries "" rather
                // than null for them.
                sendObj.Anamnez = process.GetParameter("Anamnez") != null ? (string)process.GetParameter("Anamnez") : "";
                sendObj.CodeMO = (string)process.GetParameter("CodeMO");
                sendObj.Comment = process.GetParameter("Comment") != null ? (string)process.GetParameter("Comment") : "";
                sendObj.Complaint = process.GetParameter("Complaint") != null ? (string)process.GetParameter("Complaint") : "";
                // ToString accepts either a numeric or a string parameter, but a null parameter
                // throws here.
                sendObj.IdDoctor = process.GetParameter("IdDoctor").ToString();
                // IdReason is filled only when IdStatus is 4; for other statuses it stays null,
                // and Json.NET's default settings write it as null.
                if ((int)process.GetParameter("IdStatus") == 4)
                {
                    sendObj.IdReason = process.GetParameter("IdReason") != null ? process.GetParameter("IdReason").ToString() : "";
                }
                sendObj.IdStatus = process.GetParameter("IdStatus").ToString();
                sendObj.IdTypeTK = process.GetParameter("IdTypeTk").ToString(); 
                // Only the date part is kept, formatted as day.month.year like the other dates.
                sendObj.DtTK = ((DateTime)process.GetParameter("DateTK")).Date.ToString("dd.MM.yyyy");
                sendObj.Recommendation = process.GetParameter("Recommendation") != null ? (string)process.GetParameter("Recommendation"): "";

                var serializationObj = JsonConvert.SerializeObject(sendObj);
                request.AddParameter("application/json", serializationObj, ParameterType.RequestBody, true);
                var restResponse = restClient.Execute(request);
                CheckError(restResponse, process, URL);
                processOutput[process] = restResponse.Content;
            }

        }

        /// <summary>
        /// A message is built only when ResponseStatus is Error. In that case the exception text is
        /// preferred over ErrorMessage, and the switch then wraps it according to the status code.
        /// When ResponseStatus is anything else, Error stays empty and the process is not aborted,
        /// whatever the HTTP status.
        /// </summary>
        private void CheckError(RestResponse restResponse, Process process, string adr)
        {
            if (restResponse == null)
            {
                TraceWrapper.WriteLine("Ошибка авторизации!");
                process.Abort("Ответ из вернулся пустой. Обратитесь к администратору!");
            }
            string Error = String.Empty;
            if (restResponse.ResponseStatus == ResponseStatus.Error)
            {
                if (restResponse.ErrorException != null)
                {
                    Error = restResponse.ErrorException.Message;
                }
                else
                {
                    Error = restResponse.ErrorMessage;
                }

                switch (restResponse.StatusCode)
                {
                    // OK and NoContent keep the raw transport error text unchanged, and it is
                    // still reported below if it is not empty.
                    case HttpStatusCode.OK:
                    {
                        break;
                    }
                    case HttpStatusCode.NoContent:
                    {
                        break;
                    }
                    case HttpStatusCode.MovedPermanently:
                    case HttpStatusCode.TemporaryRedirect:
                    {
                        Error = $"Ошибка получения/отправки сообщений: {Error}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
                        break;
                    }
                    case HttpStatusCode.BadRequest:
                    {
                        Error = $"Ошибка получения/отправки сообщений: {Error}. Статус: Ошибка при выполнении операции";
                        break;
                    }
                    case HttpStatusCode.Unauthorized:
                    {
                        Error = $"Ошибка получения/отправки сообщений: {Error}. Статус: Требуется авторизация";
                        break;
                    }
                    case HttpStatusCode.Forbidden:
                    {
                        Error = $"Ошибка получения/отправки сообщений: Недостаточно прав для осуществления операции.{Error}";
                        break;
                    }
                    case HttpStatusCode.RequestTimeout:
                    {
                        Error = $"Ошибка получения/отправки сообщений: Превышено максимальное время обработки запроса.{Error}";
                        break;
                    }
                    case HttpStatusCode.NotFound:
                    {
                        // NotFound replaces the underlying message entirely instead of including
                        // it.
                        Error = "Ошибка получения/отправки сообщений: Запись не найдена";
                        break;
                    }
                    default:
                    {
                        // Any other status puts the status code name in front of the underlying
                        // message.
                        Error = $"Неизвестная ошибка получения/отправки сообщений: {restResponse.StatusCode.ToString()}. {Error}";
                        break;
                    }

                }
            }
            if (!String.IsNullOrEmpty(Error))
            {
                // For example, an error "X" for address "A" becomes "Ошибка:X. Запрос:A", which is
                // traced and then passed to Abort.
                Error = $"Ошибка:{Error}. Запрос:{adr}";
                TraceWrapper.WriteLine(Error);
                process.Abort(Error);
            }

        }


        #region Структуры для сериализации


        /// <summary>
        /// Lowercase property names give the lowercase JSON keys login and pass.
        /// </summary>
        private class LoginSendObject
        {
            public string login { get; set; }
            public string pass { get; set; }
        }


        /// <summary>
        /// Filter for the patient list: two date strings, a status id and an organisation code.
        /// </summary>
        private class GetPatientsSendObject
        {
            public String DtBegin { get; set; }
            public String DtEnd { get; set; }
            public int IdStatusTK { get; set; }
            public String CodeMO { get; set; }
        }
        private class GetPatientSendObject
        {
            public String DoctorSnils { get; set; }
            public String CodeMo { get; set; }
        }

        /// <summary>
        /// Every field is a string, so numeric ids are converted with ToString before
        /// serialization.
        /// </summary>
        private class ConclusiponSendObject
        {
            public String Complaint { get; set; }
            public String Anamnez { get; set; }
            public String Recommendation { get; set; }
            public String Comment { get; set; }
            public String IdTypeTK { get; set; }
            public String IdStatus { get; set; }
            public String IdReason { get; set; }
            public String IdDoctor { get; set; }
            public String CodeMO { get; set; }
            public String DtTK { get; set; }
        }

        #endregion Структуры для сериализации
    }
}
