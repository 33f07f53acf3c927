// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A medical birth certificate: weight, issue date, term, the document (Content) and its local id; with the death certificate when there is one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class BirthCertificate
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int? BodyWeight { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime? IssueDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int? DueDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Content { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string LocalUID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DeathCertificate DeathCertificate { get; set; }
    }
}
