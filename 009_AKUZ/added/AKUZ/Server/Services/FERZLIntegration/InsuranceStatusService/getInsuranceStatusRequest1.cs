/*
 * Unwrapped message contract: the single body member goes straight into the SOAP body as an
 * element named after the field, in the insurance status namespace, with no wrapper element around
 * it.
 */
namespace AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getInsuranceStatusRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/insuranceStatusSchema", Order = 0)]
        public getInsuranceStatusRequest getInsuranceStatusRequest;

        public getInsuranceStatusRequest1()
        {
        }

        public getInsuranceStatusRequest1(getInsuranceStatusRequest getInsuranceStatusRequest)
        {
            this.getInsuranceStatusRequest = getInsuranceStatusRequest;
        }
    }
}
