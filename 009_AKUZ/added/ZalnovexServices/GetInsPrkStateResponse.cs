// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
// The body element is "answer", as the operation's return MessageParameter names it.
namespace ZalnovexServices
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetInsPrkStateResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetInsPrkStateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public clGetInsPrkStateV2_Out answer;

        public GetInsPrkStateResponse()
        {
        }

        public GetInsPrkStateResponse(clGetInsPrkStateV2_Out answer)
        {
            this.answer = answer;
        }
    }
}
