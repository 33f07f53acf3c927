// Added: a message of the outside patient attachment service's contract, as a WCF generated client wraps the body type
// (the getMessage operation of the shipped AttachmentPort port type; its body element is getMessageRequest, the wrapper name the
// shipped contract names).
namespace AKUZ.Server.Services.ATM
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getMessageRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getMessageRequest", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public getMessageRequest getMessageRequest;

        public getMessageRequest1()
        {
        }

        public getMessageRequest1(getMessageRequest getMessageRequest)
        {
            this.getMessageRequest = getMessageRequest;
        }
    }
}
