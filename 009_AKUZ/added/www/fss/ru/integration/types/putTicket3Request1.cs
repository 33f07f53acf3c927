/*
 * Returned by putTicket3Request.Convert: the SOAP Body holds only the putTicket3Request element
 * with the copied ChildbirthCertTick3PutInfo fields.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request putTicket3Request.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putTicket3Request1
    {
        [System.ServiceModel.MessageBodyMember(Name = "putTicket3Request", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public putTicket3Request putTicket3Request;

        public putTicket3Request1()
        {
        }

        /// <summary>
        /// Takes the body object as passed in, and nothing is checked.
        /// </summary>
        public putTicket3Request1(putTicket3Request putTicket3Request)
        {
            this.putTicket3Request = putTicket3Request;
        }
    }
}
