/*
 * Carries a PrParseFileNumberslpuRequest as the single SOAP body element
 * prParseFileNumberslpuRequest; the operation's answer is the WSResult in
 * prParseFileNumberslpuResponse.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation prParseFileNumberslpu: its body element prParseFileNumberslpuRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class prParseFileNumberslpuRequest1
    {
        /// <summary>
        /// Order 0 and IsWrapped false mean this element is written first and alone, directly
        /// inside the SOAP Body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "prParseFileNumberslpuRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public PrParseFileNumberslpuRequest prParseFileNumberslpuRequest;

        public prParseFileNumberslpuRequest1()
        {
        }

        public prParseFileNumberslpuRequest1(PrParseFileNumberslpuRequest prParseFileNumberslpuRequest)
        {
            this.prParseFileNumberslpuRequest = prParseFileNumberslpuRequest;
        }
    }
}
