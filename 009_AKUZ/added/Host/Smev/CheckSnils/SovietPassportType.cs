// Added: a common document type of the SMEV 3 schemas (XML namespace urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// An identity document: series, number, issue date and issuer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1")]
    public class SovietPassportType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Series { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 2)]
        public System.DateTime IssueDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Issuer { get; set; }
    }
}
