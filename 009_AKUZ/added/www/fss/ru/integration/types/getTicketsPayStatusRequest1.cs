/*
 * This is the message that getTicketsPayStatusRequest.Convert builds: its one unwrapped body
 * element carries the client's BillAskInfo fields, copied by ErsRequestMapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request getTicketsPayStatusRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getTicketsPayStatusRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getTicketsPayStatusRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public getTicketsPayStatusRequest getTicketsPayStatusRequest;

        public getTicketsPayStatusRequest1()
        {
        }

        /// <summary>
        /// Stores the body object as given; Convert is the caller that fills it.
        /// </summary>
        public getTicketsPayStatusRequest1(getTicketsPayStatusRequest getTicketsPayStatusRequest)
        {
            this.getTicketsPayStatusRequest = getTicketsPayStatusRequest;
        }
    }
}
