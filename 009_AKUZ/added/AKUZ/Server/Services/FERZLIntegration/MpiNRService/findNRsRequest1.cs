/*
 * Unwrapped contract: the findNRsRequest field is itself the SOAP body element, in the NR
 * namespace. The constructors only set that field or leave it unset.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class findNRsRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema", Order = 0)]
        public findNRsRequest findNRsRequest;

        public findNRsRequest1()
        {
        }

        public findNRsRequest1(findNRsRequest findNRsRequest)
        {
            this.findNRsRequest = findNRsRequest;
        }
    }
}
