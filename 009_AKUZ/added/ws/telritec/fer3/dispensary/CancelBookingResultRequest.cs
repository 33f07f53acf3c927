// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the CancelBookingResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CancelBookingResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "CancelBookingResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public CancelBookingResultRequestType CancelBookingResultRequest1;

        public CancelBookingResultRequest()
        {
        }

        public CancelBookingResultRequest(CancelBookingResultRequestType CancelBookingResultRequest1)
        {
            this.CancelBookingResultRequest1 = CancelBookingResultRequest1;
        }
    }
}
