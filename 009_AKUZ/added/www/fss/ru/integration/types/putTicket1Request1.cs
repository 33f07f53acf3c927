/*
 * Built by putTicket1Request.Convert, which wraps the client's ChildbirthCertTick1PutInfo fields,
 * copied by ErsRequestMapper, into this single unwrapped body element.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request putTicket1Request.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putTicket1Request1
    {
        [System.ServiceModel.MessageBodyMember(Name = "putTicket1Request", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public putTicket1Request putTicket1Request;

        public putTicket1Request1()
        {
        }

        /// <summary>
        /// Holds the body as given, with no null check.
        /// </summary>
        public putTicket1Request1(putTicket1Request putTicket1Request)
        {
            this.putTicket1Request = putTicket1Request;
        }
    }
}
