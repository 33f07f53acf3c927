/*
 * Carries a GetNewLNNumRangeRequest as the single unwrapped SOAP body element
 * getNewLNNumRangeRequest.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getNewLNNumRange: its body element getNewLNNumRangeRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getNewLNNumRangeRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getNewLNNumRangeRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetNewLNNumRangeRequest getNewLNNumRangeRequest;

        /// <summary>
        /// Needed because declaring the other constructor would otherwise remove the default one.
        /// </summary>
        public getNewLNNumRangeRequest1()
        {
        }

        /// <summary>
        /// Keeps the given reference; a null argument leaves the body member null.
        /// </summary>
        public getNewLNNumRangeRequest1(GetNewLNNumRangeRequest getNewLNNumRangeRequest)
        {
            this.getNewLNNumRangeRequest = getNewLNNumRangeRequest;
        }
    }
}
