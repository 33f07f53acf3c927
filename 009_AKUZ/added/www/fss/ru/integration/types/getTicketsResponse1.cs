/*
 * Reads an ERS answer whose SOAP Body is one getTicketsResponse element.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>An ERS answer: its body getTicketsResponse.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getTicketsResponse1
    {
        /// <summary>
        /// The element name comes from the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public getTicketsResponse getTicketsResponse;
    }
}
