/*
 * Carries one GetLNDataRequest as the lone body part of a SOAP message; because IsWrapped is
 * false, no wrapper element is added around it.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getLNData: its body element getLNDataRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getLNDataRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getLNDataRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetLNDataRequest getLNDataRequest;

        public getLNDataRequest1()
        {
        }

        /// <summary>
        /// Stores the reference as given, with no null check.
        /// </summary>
        public getLNDataRequest1(GetLNDataRequest getLNDataRequest)
        {
            this.getLNDataRequest = getLNDataRequest;
        }
    }
}
