// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the IdentifyPatient operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class IdentifyPatientRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "IdentifyPatientRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public IdentifyPatientRequestType IdentifyPatientRequest1;

        public IdentifyPatientRequest()
        {
        }

        public IdentifyPatientRequest(IdentifyPatientRequestType IdentifyPatientRequest1)
        {
            this.IdentifyPatientRequest1 = IdentifyPatientRequest1;
        }
    }
}
