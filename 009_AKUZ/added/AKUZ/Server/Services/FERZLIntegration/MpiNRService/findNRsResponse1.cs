/*
 * Unwrapped reply contract with no wrapper element, so the findNRsResponse field is read directly
 * as the SOAP body child in the NR namespace.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class findNRsResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema", Order = 0)]
        public findNRsResponse findNRsResponse;

        public findNRsResponse1()
        {
        }

        public findNRsResponse1(findNRsResponse findNRsResponse)
        {
            this.findNRsResponse = findNRsResponse;
        }
    }
}
