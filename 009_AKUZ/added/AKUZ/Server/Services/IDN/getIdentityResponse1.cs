// Added: a message of the outside patient identification service's contract, as a WCF generated client wraps the body
// type (the getIdentity operation of the shipped IdentificationPort port type; its body element is getIdentityResponse).
namespace AKUZ.Server.Services.IDN
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getIdentityResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getIdentityResponse", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public getIdentityResponse getIdentityResponse;

        public getIdentityResponse1()
        {
        }

        public getIdentityResponse1(getIdentityResponse getIdentityResponse)
        {
            this.getIdentityResponse = getIdentityResponse;
        }
    }
}
