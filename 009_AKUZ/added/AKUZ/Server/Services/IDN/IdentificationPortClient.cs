// Added: the WCF client of the outside patient identification service (the shipped IdentificationPort port type), in
// the form a generated client takes: each operation takes the body type, wraps it in its message and returns the body
// of the answer. PatientIdentityServiceHolder calls it by the endpoint configuration name
// ("Identity.PatientIdentityService").
namespace AKUZ.Server.Services.IDN
{
    public class IdentificationPortClient : System.ServiceModel.ClientBase<IdentificationPort>, IdentificationPort
    {
        public IdentificationPortClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        sendIdentityResponse1 IdentificationPort.sendIdentity(sendIdentityRequest1 request)
        {
            return Channel.sendIdentity(request);
        }

        public sendIdentityResponse sendIdentity(sendIdentityRequest sendIdentityRequest)
        {
            var response = ((IdentificationPort)this).sendIdentity(new sendIdentityRequest1(sendIdentityRequest));
            return response?.sendIdentityResponse;
        }

        getIdentityResponse1 IdentificationPort.getIdentity(getIdentityRequest1 request)
        {
            return Channel.getIdentity(request);
        }

        public getIdentityResponse getIdentity(getIdentityRequest getIdentityRequest)
        {
            var response = ((IdentificationPort)this).getIdentity(new getIdentityRequest1(getIdentityRequest));
            return response?.getIdentityResponse;
        }
    }
}
