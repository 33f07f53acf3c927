/*
 * putTicket2Request.Convert creates this message around the ChildbirthCertTick2PutInfo copy made
 * by ErsRequestMapper, and that copy is the whole unwrapped SOAP body.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request putTicket2Request.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putTicket2Request1
    {
        /// <summary>
        /// Name sets the element name, not the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "putTicket2Request", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public putTicket2Request putTicket2Request;

        public putTicket2Request1()
        {
        }

        public putTicket2Request1(putTicket2Request putTicket2Request)
        {
            this.putTicket2Request = putTicket2Request;
        }
    }
}
