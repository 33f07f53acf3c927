/*
 * Wraps a getErsDataRequest body so that WCF writes it as a bare getErsDataRequest element in the
 * ERS namespace, with no wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request getErsDataRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getErsDataRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getErsDataRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public getErsDataRequest getErsDataRequest;

        /// <summary>
        /// Leaves getErsDataRequest null until it is assigned.
        /// </summary>
        public getErsDataRequest1()
        {
        }

        public getErsDataRequest1(getErsDataRequest getErsDataRequest)
        {
            this.getErsDataRequest = getErsDataRequest;
        }
    }
}
