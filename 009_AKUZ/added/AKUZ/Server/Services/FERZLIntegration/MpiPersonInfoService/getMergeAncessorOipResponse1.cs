/*
 * Unwrapped reply contract: the getMergeAncessorOipResponse field is read directly as the SOAP
 * body element, with no wrapper, in the person info namespace.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getMergeAncessorOipResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public getMergeAncessorOipResponse getMergeAncessorOipResponse;

        /// <summary>
        /// Explicit because the one-argument constructor removes the implicit parameterless one.
        /// </summary>
        public getMergeAncessorOipResponse1()
        {
        }

        public getMergeAncessorOipResponse1(getMergeAncessorOipResponse getMergeAncessorOipResponse)
        {
            this.getMergeAncessorOipResponse = getMergeAncessorOipResponse;
        }
    }
}
