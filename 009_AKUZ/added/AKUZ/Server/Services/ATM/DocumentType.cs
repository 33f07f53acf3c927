// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// An identity document: its kind (code of the federal document-kind register), series, number, issue date and issuer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class DocumentType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string IdentityDocument { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Series { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
        public System.DateTime IssueDate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string IssuerName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string IssuerCode { get; set; }
    }
}
