// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the BookingResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class BookingResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "BookingResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public BookingResultRequestType BookingResultRequest1;

        public BookingResultRequest()
        {
        }

        public BookingResultRequest(BookingResultRequestType BookingResultRequest1)
        {
            this.BookingResultRequest1 = BookingResultRequest1;
        }
    }
}
