// Added: a message of the outside dispensary booking service's contract, as a WCF generated client wraps the
// body type (the QuestioningResult operation of the shipped port type).
namespace ws.telritec.fer3.dispensary
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class QuestioningResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "QuestioningResultResponse", Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", Order = 0)]
        public QuestioningResultResponseType QuestioningResultResponse1;

        public QuestioningResultResponse()
        {
        }

        public QuestioningResultResponse(QuestioningResultResponseType QuestioningResultResponse1)
        {
            this.QuestioningResultResponse1 = QuestioningResultResponse1;
        }
    }
}
