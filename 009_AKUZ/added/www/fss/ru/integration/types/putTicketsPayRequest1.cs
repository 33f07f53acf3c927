/*
 * putTicketsPayRequest.Convert wraps the client's BillCreateInfo, copied by ErsRequestMapper, in
 * this message as its only unwrapped body element.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request putTicketsPayRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putTicketsPayRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "putTicketsPayRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public putTicketsPayRequest putTicketsPayRequest;

        /// <summary>
        /// Keeps an empty message constructible, because declaring the constructor below drops the
        /// implicit one.
        /// </summary>
        public putTicketsPayRequest1()
        {
        }

        public putTicketsPayRequest1(putTicketsPayRequest putTicketsPayRequest)
        {
            this.putTicketsPayRequest = putTicketsPayRequest;
        }
    }
}
