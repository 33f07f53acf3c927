/*
 * Sends a PrParseFilelnlpuRequest as the single unwrapped body element prParseFilelnlpuRequest in
 * the ELN v01 namespace.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation prParseFilelnlpu: its body element prParseFilelnlpuRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class prParseFilelnlpuRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "prParseFilelnlpuRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public PrParseFilelnlpuRequest prParseFilelnlpuRequest;

        public prParseFilelnlpuRequest1()
        {
        }

        /// <summary>
        /// Stores the given request without checks; a null argument leaves the body member null.
        /// </summary>
        public prParseFilelnlpuRequest1(PrParseFilelnlpuRequest prParseFilelnlpuRequest)
        {
            this.prParseFilelnlpuRequest = prParseFilelnlpuRequest;
        }
    }
}
