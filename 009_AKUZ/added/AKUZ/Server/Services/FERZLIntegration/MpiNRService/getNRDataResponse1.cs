/*
 * Unwrapped reply contract whose only body member, getNRDataResponse, maps directly to the SOAP
 * body element in the NR namespace, without a wrapper.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getNRDataResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema", Order = 0)]
        public getNRDataResponse getNRDataResponse;

        public getNRDataResponse1()
        {
        }

        public getNRDataResponse1(getNRDataResponse getNRDataResponse)
        {
            this.getNRDataResponse = getNRDataResponse;
        }
    }
}
