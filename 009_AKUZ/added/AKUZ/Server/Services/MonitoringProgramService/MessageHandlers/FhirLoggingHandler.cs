/*
 * A delegating HTTP handler that writes each exchange to the trace log at Info level while the
 * MonitoringProgramServicesTrace switch is on. It writes the request's method, URI and body before
 * the call, then the answer's status code, URI and body after it. With the switch off it only
 * passes the call through.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PriteTra.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server.Services.MonitoringProgramService.MessageHandlers
{
    internal class FhirLoggingHandler : DelegatingHandler
    {
        /// <summary>
        /// Off by default ("0"); a switch of this name in the configuration turns tracing on.
        /// </summary>
        public static readonly BooleanSwitch MonitoringProgramServicesTrace = new BooleanSwitch("MonitoringProgramServicesTrace", "Логирование обмена с сервисами ПМП", "0");

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (MonitoringProgramServicesTrace.Enabled)
            {
                string body = request.Content == null ? null : await request.Content.ReadAsStringAsync();
                TraceWrapper.WriteLine($"{request.Method} {request.RequestUri}\n{body}", nameof(FhirLoggingHandler), LogLevel.Info);
            }
            var response = await base.SendAsync(request, cancellationToken);
            if (MonitoringProgramServicesTrace.Enabled)
            {
                string body = response.Content == null ? null : await response.Content.ReadAsStringAsync();
                // The cast logs the numeric status, for example 404 rather than NotFound.
                TraceWrapper.WriteLine($"{(int)response.StatusCode} {request.RequestUri}\n{body}", nameof(FhirLoggingHandler), LogLevel.Info);
            }
            return response;
        }
    }
}
