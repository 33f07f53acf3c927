// Added: a message of the outside patient attachment service's contract, as a WCF generated client wraps the body type
// (the sendMessage operation of the shipped AttachmentPort port type; its body element is sendMessageResponse, the wrapper name the
// shipped contract names).
namespace AKUZ.Server.Services.ATM
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class sendMessageResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "sendMessageResponse", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public sendMessageResponse sendMessageResponse;

        public sendMessageResponse1()
        {
        }

        public sendMessageResponse1(sendMessageResponse sendMessageResponse)
        {
            this.sendMessageResponse = sendMessageResponse;
        }
    }
}
