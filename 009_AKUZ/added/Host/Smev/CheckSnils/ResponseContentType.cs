// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// The content of an answer: the business document, or the rejections, and the status.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public class ResponseContentType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Content content { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("rejects", Order = 1)]
        public Reject[] rejects { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public StatusType status { get; set; }
    }
}
