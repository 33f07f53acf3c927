// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// The identity document a person is identified by: its kind (the federal document-kind register's code), series and number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class IdentityDocumentType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DocType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DocSer { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DocNum { get; set; }
    }
}
