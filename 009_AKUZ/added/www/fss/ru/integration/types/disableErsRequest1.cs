/*
 * Wraps a disableErsRequest body so that WCF writes it as a bare disableErsRequest element in the
 * ERS namespace, with no operation wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request disableErsRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class disableErsRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "disableErsRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public disableErsRequest disableErsRequest;

        /// <summary>
        /// Leaves disableErsRequest null until it is assigned.
        /// </summary>
        public disableErsRequest1()
        {
        }

        public disableErsRequest1(disableErsRequest disableErsRequest)
        {
            this.disableErsRequest = disableErsRequest;
        }
    }
}
