// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// How a client id selects messages: the answers to the request of that id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public enum ClientIdCriteria
    {
        GET_RESPONSE_BY_REQUEST_CLIENTID
    }
}
