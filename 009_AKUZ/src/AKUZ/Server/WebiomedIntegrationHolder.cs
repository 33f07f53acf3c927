/*
 * Fetches a result URL for a patient identified by SNILS from a REST service that needs a bearer
 * token. OnStart builds two clients, one for the login address and one for the data address, and
 * OnStop disposes both. Prepare handles only GetResPatEstimate: it logs in when no token is held,
 * calls the result endpoint, and on 401 clears the token and loops back to log in again. The
 * output is the URL on 200, true on any other status and false on any exception.
 */
using System;
using VCLib.Common;
using RestSharp;
using PriteTra.Common;
using System.Net;
using Newtonsoft.Json;
using System.Collections.Generic;
using VCLib.Exceptions;
using PriteTra.Common.UI;

namespace AKUZ.Server
{
    public class WebiomedIntegrationHolder : VCLib.Common.HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "WebiomedIntegrationHolder");
        
        public const string GetResPatEstimate = "GetResPatEstimate";
        public const string WebiomedAddressParamName = "WebiomedAddressParamName";
        public const string WebiomedAuthAddressParamName = "WebiomedAuthAddressParamName";
        public const string LogParamName = "LogParamName";
        public const string SnilsProcessParam = "SnilsProcessParam";
        public const string UsernameParamName = "Username";
        public const string PasswordParamName = "Password";
        private RestClient restClientAuth;
        private RestClient restClient;
        /// <summary>
        /// Static, so the token is shared by every instance and survives OnStop; it is
        /// attached to the result request as a bearer token.
        /// </summary>
        private static string jwt = null;

        /// <summary>
        /// JsonConvert keeps the lower-case property names, giving the body
        /// {"username":...,"password":...}.
        /// </summary>
        private class LoginObject
        {
            public string username { get; set; }
            public string password { get; set; }
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = new List<ProcessKey>();
            keys.AddRange(base.GetProcessKeys());
            keys.Add(new ProcessKey(GetResPatEstimate));
           
            return keys;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            
            // A missing login address is only logged and does not stop the data client from being
            // built; Prepare still refuses to run unless both clients exist.
            if (restClientAuth == null)
            {
                string address = this.CI.GetParameterValue(WebiomedAuthAddressParamName);
                if (string.IsNullOrEmpty(address))
                    TraceWrapper.WriteLine("WebiomedIntegrationHolder: Отсутствует или пуст параметр холдера \"WebiomedAuthAddressParamName\"");
                else
                {
                    RestClientOptions options = new RestClientOptions(address);
                    restClientAuth = new RestClient(options);
                }
            }

            if (restClient == null)
            {
                string address = this.CI.GetParameterValue(WebiomedAddressParamName);
                if (string.IsNullOrEmpty(address))
                {
                    TraceWrapper.WriteLine("WebiomedIntegrationHolder: Отсутствует или пуст параметр холдера \"WebiomedAddressParamName\"");
                    return;
                }
                RestClientOptions options = new RestClientOptions(address);
                restClient = new RestSharp.RestClient(options);
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            this.restClientAuth?.Dispose();
            this.restClientAuth = null;

            this.restClient?.Dispose();
            this.restClient = null;
        }

        private void WriteToLog(RestRequest req, RestResponse response)
        {
            TraceWrapper.WriteLine("Логирование запроса к Webiomed:");

            foreach (Parameter param in req.Parameters)
            {
                // The request body holds the login and password and the Authorization header the
                // token, so both are left out of the log.
                if (param.Type == ParameterType.RequestBody || param.Name == "Authorization")
                    continue;

                TraceWrapper.WriteLine(param.ToString());
            }
            TraceWrapper.WriteLine("Логирование ответа от Webiomed:");
            if (response.Headers != null)
            {
                foreach (HeaderParameter hp in response.Headers)
                {
                    TraceWrapper.WriteLine(hp.ToString());
                }
            }
            if (response.Content != null)
            {
                TraceWrapper.WriteLine(response.Content);
            }
        }
        
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == GetResPatEstimate)
            {
                bool log = this.GetParameterValueBool(LogParamName);
                try
                {
                    if (this.restClient == null || this.restClientAuth == null) throw new Exception("WebiomedIntegrationHolder - Не удалось создать подключение к сервису(См. лог сервера)!");

                    // Each pass returns the URL, breaks after a non-401 failure, or continues
                    // after a 401 with the token cleared; a failed login throws and leaves the
                    // loop through the catch.
                    do
                    {
                        // One successful login serves every instance until some call gets a 401.
                        if (jwt == null)
                        {
                            LoginObject loginObj = new LoginObject();
                            loginObj.username = this.GetParameterValue(UsernameParamName);
                            loginObj.password = this.GetParameterValue(PasswordParamName);

                            // An empty resource posts to the auth client's base address itself.
                            RestRequest request = new RestRequest(string.Empty, Method.Post);
                            request.AddHeader("Content-Type", "application/json");

                            var requestBody = JsonConvert.SerializeObject(loginObj);
                            request.AddParameter("application/json", requestBody, ParameterType.RequestBody);

                            var response = this.restClientAuth.Execute(request);
                            if (response.StatusCode != HttpStatusCode.OK)
                            {
                                // Logged even when LogParamName is off; WriteToLog leaves out the
                                // body with the credentials.
                                WriteToLog(request, response);
                                throw new ClientInformationException("Ошибка авторизации!", "Ошибка выполнения операции", MessageBoxIcon.Error, null, null);
                            }
                            
                            jwt = VCLib.SDProcessing.DataObject.GetFromJson(response.Content).GetString("token");
                        }

                        string snils = process.GetParameterValue(SnilsProcessParam) as string;
                        string response_type = "url";
                        // Spaces and dashes are stripped, so "111-222-333 44" becomes the query
                        // snils=11122233344&result_type=url.
                        RestRequest request1 = new RestRequest("/api/result?snils=" + snils.Replace(" ", "").Replace("-", "")+ "&result_type=" + response_type, Method.Get);
                        request1.AddHeader("Authorization", "Bearer " + jwt);
                        var response1 = this.restClient.Execute(request1);

                        if (response1.StatusCode == HttpStatusCode.OK)
                        {
                            VCLib.SDProcessing.DataObject dataObj = VCLib.SDProcessing.DataObject.GetFromJson(response1.Content);
                            processOutput[process] = dataObj.GetString("url");
                            return;
                        }
                        
                        // The stored token was rejected; clearing it makes the next pass log in
                        // again, and continue in a do-while jumps to the always-true condition, so
                        // the loop restarts.
                        if (response1.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            jwt = null;
                            continue;
                        }
                        
                        if (log)
                            WriteToLog(request1, response1);
                        
                        // Any other status, such as 403 or 500, writes true rather than false.
                        processOutput[process] = true;

                        break;
                    } while (true);
                }
                catch (Exception ex)
                {
                    if (log)
                        TraceWrapper.WriteLine(ex.ToString());

                    // Reached on a failed login, a missing SNILS that makes Replace throw on null,
                    // or a missing client.
                    processOutput[process] = false;
                    return;
                }
            }
        }
    }
}
