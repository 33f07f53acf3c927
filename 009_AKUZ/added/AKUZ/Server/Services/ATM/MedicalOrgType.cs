// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// A medical organisation: OID, code, region, full name, address and head.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class MedicalOrgType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string OID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string mcod { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string RegionCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string RegionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string FullName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public AddressInfoType Address { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string HeadName { get; set; }
    }
}
