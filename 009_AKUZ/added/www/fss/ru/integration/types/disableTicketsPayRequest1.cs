/*
 * Wraps a disableTicketsPayRequest body so that WCF writes it as a bare disableTicketsPayRequest
 * element in the ERS namespace, with no operation wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request disableTicketsPayRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class disableTicketsPayRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "disableTicketsPayRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public disableTicketsPayRequest disableTicketsPayRequest;

        /// <summary>
        /// Leaves disableTicketsPayRequest null until it is assigned.
        /// </summary>
        public disableTicketsPayRequest1()
        {
        }

        public disableTicketsPayRequest1(disableTicketsPayRequest disableTicketsPayRequest)
        {
            this.disableTicketsPayRequest = disableTicketsPayRequest;
        }
    }
}
