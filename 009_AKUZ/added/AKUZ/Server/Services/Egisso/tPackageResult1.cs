// Added: a message type of the EGISSO package exchange that SmevProcessHandler sends through SMEV (root elements
// "request" and "response", XML namespace urn://egisso-ru/msg/10.10.I/1.0.2, as the handler asks SMEV for them); no
// file holds the contract, so only the members the handler uses are here.
namespace AKUZ.Server.Services.Egisso
{
    /// <summary>
    /// The result of a processed package: the records refused with errors (each kept as its element, as the handler
    /// only counts them).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2")]
    public class tPackageResult1
    {
        [System.Xml.Serialization.XmlAnyElementAttribute("errorRecords", Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2")]
        public System.Xml.XmlElement[] errorRecords;
    }
}
