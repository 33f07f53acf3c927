// Added: a message of the outside patient identification service's contract, as a WCF generated client wraps the body
// type (the sendIdentity operation of the shipped IdentificationPort port type; its body element is sendIdentityRequest).
namespace AKUZ.Server.Services.IDN
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class sendIdentityRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "sendIdentityRequest", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public sendIdentityRequest sendIdentityRequest;

        public sendIdentityRequest1()
        {
        }

        public sendIdentityRequest1(sendIdentityRequest sendIdentityRequest)
        {
            this.sendIdentityRequest = sendIdentityRequest;
        }
    }
}
