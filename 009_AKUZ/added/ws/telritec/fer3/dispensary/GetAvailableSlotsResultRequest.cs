// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableSlotsResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableSlotsResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableSlotsResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public GetAvailableSlotsResultRequestType GetAvailableSlotsResultRequest1;

        public GetAvailableSlotsResultRequest()
        {
        }

        public GetAvailableSlotsResultRequest(GetAvailableSlotsResultRequestType GetAvailableSlotsResultRequest1)
        {
            this.GetAvailableSlotsResultRequest1 = GetAvailableSlotsResultRequest1;
        }
    }
}
