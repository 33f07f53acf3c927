// Added: a message of the outside patient attachment service's contract, as a WCF generated client wraps the body type
// (the getMessage operation of the shipped AttachmentPort port type; its body element is getMessageResponse, the wrapper name the
// shipped contract names).
namespace AKUZ.Server.Services.ATM
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getMessageResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getMessageResponse", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public getMessageResponse getMessageResponse;

        public getMessageResponse1()
        {
        }

        public getMessageResponse1(getMessageResponse getMessageResponse)
        {
            this.getMessageResponse = getMessageResponse;
        }
    }
}
