// Added: written from its caller ImportPatientPolisysProcessHolder (GetAttachmentPolicyREST), which makes it with the
// host of its parameter RestPolicyServiceUriParam and asks it as it asks the WCF client of IImportAttachmentPolicyService.
// The path of the operation under the host (ImportAttachmentPolicy) is ours: no file gives it.
using System;
using System.Net.Http;
using System.Text;
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;
using Newtonsoft.Json;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService
{
    /// <summary>
    /// The REST form of the attachment and policy check: the request is posted as JSON to {host}/ImportAttachmentPolicy
    /// and the JSON answer is read as the same data (CheckPolicy.AttachmentPolicyData).
    /// </summary>
    public class RestPolicyService : IDisposable
    {
        private readonly HttpClient client;

        public RestPolicyService(string host)
        {
            client = new HttpClient { BaseAddress = new Uri(host.TrimEnd('/') + "/") };
        }

        public IAttachmentPolicyData ImportAttachmentPolicy(CheckPolicy.AttachmentPolicyData request)
        {
            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = client.PostAsync("ImportAttachmentPolicy", content).GetAwaiter().GetResult())
            {
                string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    throw new Exception("Сервис проверки полисов вернул " + (int)response.StatusCode + ": " + text);
                return JsonConvert.DeserializeObject<CheckPolicy.AttachmentPolicyData>(text);
            }
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
