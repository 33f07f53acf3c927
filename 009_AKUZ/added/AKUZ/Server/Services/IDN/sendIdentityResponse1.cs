// Added: a message of the outside patient identification service's contract, as a WCF generated client wraps the body
// type (the sendIdentity operation of the shipped IdentificationPort port type; its body element is sendIdentityResponse).
namespace AKUZ.Server.Services.IDN
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class sendIdentityResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "sendIdentityResponse", Namespace = "http://egisz.telritec.ru", Order = 0)]
        public sendIdentityResponse sendIdentityResponse;

        public sendIdentityResponse1()
        {
        }

        public sendIdentityResponse1(sendIdentityResponse sendIdentityResponse)
        {
            this.sendIdentityResponse = sendIdentityResponse;
        }
    }
}
