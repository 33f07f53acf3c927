// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the CancelBooking operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CancelBookingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "CancelBookingRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public CancelBookingRequestType CancelBookingRequest1;

        public CancelBookingRequest()
        {
        }

        public CancelBookingRequest(CancelBookingRequestType CancelBookingRequest1)
        {
            this.CancelBookingRequest1 = CancelBookingRequest1;
        }
    }
}
