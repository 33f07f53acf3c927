// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// An answer received through the adapter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public class ResponseMessageType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ResponseContentType ResponseContent { get; set; }
    }
}
