// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableSlotsResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableSlotsResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableSlotsResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public GetAvailableSlotsResultResponseType GetAvailableSlotsResultResponse1;

        public GetAvailableSlotsResultResponse()
        {
        }

        public GetAvailableSlotsResultResponse(GetAvailableSlotsResultResponseType GetAvailableSlotsResultResponse1)
        {
            this.GetAvailableSlotsResultResponse1 = GetAvailableSlotsResultResponse1;
        }
    }
}
