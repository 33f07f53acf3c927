/*
 * Receives an unwrapped disableTicketResponse body from the ERS namespace.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>An ERS answer: its body disableTicketResponse.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class disableTicketResponse1
    {
        /// <summary>
        /// The element name defaults to the member name, disableTicketResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public disableTicketResponse disableTicketResponse;
    }
}
