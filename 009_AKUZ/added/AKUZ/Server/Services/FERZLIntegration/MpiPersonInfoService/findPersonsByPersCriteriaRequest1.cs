/*
 * Unwrapped message contract: findPersonsByPersCriteriaRequest becomes the SOAP body element
 * itself, named after the field, in the person info namespace, with no wrapper element.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class findPersonsByPersCriteriaRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public findPersonsByPersCriteriaRequest findPersonsByPersCriteriaRequest;

        /// <summary>
        /// The parameterless form is kept explicit alongside the one-argument constructor.
        /// </summary>
        public findPersonsByPersCriteriaRequest1()
        {
        }

        public findPersonsByPersCriteriaRequest1(findPersonsByPersCriteriaRequest findPersonsByPersCriteriaRequest)
        {
            this.findPersonsByPersCriteriaRequest = findPersonsByPersCriteriaRequest;
        }
    }
}
