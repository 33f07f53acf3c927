// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableServicesResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableServicesResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableServicesResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public GetAvailableServicesResultRequestType GetAvailableServicesResultRequest1;

        public GetAvailableServicesResultRequest()
        {
        }

        public GetAvailableServicesResultRequest(GetAvailableServicesResultRequestType GetAvailableServicesResultRequest1)
        {
            this.GetAvailableServicesResultRequest1 = GetAvailableServicesResultRequest1;
        }
    }
}
