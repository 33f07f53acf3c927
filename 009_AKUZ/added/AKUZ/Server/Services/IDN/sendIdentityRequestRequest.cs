// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// A request to identify a person: the kind of request, the asking organisation, the name and birth date, and the identity document (IdentityDocumentType) or, for a request by policy, the policy number (ENP).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class sendIdentityRequestRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RequestType RequestType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string MedicalOrgOID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string FamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Patronymic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 5)]
        public System.DateTime BirthDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("IdentityDocument", typeof(IdentityDocumentType), Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("ENP", typeof(string), Order = 6)]
        public object Item { get; set; }
    }
}
