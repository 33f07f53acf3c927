/*
 * Wraps the ERS contract in a WCF client. Each operation hands its request unchanged to the proxy
 * channel that ClientBase builds from the named endpoint configuration, and returns the answer.
 * The only state is that channel, which the inherited base opens on the first call, so the
 * endpoint behaviour has to be set up before then.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The WCF client of the FSS ERS service; binding and address from the endpoint configuration named by the caller.
    /// The FssMessageInspector is added to the endpoint, so the envelope that the client part built and signed goes
    /// out in place of the message made from the (empty) request.
    /// </summary>
    public class ErsOpenServiceClient : System.ServiceModel.ClientBase<ErsOpenService>, ErsOpenService
    {
        public ErsOpenServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
            // This stays in the constructor because WCF applies endpoint behaviours when the
            // channel factory opens. A behaviour added after the first call would not take part in
            // the messages.
            Endpoint.EndpointBehaviors.Add(new AKUZ.Server.FssMessageInspector());
        }

        public createErsResponse1 createErs(createErsRequest1 request)
        {
            // There is no error handling here: a fault, timeout or communication failure from the
            // channel reaches the caller as WCF throws it.
            return Channel.createErs(request);
        }

        public putTicket1Response putTicket1(putTicket1Request1 request)
        {
            return Channel.putTicket1(request);
        }

        public putTicket2Response putTicket2(putTicket2Request1 request)
        {
            return Channel.putTicket2(request);
        }

        public putTicket3Response putTicket3(putTicket3Request1 request)
        {
            return Channel.putTicket3(request);
        }

        public getResultByIdResponse1 getResultById(getResultByIdRequest1 request)
        {
            return Channel.getResultById(request);
        }

        /// <summary>
        /// Each response object is returned exactly as the channel deserialized it; nothing is
        /// copied or checked on the way.
        /// </summary>
        public putTicketsPayResponse1 putTicketsPay(putTicketsPayRequest1 request)
        {
            return Channel.putTicketsPay(request);
        }

        public getTicketsPayStatusResponse1 getTicketsPayStatus(getTicketsPayStatusRequest1 request)
        {
            return Channel.getTicketsPayStatus(request);
        }

        public getErsDataResponse1 getErsData(getErsDataRequest1 request)
        {
            return Channel.getErsData(request);
        }

        public disableErsResponse1 disableErs(disableErsRequest1 request)
        {
            return Channel.disableErs(request);
        }

        public registerChildErsResponse1 registerChildErs(registerChildErsRequest1 request)
        {
            return Channel.registerChildErs(request);
        }

        public getTicketsResponse1 getTickets(getTicketsRequest1 request)
        {
            return Channel.getTickets(request);
        }

        public disableTicketsPayResponse1 disableTicketsPay(disableTicketsPayRequest1 request)
        {
            return Channel.disableTicketsPay(request);
        }

        public registerObstetricStatusResponse registerObstetricStatus(registerObstetricStatusRequest request)
        {
            return Channel.registerObstetricStatus(request);
        }

        public putVisitInfoResponse putVisitInfo(putVisitInfoRequest1 request)
        {
            return Channel.putVisitInfo(request);
        }

        public disableTicketResponse1 disableTicket(disableTicketRequest1 request)
        {
            // In WCF a faulted channel cannot be reused. Once any call here faults, later calls on
            // the same client fail too, so a new client is needed.
            return Channel.disableTicket(request);
        }
    }
}
