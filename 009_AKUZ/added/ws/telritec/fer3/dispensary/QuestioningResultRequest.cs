// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the QuestioningResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class QuestioningResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "QuestioningResultRequest", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public QuestioningResultRequestType QuestioningResultRequest1;

        public QuestioningResultRequest()
        {
        }

        public QuestioningResultRequest(QuestioningResultRequestType QuestioningResultRequest1)
        {
            this.QuestioningResultRequest1 = QuestioningResultRequest1;
        }
    }
}
