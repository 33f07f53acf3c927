/*
 * Unwrapped contract: the getMergeAncessorOipRequest field is itself the SOAP body element, placed
 * first and in the person info namespace. The constructors only set that field.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getMergeAncessorOipRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema", Order = 0)]
        public getMergeAncessorOipRequest getMergeAncessorOipRequest;

        public getMergeAncessorOipRequest1()
        {
        }

        public getMergeAncessorOipRequest1(getMergeAncessorOipRequest getMergeAncessorOipRequest)
        {
            this.getMergeAncessorOipRequest = getMergeAncessorOipRequest;
        }
    }
}
