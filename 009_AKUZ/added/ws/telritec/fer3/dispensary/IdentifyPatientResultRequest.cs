// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the IdentifyPatientResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class IdentifyPatientResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "IdentifyPatientResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public IdentifyPatientResultRequestType IdentifyPatientResultRequest1;

        public IdentifyPatientResultRequest()
        {
        }

        public IdentifyPatientResultRequest(IdentifyPatientResultRequestType IdentifyPatientResultRequest1)
        {
            this.IdentifyPatientResultRequest1 = IdentifyPatientResultRequest1;
        }
    }
}
