// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
// The body element name is ours: no file gives it.
namespace ZalnovexServices
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetInsPrkState", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetInsPrkStateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public clGetInsPrkStateV2_In query;

        public GetInsPrkStateRequest()
        {
        }

        public GetInsPrkStateRequest(clGetInsPrkStateV2_In query)
        {
            this.query = query;
        }
    }
}
