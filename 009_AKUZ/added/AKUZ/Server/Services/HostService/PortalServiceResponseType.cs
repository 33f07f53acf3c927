namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// The portal's error item (XML namespace http://www.hostco.ru/types): a code (negative codes are
    /// the errors listed in HostService.Errors) and its text. changeSlotStateResponse.Item holds it
    /// when a request fails.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hostco.ru/types")]
    public class PortalServiceResponseType
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 0)]
        public int ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 1)]
        public string ErrorText { get; set; }
    }
}
