/*
 * Unwrapped message contract for the poll reply. There is no wrapper element, so the field itself
 * is the SOAP body element. The one-argument constructor stores whatever it gets, without checks.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class getViewDataAttachPollResponse1
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema", Order = 0)]
        public getViewDataAttachPollResponse getViewDataAttachPollResponse;

        public getViewDataAttachPollResponse1()
        {
        }

        public getViewDataAttachPollResponse1(getViewDataAttachPollResponse getViewDataAttachPollResponse)
        {
            this.getViewDataAttachPollResponse = getViewDataAttachPollResponse;
        }
    }
}
