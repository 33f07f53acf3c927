/*
 * Asks a REST service for a URL for a patient identified by SNILS. OnStart builds one RestClient
 * from the holder's TehLabAddressParamName setting, and OnStop disposes it, so a restart builds it
 * again. Prepare serves only OpenAmbCardProcessName and writes one of three results: the URL
 * string on HTTP 200, true on any other status, or false when anything throws.
 */
using System;
using VCLib.Common;
using RestSharp;
using PriteTra.Common;
using System.Net;

namespace AKUZ.Server
{
    public class TehLabIntegrationHolder : VCLib.Common.HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "TehLabIntegrationHolder");

        public const string OpenAmbCardProcessName = "OpenAmbCardProcessName";
        public const string TehLabAddressParamName = "TehLabAddressParamName";
        public const string LogParamName = "LogParamName";
        public const string SnilsProcessParam = "SnilsProcessParam";
        private RestClient restClient;

        protected override void OnStart(System.Collections.Generic.Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Built only when absent, so a second OnStart without OnStop keeps the existing
            // client.
            if (restClient == null)
            {
                string address = this.CI.GetParameterValue(TehLabAddressParamName);
                if (string.IsNullOrEmpty(address))
                {
                    TraceWrapper.WriteLine("TehLabIntegrationHolder: Отсутствует или пуст параметр холдера \"TehLabAddressParamName\"");
                    // With no address the client stays null; Prepare then throws inside its try
                    // and reports false instead of startup failing.
                    return;
                }
                RestClientOptions options = new RestClientOptions(address);
                restClient = new RestSharp.RestClient(options);
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            this.restClient?.Dispose();
            this.restClient = null;
        }

        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            System.Collections.Generic.List<ProcessKey> keys = new System.Collections.Generic.List<ProcessKey>();
            keys.AddRange(base.GetProcessKeys());
            keys.Add(new ProcessKey(OpenAmbCardProcessName));

            return keys;
        }

        private void WriteToLog(RestRequest req, RestResponse response)
        {
            TraceWrapper.WriteLine("Логирование запроса к техЛабу:");

            // Called only when LogParamName is on and the status was not 200.
            foreach (Parameter param in req.Parameters)
            {
                TraceWrapper.WriteLine(param.ToString());
            }
            TraceWrapper.WriteLine("Логирование ответа от техЛаба:");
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
            if (process.Name == OpenAmbCardProcessName)
            {
                bool log = this.GetParameterValueBool(LogParamName);
                try
                {
                    if (this.restClient == null)  throw new Exception("TehLabIntegrationHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                    // A missing SNILS makes Replace throw on null, and the catch turns that into
                    // false.
                    string snils = process.GetParameterValue(SnilsProcessParam) as string;   
                    VCLib.SDProcessing.DataObject request = VCLib.SDProcessing.DataObject.GetNewInstance("snils");
                    // Dashes and spaces are stripped, so "111-222-333 44" is sent as idPat
                    // "11122233344" in the JSON body.
                    request.SetString("idPat", snils.Replace("-","").Replace(" ",""));

                    RestRequest req = new RestRequest("/api/oncopassport/check-patient/api/patient/getcard", Method.Post);
                    req.AddHeader("Content-Type", "application/json");

                    var requestBody = request.SerializeToJson(false);
                    req.AddParameter("application/json", requestBody, ParameterType.RequestBody);

                    var response = this.restClient.Execute(req);
                    // Only 200 counts as success; any other status, such as 404 or 500, writes
                    // true, which differs from the false written when an exception is thrown.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        VCLib.SDProcessing.DataObject  dataObj = VCLib.SDProcessing.DataObject.GetFromJson(response.Content);
                        processOutput[process] = dataObj.GetString("url");
                    }
                    else
                    {
                        if (log)
                        {
                            this.WriteToLog(req, response);
                        }
                        processOutput[process] = true;
                    }
                }
                catch (Exception ex)
                {
                    // With logging off the exception is dropped without a trace entry.
                    if(log)
                        TraceWrapper.WriteLine(ex.ToString());
                    processOutput[process] = false;
                    return;
                }
            }
        }
    }
}
