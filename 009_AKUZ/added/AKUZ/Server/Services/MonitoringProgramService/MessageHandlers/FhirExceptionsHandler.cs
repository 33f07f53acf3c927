/*
 * Turns a transport failure of the inner handler (HttpRequestException) into an
 * InvalidOperationException that names the request URI and keeps the original as its inner
 * exception.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AKUZ.Server.Services.MonitoringProgramService.MessageHandlers
{
    internal class FhirExceptionsHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                return await base.SendAsync(request, cancellationToken);
            }
            catch (HttpRequestException ex)
            {
                // Answers with error status codes pass through unchanged, because only thrown
                // transport failures reach this catch.
                throw new InvalidOperationException($"Сервис ПМП недоступен: {request.RequestUri}", ex);
            }
        }
    }
}
