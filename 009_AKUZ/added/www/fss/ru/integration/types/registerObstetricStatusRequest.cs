/*
 * Returned by putVisitInfoRequest.Convert: the one unwrapped body element holds a
 * putVisitInfoRequest with the client's VisitsInfo fields.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request registerObstetricStatusRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class registerObstetricStatusRequest
    {
        /// <summary>
        /// C# forbids a member named like its enclosing class, so the field is
        /// registerObstetricStatusRequest1 and Name sets the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "registerObstetricStatusRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        [System.Xml.Serialization.XmlElement("registerObstetricStatusRequest")]
        public putVisitInfoRequest registerObstetricStatusRequest1;

        public registerObstetricStatusRequest()
        {
        }

        public registerObstetricStatusRequest(putVisitInfoRequest registerObstetricStatusRequest1)
        {
            this.registerObstetricStatusRequest1 = registerObstetricStatusRequest1;
        }
    }
}
