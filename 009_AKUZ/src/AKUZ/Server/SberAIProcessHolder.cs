/*
 * Forwards two kinds of diagnosis requests to an external service whose base address comes from
 * the LPU setting SberAiUrl. Prepare picks the branch by process name. GetDiagnosis posts a user
 * id and symptoms to /api/calls, and SendDiagnosis posts a call id with a code and diagnosis text
 * to /api/results. Each branch serializes a small nested class to JSON, sends it with a new
 * RestClient, passes the response to CheckError and stores the raw response body as the process
 * output.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    internal partial class SberAIProcessHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey(nameof(AKUZ), nameof(SberAIProcessHolder));

        /// <summary>
        /// Extends the base list rather than replacing it, so any process keys the base class
        /// registers stay available alongside the two added here.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();

            list.Add(new ProcessKey(nameof(SberAIProcessHolder.GetDiagnosis), null));
            list.Add(new ProcessKey(nameof(SberAIProcessHolder.SendDiagnosis), null));

            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processKey = process.Name;

            switch (processKey)
            {
                #region GetDiagnosis
                case nameof(GetDiagnosis):
                    // With no SberAiUrl configured the branch returns early, so nothing is sent
                    // and no output is set for the process.
                    if (!LocalConfiguration.LpuSettings.GetSettingsParameter("SberAiUrl", out string url))
                        return;

                    var adr = $"{url}/api/calls";
                    // Parameters are cast directly to string, so a parameter holding a value of
                    // another type makes the cast throw.
                    string userId = (string)process.GetParameter("user_id");
                    string symptoms = (string)process.GetParameter("symptoms");
                    var client = new RestClient(adr);
                    // The full URL is already the client's base address, so the request's resource
                    // part is empty.
                    var request = new RestRequest(string.Empty, Method.Post);

                    request.AddHeader("Content-Type", "application/json");

                    var clientMessage = JsonConvert.SerializeObject(new SendObject { user_id = userId, symptoms = symptoms });
                    request.AddParameter("application/json", clientMessage, ParameterType.RequestBody);

                    RestResponse restResponse;
                    // The client is disposed right after its single call and is not reused between
                    // processes.
                    using (client)
                        restResponse = client.Execute(request);
                    CheckError(restResponse, process, adr);

                    // The body is passed on unparsed, so callers receive the service's JSON as a
                    // string.
                    processOutput[process] = restResponse.Content;
                    break;
                #endregion
                #region SendDiagnosis
                case nameof(SendDiagnosis):
                    if (!LocalConfiguration.LpuSettings.GetSettingsParameter("SberAiUrl", out string url2))
                        return;

                    var adr2 = $"{url2}/api/results";
                    string callId = (string)process.GetParameter("call_id");
                    string mkb = (string)process.GetParameter("mkb");
                    string diagnosis = (string)process.GetParameter("diagnosis");
                    var client2 = new RestClient(adr2);
                    var request2 = new RestRequest(string.Empty, Method.Post);

                    request2.AddHeader("Content-Type", "application/json");

                    // diag is a two-element list in a fixed order: the mkb code first, then the
                    // diagnosis text.
                    var clientMessage2 = JsonConvert.SerializeObject(new SendSelectDiagnosis {  call_id = callId, diag = new List<string>{ mkb, diagnosis } });
                    request2.AddParameter("application/json", clientMessage2, ParameterType.RequestBody);

                    RestResponse restResponse2;
                    using (client2)
                        restResponse2 = client2.Execute(request2);
                    CheckError(restResponse2, process, adr2);

                    processOutput[process] = restResponse2.Content;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Turns a failed response into a trace line and a process abort. A message is built only
        /// when ResponseStatus is Error. It starts from the exception text if there is one,
        /// otherwise from ErrorMessage, and the status code switch then wraps it in a description.
        /// </summary>
        private void CheckError(RestResponse restResponse, Process process, string adr)
        {
            if (restResponse == null)
            {
                TraceWrapper.WriteLine($"Ошибка получения списка диагнозов!");
                process.Abort("Ответ из вернулся пустой. Обратитесь к администратору!");
            }

            var errorMessage = string.Empty;
            if (restResponse.ResponseStatus == ResponseStatus.Error)
            {
                if (restResponse.ErrorException != null)
                    errorMessage = restResponse.ErrorException.Message;
                else
                    errorMessage = restResponse.ErrorMessage;
                switch (restResponse.StatusCode)
                {
                    // OK and NoContent leave the starting message unchanged, so a non-empty one is
                    // still reported below.
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NoContent:
                        break;
                    case HttpStatusCode.MovedPermanently:
                    case HttpStatusCode.TemporaryRedirect:
                        errorMessage = $"Ошибка получения/отправки сообщений: {errorMessage}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
                        break;
                    case HttpStatusCode.BadRequest:
                        errorMessage = $"Ошибка получения/отправки сообщений: {errorMessage}. Статус: Ошибка при выполнении операции";
                        break;
                    case HttpStatusCode.Unauthorized:
                        errorMessage = $"Ошибка получения/отправки сообщений: {errorMessage}. Статус: Требуется авторизация";
                        break;
                    case HttpStatusCode.Forbidden:
                        errorMessage = $"Ошибка получения/отправки сообщений: Недостаточно прав для осуществления операции.{errorMessage}";
                        break;
                    case HttpStatusCode.RequestTimeout:
                        errorMessage = $"Ошибка получения/отправки сообщений: Превышено максимальное время обработки запроса.{errorMessage}";
                        break;
                    case HttpStatusCode.NotFound:
                        errorMessage = "Ошибка получения/отправки сообщений: Запись не найдена";
                        break;
                    // Any status not listed above is reported by the enum name of the code,
                    // followed by the starting message.
                    default:
                        errorMessage = $"Неизвестная ошибка получения/отправки сообщений: {restResponse.StatusCode.ToString()}. {errorMessage}";
                        break;
                }
            }

            // Проверка
            if (!string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = $"Ошибка:{errorMessage}. Запрос:{adr}";
                TraceWrapper.WriteLine(errorMessage);
                process.Abort(errorMessage);
            }
        }


        /// <summary>
        /// The properties are named in lower case with underscores because Newtonsoft writes
        /// property names unchanged as the JSON keys user_id and symptoms.
        /// </summary>
        class SendObject
        {
            public string user_id { get; set; }
            public string symptoms { get; set; }
        }

        /// <summary>
        /// Serialized with the keys call_id and diag for the results endpoint, with diag written as
        /// a JSON array.
        /// </summary>
        class SendSelectDiagnosis
        {
            public string call_id { get; set; }
            public List<string> diag { get; set; }
        }
    }
}
