/*
 * Unwrapped message contract: the getViewDataAttachPollRequest field becomes the sole child of the
 * SOAP body and is named after the field.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getViewDataAttachPollRequest1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema", Order = 0)]
        public getViewDataAttachPollRequest getViewDataAttachPollRequest;

        /// <summary>
        /// Kept explicit because the one-argument constructor below would otherwise leave the class
        /// with no parameterless constructor.
        /// </summary>
        public getViewDataAttachPollRequest1()
        {
        }

        public getViewDataAttachPollRequest1(getViewDataAttachPollRequest getViewDataAttachPollRequest)
        {
            this.getViewDataAttachPollRequest = getViewDataAttachPollRequest;
        }
    }
}
