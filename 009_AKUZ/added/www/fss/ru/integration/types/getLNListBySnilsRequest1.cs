/*
 * Puts a GetLNListBySnilsRequest into the SOAP Body as its single unwrapped element, in the ELN
 * v01 namespace.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ELN operation getLNListBySnils: its body element getLNListBySnilsRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getLNListBySnilsRequest1
    {
        /// <summary>
        /// The XML element name comes from Name, not from the field name, and Order 0 puts it first
        /// in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "getLNListBySnilsRequest", Namespace = "http://www.fss.ru/integration/types/eln/mo/v01", Order = 0)]
        public GetLNListBySnilsRequest getLNListBySnilsRequest;

        public getLNListBySnilsRequest1()
        {
        }

        public getLNListBySnilsRequest1(GetLNListBySnilsRequest getLNListBySnilsRequest)
        {
            this.getLNListBySnilsRequest = getLNListBySnilsRequest;
        }
    }
}
