// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// A request sent through the adapter: its metadata and content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public class RequestMessageType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RequestMetadataType RequestMetadata { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RequestContentType RequestContent { get; set; }
    }
}
