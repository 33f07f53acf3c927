// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the Booking operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class BookingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "BookingRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public BookingRequestType BookingRequest1;

        public BookingRequest()
        {
        }

        public BookingRequest(BookingRequestType BookingRequest1)
        {
            this.BookingRequest1 = BookingRequest1;
        }
    }
}
