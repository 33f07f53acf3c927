// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the IdentifyPatientResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class IdentifyPatientResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "IdentifyPatientResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public IdentifyPatientResultResponseType IdentifyPatientResultResponse1;

        public IdentifyPatientResultResponse()
        {
        }

        public IdentifyPatientResultResponse(IdentifyPatientResultResponseType IdentifyPatientResultResponse1)
        {
            this.IdentifyPatientResultResponse1 = IdentifyPatientResultResponse1;
        }
    }
}
