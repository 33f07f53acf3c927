/*
 * Unwrapped message contract that carries getNRDataRequest as the SOAP body element itself; the
 * one-argument constructor simply stores the given request reference.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getNRDataRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema", Order = 0)]
        public getNRDataRequest getNRDataRequest;

        public getNRDataRequest1()
        {
        }

        public getNRDataRequest1(getNRDataRequest getNRDataRequest)
        {
            this.getNRDataRequest = getNRDataRequest;
        }
    }
}
