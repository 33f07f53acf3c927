/*
 * Wraps a createErsRequest body so that WCF writes it as a bare createErsRequest element in the
 * ERS namespace, not inside an operation wrapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request createErsRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class createErsRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "createErsRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public createErsRequest createErsRequest;

        /// <summary>
        /// Leaves createErsRequest null until it is assigned.
        /// </summary>
        public createErsRequest1()
        {
        }

        public createErsRequest1(createErsRequest createErsRequest)
        {
            this.createErsRequest = createErsRequest;
        }
    }
}
