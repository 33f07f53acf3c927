/*
 * Authenticates against a remote web service over REST. OnStart builds one RestClient from holder
 * parameters, optionally routed through a proxy with network credentials, and OnStop disposes it.
 * Prepare handles the IAS6S2AuthProcessName process: it posts a JSON login body, and on success
 * returns the token and the login URL. Failures are reported under an "error" output key instead
 * of being thrown. The client is shared by every Prepare call between start and stop.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using VCLib.Common;
using VCLib.Server;
using PriteTra.Common;
using System.Security;
using AKUZ.MessageObjects;
using Newtonsoft.Json;

namespace PELVETEC.Server
{
    /// <summary>
    /// Холдер для связи с сервисом ИАС Онкология
    /// </summary>
    class IAS6S2WebWorkspaceHolder : HolderBase
    {
        static private System.Diagnostics.BooleanSwitch IAS6S2WebWorkspaceHolderLog = BooleanSwitchHolder.Create("IAS6S2WebWorkspaceHolderLog", "Лог запросов в ИАС Онкология", null, null);
        static public readonly ComponentKey Key = new ComponentKey("PELVETEC", "IAS6S2WebWorkspaceHolder");
        /// <summary>
        /// Null until OnStart succeeds, and set back to null by OnStop. Prepare reports an error
        /// while it is null.
        /// </summary>
        private RestClient restClient;
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            if (restClient == null)
            {
                // A missing or empty URL parameter is logged and leaves the client null, so every
                // later authentication request returns an error.
                string ias6S2Url = CI.GetParameterValue("IAS6S2UrlAddress");
                if (string.IsNullOrEmpty(ias6S2Url))
                {
                    TraceWrapper.WriteLine("IAS6S2WebWorkspaceHolder: Отсутствует или пуст параметр холдера \"IAS6S2UrlAddress\"");
                    return;
                }
                
                // MaxTimeout is in milliseconds, so requests give up after ten seconds.
                var options = new RestClientOptions(ias6S2Url)
                {
                    MaxTimeout = 10000
                };

                if (GetParameterValueBool("UseProxy"))
                {
                    string username = GetParameterValue("Username");
                    string domain = GetParameterValue("Domain");
                    string slecureString = GetParameterValue("SecureString");
                    string proxyServer = GetParameterValue("ProxyServer");
                    SecureString secureString = null;
                    // The password text is copied one character at a time into a SecureString. If
                    // the parameter is null, the credential gets a null secure string.
                    if (slecureString != null)
                    {
                        secureString = new SecureString();
                        foreach (char ch in slecureString)
                        {
                            secureString.AppendChar(ch);
                        }
                    }
                    options.Proxy = new WebProxy(proxyServer)
                    {
                        Credentials = new NetworkCredential(username, secureString, domain)
                    };
                }

                // The client is created only when none exists, so a repeated OnStart keeps the
                // existing client.
                restClient = new RestClient(options);
            }            
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Disposing and clearing the client lets a later OnStart build a fresh one with
            // current parameters.
            restClient?.Dispose();
            restClient = null;
        }
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("IAS6S2AuthProcessName", null));
            return list;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "IAS6S2AuthProcessName")
            {
                try
                {
                    if (restClient == null)
                    {
                        throw new System.Exception($"IAS6S2WebWorkspaceHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                    }
                    StringBuilder sbPayload = new StringBuilder();

                    sbPayload.Append("{");
                    var username = (string)process.GetParameterValue("username");
                    // JsonConvert.ToString yields a quoted, escaped JSON string, so quotes or
                    // backslashes in the credentials cannot break the payload.
                    sbPayload.Append("\"username\":" + JsonConvert.ToString(username));
                    sbPayload.Append(",");                    
                    username = (string)process.GetParameterValue("password");
                    sbPayload.Append("\"password\":" + JsonConvert.ToString(username));
                    sbPayload.Append("}");
                    
                    var payload = sbPayload.ToString();
                    
                    var restRequest = new RestRequest("/api/auth/login", Method.Post);
                    restRequest.AddHeader("Content-Type", "application/json");
                    restRequest.AddHeader("charset", "utf-8");
                    // Sends the hand-built JSON as the raw request body.
                    restRequest.AddParameter("application/json", payload, ParameterType.RequestBody);

                    var response = restClient.Execute(restRequest);                   

                    // The body is deserialised only for an OK status; other statuses are
                    // reported below with their error message.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var obj = JsonConvert.DeserializeObject<IAS6S2Response>(response.Content);
                        processOutput[process] = obj.token;
                        // Also returns the full login address, built from the client's base URL.
                        processOutput["url"] = restClient.Options.BaseUrl.ToString() + "/api/auth/login";
                    }
                    else
                    {
                        // A status code of 0 means no HTTP response was received, so it is
                        // reported as a connection error instead of a status name.
                        processOutput["error"] = $"Статус: {(((int)response.StatusCode == 0) ? "ConnectionError" : response.StatusCode.ToString())}\r\n{response.ErrorMessage}";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including a missing client or an unreadable response body, is
                    // turned into an "error" output.
                    processOutput["error"] = $"Ошибка при обращении к сервису: {ex.ToString()}";
                }
            }
            // The base Prepare runs for every process, including after authentication.
            base.Prepare(process, processOutput);
        }
    }
}
