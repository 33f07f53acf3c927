// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the Questioning operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class QuestioningRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "QuestioningRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary", Order = 0)]
        public QuestioningRequestType QuestioningRequest1;

        public QuestioningRequest()
        {
        }

        public QuestioningRequest(QuestioningRequestType QuestioningRequest1)
        {
            this.QuestioningRequest1 = QuestioningRequest1;
        }
    }
}
