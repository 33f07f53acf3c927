// Added: a type of the SMEV 3 service adapter's interface (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter/types), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// A message that the adapter holds: a request or an answer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter/types")]
    public class AdapterMessage
    {
        [System.Xml.Serialization.XmlElementAttribute("RequestMessage", typeof(RequestMessageType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ResponseMessage", typeof(ResponseMessageType), Order = 0)]
        public object Message { get; set; }
    }
}
