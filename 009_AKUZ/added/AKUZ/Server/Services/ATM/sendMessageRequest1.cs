// Added: a message of the outside patient attachment service's contract, as a WCF generated client wraps the body type
// (the sendMessage operation of the shipped AttachmentPort port type; its body element is sendMessageRequest, the wrapper name the
// shipped contract names).
namespace AKUZ.Server.Services.ATM
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class sendMessageRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "sendMessageRequest", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public sendMessageRequest sendMessageRequest;

        public sendMessageRequest1()
        {
        }

        public sendMessageRequest1(sendMessageRequest sendMessageRequest)
        {
            this.sendMessageRequest = sendMessageRequest;
        }
    }
}
