/*
 * Unwrapped message contract for getPersonData: the request field is itself the SOAP body element,
 * and the one-argument constructor stores it as given.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getPersonDataRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public getPersonDataRequest getPersonDataRequest;

        public getPersonDataRequest1()
        {
        }

        public getPersonDataRequest1(getPersonDataRequest getPersonDataRequest)
        {
            this.getPersonDataRequest = getPersonDataRequest;
        }
    }
}
