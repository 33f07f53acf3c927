// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// A department of a medical organisation: OID, the organisation's OID, name and address.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class MedicalOrgDepartType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string OID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string MedicalOrgOID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public AddressInfoType Address { get; set; }
    }
}
