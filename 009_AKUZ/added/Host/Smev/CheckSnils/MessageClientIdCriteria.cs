// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// Messages found by a client id: the id and how it is matched.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public class MessageClientIdCriteria
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string clientId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ClientIdCriteria clientIdCriteria { get; set; }
    }
}
