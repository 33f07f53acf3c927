/*
 * Unwrapped reply contract: the getViewDataAttachStartResponse field is serialized straight into
 * the SOAP body, placed first by Order = 0, with no wrapper element around it.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getViewDataAttachStartResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema", Order = 0)]
        public getViewDataAttachStartResponse getViewDataAttachStartResponse;

        public getViewDataAttachStartResponse1()
        {
        }

        public getViewDataAttachStartResponse1(getViewDataAttachStartResponse getViewDataAttachStartResponse)
        {
            this.getViewDataAttachStartResponse = getViewDataAttachStartResponse;
        }
    }
}
