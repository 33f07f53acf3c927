// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The organisation's answer to a detachment: the date and the person's details as detached.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class DetachMedicalOrgResultType
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 0)]
        public System.DateTime DetachMedicalOrgDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ApplicationSpecType ApplicationSpec { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string FamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Patronymic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public GenderType Gender { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 6)]
        public System.DateTime BirthDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string BirthPlace { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Citizenship { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Document", Order = 9)]
        public DocumentType[] DocumentList { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string SNILS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public InsurancePolicyType InsurancePolicy { get; set; }
    }
}
