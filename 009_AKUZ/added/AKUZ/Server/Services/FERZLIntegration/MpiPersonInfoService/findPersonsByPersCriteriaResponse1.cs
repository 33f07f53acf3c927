/*
 * Unwrapped reply contract: the field is bound directly to the SOAP body element. The one-argument
 * constructor assigns the reply reference as given, null included, without checks.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class findPersonsByPersCriteriaResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public findPersonsByPersCriteriaResponse findPersonsByPersCriteriaResponse;

        public findPersonsByPersCriteriaResponse1()
        {
        }

        public findPersonsByPersCriteriaResponse1(findPersonsByPersCriteriaResponse findPersonsByPersCriteriaResponse)
        {
            this.findPersonsByPersCriteriaResponse = findPersonsByPersCriteriaResponse;
        }
    }
}
