// Added: a message type of the EGISSO package exchange that SmevProcessHandler sends through SMEV (root elements
// "request" and "response", XML namespace urn://egisso-ru/msg/10.10.I/1.0.2, as the handler asks SMEV for them); no
// file holds the contract, so only the members the handler uses are here.
namespace AKUZ.Server.Services.Egisso
{
    /// <summary>
    /// The answer to a package: its processing protocol.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2")]
    [System.Xml.Serialization.XmlRootAttribute("response", Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2", IsNullable = false)]
    public class response
    {
        public tProtocol protocol;
    }
}
