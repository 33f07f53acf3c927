// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableSlots operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableSlotsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableSlotsRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public GetAvailableSlotsRequestType GetAvailableSlotsRequest1;

        public GetAvailableSlotsRequest()
        {
        }

        public GetAvailableSlotsRequest(GetAvailableSlotsRequestType GetAvailableSlotsRequest1)
        {
            this.GetAvailableSlotsRequest1 = GetAvailableSlotsRequest1;
        }
    }
}
