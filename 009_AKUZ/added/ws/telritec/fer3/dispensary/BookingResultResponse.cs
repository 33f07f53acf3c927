// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the BookingResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class BookingResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "BookingResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public BookingResultResponseType BookingResultResponse1;

        public BookingResultResponse()
        {
        }

        public BookingResultResponse(BookingResultResponseType BookingResultResponse1)
        {
            this.BookingResultResponse1 = BookingResultResponse1;
        }
    }
}
