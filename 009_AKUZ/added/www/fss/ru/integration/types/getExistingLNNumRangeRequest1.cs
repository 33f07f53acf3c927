/*
 * Wraps a GetExistingLNNumRangeRequest so that WCF writes it as a bare
 * getExistingLNNumRangeRequest element in the ELN mo/v01 namespace, without an operation wrapper
 * element around it.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getExistingLNNumRange: its body element getExistingLNNumRangeRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getExistingLNNumRangeRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getExistingLNNumRangeRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetExistingLNNumRangeRequest getExistingLNNumRangeRequest;

        /// <summary>
        /// Leaves getExistingLNNumRangeRequest null until it is assigned.
        /// </summary>
        public getExistingLNNumRangeRequest1()
        {
        }

        /// <summary>
        /// Stores the given body as it is; a null argument yields a message with no body member
        /// set.
        /// </summary>
        public getExistingLNNumRangeRequest1(GetExistingLNNumRangeRequest getExistingLNNumRangeRequest)
        {
            this.getExistingLNNumRangeRequest = getExistingLNNumRangeRequest;
        }
    }
}
