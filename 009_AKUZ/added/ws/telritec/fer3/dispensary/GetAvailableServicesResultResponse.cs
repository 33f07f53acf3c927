// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableServicesResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableServicesResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableServicesResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public GetAvailableServicesResultResponseType GetAvailableServicesResultResponse1;

        public GetAvailableServicesResultResponse()
        {
        }

        public GetAvailableServicesResultResponse(GetAvailableServicesResultResponseType GetAvailableServicesResultResponse1)
        {
            this.GetAvailableServicesResultResponse1 = GetAvailableServicesResultResponse1;
        }
    }
}
