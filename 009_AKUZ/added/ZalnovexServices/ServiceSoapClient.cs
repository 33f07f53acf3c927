// Added: the WCF client of the outside policy/attachment check service (the shipped ServiceSoap port type), in the
// form a generated client takes: the operation takes the body type, wraps it in its message and returns the body of
// the answer. PolicyAtHospitalHolder calls it by endpoint configuration name ("ServiceSoap", "ServiceSoap2").
namespace ZalnovexServices
{
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap
    {
        public ServiceSoapClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        GetInsPrkStateResponse ServiceSoap.GetInsPrkState(GetInsPrkStateRequest request)
        {
            return Channel.GetInsPrkState(request);
        }

        public clGetInsPrkStateV2_Out GetInsPrkState(clGetInsPrkStateV2_In query)
        {
            var response = ((ServiceSoap)this).GetInsPrkState(new GetInsPrkStateRequest(query));
            return response?.answer;
        }
    }
}
