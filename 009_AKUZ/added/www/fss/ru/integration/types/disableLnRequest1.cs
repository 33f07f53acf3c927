/*
 * Wraps a DisableLnRequest so that WCF writes it unwrapped as disableLnRequest in the ELN mo/v01
 * namespace, with no operation wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation disableLn: its body element disableLnRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class disableLnRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "disableLnRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public DisableLnRequest disableLnRequest;

        /// <summary>
        /// Leaves disableLnRequest null until it is assigned.
        /// </summary>
        public disableLnRequest1()
        {
        }

        public disableLnRequest1(DisableLnRequest disableLnRequest)
        {
            this.disableLnRequest = disableLnRequest;
        }
    }
}
