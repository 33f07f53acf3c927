/*
 * Unwrapped message contract for the reply: the body is the getInsuranceStatusResponse element
 * itself, with no wrapper. The constructor that takes one argument stores the reference it gets,
 * null included.
 */
namespace AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getInsuranceStatusResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/insuranceStatusSchema", Order = 0)]
        public getInsuranceStatusResponse getInsuranceStatusResponse;

        public getInsuranceStatusResponse1()
        {
        }

        public getInsuranceStatusResponse1(getInsuranceStatusResponse getInsuranceStatusResponse)
        {
            this.getInsuranceStatusResponse = getInsuranceStatusResponse;
        }
    }
}
