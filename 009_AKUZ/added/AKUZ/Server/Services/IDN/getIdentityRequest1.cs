// Added: a message of the outside patient identification service's contract, as a WCF generated client wraps the body
// type (the getIdentity operation of the shipped IdentificationPort port type; its body element is getIdentityRequest).
namespace AKUZ.Server.Services.IDN
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getIdentityRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getIdentityRequest", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public getIdentityRequest getIdentityRequest;

        public getIdentityRequest1()
        {
        }

        public getIdentityRequest1(getIdentityRequest getIdentityRequest)
        {
            this.getIdentityRequest = getIdentityRequest;
        }
    }
}
