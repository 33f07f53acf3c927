/*
 * Exposes the sick-leave contract through a WCF client. Synchronous methods return the channel's
 * answer, asynchronous ones return the channel's Task as it is, and no method adds logic of its
 * own. The channel that ClientBase creates on first use carries both the configured binding and
 * the caller's address. The constructor finishes setting up the endpoint before any call can open
 * it.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The WCF client of the FSS sick-leave (ELN) service. The binding comes from the endpoint configuration named by
    /// the caller, the address from the caller; the FssMessageInspector is added to the endpoint, so the envelope that
    /// the client part built and signed goes out in place of the message made from the request.
    /// </summary>
    public class FileOperationsLnServiceClient : System.ServiceModel.ClientBase<FileOperationsLnService>, FileOperationsLnService
    {
        public FileOperationsLnServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
            // This must stay in the constructor. Behaviours are read when the channel factory
            // opens, which the first operation below triggers, so one added later would not affect
            // the messages.
            Endpoint.EndpointBehaviors.Add(new AKUZ.Server.FssMessageInspector());
        }

        public prParseFilelnlpuResponse PrParseFilelnlpu(prParseFilelnlpuRequest1 request)
        {
            // The request reaches the channel unchanged, and any fault or communication error
            // propagates to the caller.
            return Channel.PrParseFilelnlpu(request);
        }

        public System.Threading.Tasks.Task<prParseFilelnlpuResponse> PrParseFilelnlpuAsync(prParseFilelnlpuRequest1 request)
        {
            // The Task is returned without awaiting, so errors surface when the caller awaits it.
            // The same channel serves the synchronous and asynchronous calls.
            return Channel.PrParseFilelnlpuAsync(request);
        }

        public prParseFileNumberslpuResponse PrParseFileNumberslpu(prParseFileNumberslpuRequest1 request)
        {
            return Channel.PrParseFileNumberslpu(request);
        }

        public System.Threading.Tasks.Task<prParseFileNumberslpuResponse> PrParseFileNumberslpuAsync(prParseFileNumberslpuRequest1 request)
        {
            return Channel.PrParseFileNumberslpuAsync(request);
        }

        public getLNListByDateResponse GetLNListByDate(getLNListByDateRequest1 request)
        {
            return Channel.GetLNListByDate(request);
        }

        public System.Threading.Tasks.Task<getLNListByDateResponse> GetLNListByDateAsync(getLNListByDateRequest1 request)
        {
            return Channel.GetLNListByDateAsync(request);
        }

        public getLNListBySnilsResponse GetLNListBySnils(getLNListBySnilsRequest1 request)
        {
            return Channel.GetLNListBySnils(request);
        }

        public System.Threading.Tasks.Task<getLNListBySnilsResponse> GetLNListBySnilsAsync(getLNListBySnilsRequest1 request)
        {
            return Channel.GetLNListBySnilsAsync(request);
        }

        public getExistingLNNumRangeResponse GetExistingLNNumRange(getExistingLNNumRangeRequest1 request)
        {
            // Every pair follows one pattern: the synchronous method and its Async twin call the
            // matching channel member with the same request type.
            return Channel.GetExistingLNNumRange(request);
        }

        public System.Threading.Tasks.Task<getExistingLNNumRangeResponse> GetExistingLNNumRangeAsync(getExistingLNNumRangeRequest1 request)
        {
            return Channel.GetExistingLNNumRangeAsync(request);
        }

        public getNewLNNumResponse GetNewLNNum(getNewLNNumRequest1 request)
        {
            return Channel.GetNewLNNum(request);
        }

        public System.Threading.Tasks.Task<getNewLNNumResponse> GetNewLNNumAsync(getNewLNNumRequest1 request)
        {
            return Channel.GetNewLNNumAsync(request);
        }

        public getNewLNNumRangeResponse GetNewLNNumRange(getNewLNNumRangeRequest1 request)
        {
            return Channel.GetNewLNNumRange(request);
        }

        public System.Threading.Tasks.Task<getNewLNNumRangeResponse> GetNewLNNumRangeAsync(getNewLNNumRangeRequest1 request)
        {
            return Channel.GetNewLNNumRangeAsync(request);
        }

        public getLNDataResponse GetLNData(getLNDataRequest1 request)
        {
            return Channel.GetLNData(request);
        }

        public System.Threading.Tasks.Task<getLNDataResponse> GetLNDataAsync(getLNDataRequest1 request)
        {
            return Channel.GetLNDataAsync(request);
        }

        public disableLnResponse DisableLn(disableLnRequest1 request)
        {
            // WCF cannot reuse a faulted channel, so after a failure here or in any other method
            // the client has to be replaced.
            return Channel.DisableLn(request);
        }

        public System.Threading.Tasks.Task<disableLnResponse> DisableLnAsync(disableLnRequest1 request)
        {
            // Closing or disposing the client is left to the caller; nothing here releases the
            // channel.
            return Channel.DisableLnAsync(request);
        }
    }
}
