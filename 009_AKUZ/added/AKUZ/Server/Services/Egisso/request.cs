// Added: a message type of the EGISSO package exchange that SmevProcessHandler sends through SMEV (root elements
// "request" and "response", XML namespace urn://egisso-ru/msg/10.10.I/1.0.2, as the handler asks SMEV for them); no
// file holds the contract, so only the members the handler uses are here.
namespace AKUZ.Server.Services.Egisso
{
    /// <summary>
    /// The request that goes with a package: attachment true says the package itself is an attachment on the SMEV
    /// file storage.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2")]
    [System.Xml.Serialization.XmlRootAttribute("request", Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2", IsNullable = false)]
    public class request
    {
        public bool attachment;
    }
}
