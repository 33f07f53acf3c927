// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the GetAvailableServices operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetAvailableServicesResponse
    {
        public GetAvailableServicesResponse()
        {
        }
    }
}
