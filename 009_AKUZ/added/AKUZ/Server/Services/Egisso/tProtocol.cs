// Added: a message type of the EGISSO package exchange that SmevProcessHandler sends through SMEV (root elements
// "request" and "response", XML namespace urn://egisso-ru/msg/10.10.I/1.0.2, as the handler asks SMEV for them); no
// file holds the contract, so only the members the handler uses are here.
namespace AKUZ.Server.Services.Egisso
{
    /// <summary>
    /// The processing protocol of a package; its item is the package result (the element name packageResult is
    /// ours: no file gives it).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://egisso-ru/msg/10.10.I/1.0.2")]
    public class tProtocol
    {
        [System.Xml.Serialization.XmlElementAttribute("packageResult", typeof(tPackageResult1))]
        public object Item;
    }
}
