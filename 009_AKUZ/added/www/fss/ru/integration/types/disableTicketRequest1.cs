/*
 * Wraps a disableTicketRequest body so that WCF writes it as a bare disableTicketRequest element
 * in the ERS namespace, with no wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request disableTicketRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class disableTicketRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "disableTicketRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public disableTicketRequest disableTicketRequest;

        /// <summary>
        /// Leaves disableTicketRequest null until it is assigned.
        /// </summary>
        public disableTicketRequest1()
        {
        }

        public disableTicketRequest1(disableTicketRequest disableTicketRequest)
        {
            this.disableTicketRequest = disableTicketRequest;
        }
    }
}
