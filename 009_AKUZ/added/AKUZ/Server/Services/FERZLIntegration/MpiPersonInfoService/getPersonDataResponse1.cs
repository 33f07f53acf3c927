/*
 * Unwrapped reply contract for getPersonData: the getPersonDataResponse field maps straight to the
 * SOAP body element in the person info namespace, without a wrapper.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getPersonDataResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public getPersonDataResponse getPersonDataResponse;

        public getPersonDataResponse1()
        {
        }

        public getPersonDataResponse1(getPersonDataResponse getPersonDataResponse)
        {
            this.getPersonDataResponse = getPersonDataResponse;
        }
    }
}
