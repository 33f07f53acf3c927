// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the CancelBookingResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CancelBookingResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "CancelBookingResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public CancelBookingResultResponseType CancelBookingResultResponse1;

        public CancelBookingResultResponse()
        {
        }

        public CancelBookingResultResponse(CancelBookingResultResponseType CancelBookingResultResponse1)
        {
            this.CancelBookingResultResponse1 = CancelBookingResultResponse1;
        }
    }
}
