// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableServices operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableServicesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "GetAvailableServicesRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public GetAvailableServicesRequestType GetAvailableServicesRequest1;

        public GetAvailableServicesRequest()
        {
        }

        public GetAvailableServicesRequest(GetAvailableServicesRequestType GetAvailableServicesRequest1)
        {
            this.GetAvailableServicesRequest1 = GetAvailableServicesRequest1;
        }
    }
}
