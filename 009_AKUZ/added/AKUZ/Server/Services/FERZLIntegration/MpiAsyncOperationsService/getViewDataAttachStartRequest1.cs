/*
 * Message contract around the start request; IsWrapped = false writes the field directly as the
 * SOAP body element, in the async operations namespace.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getViewDataAttachStartRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema", Order = 0)]
        public getViewDataAttachStartRequest getViewDataAttachStartRequest;

        /// <summary>
        /// Explicit parameterless constructor; without it the class would have only the
        /// one-argument form.
        /// </summary>
        public getViewDataAttachStartRequest1()
        {
        }

        public getViewDataAttachStartRequest1(getViewDataAttachStartRequest getViewDataAttachStartRequest)
        {
            this.getViewDataAttachStartRequest = getViewDataAttachStartRequest;
        }
    }
}
