// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The doctor the citizen is attached to: name and position.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class DoctorType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Patronymic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string MedicalPositionName { get; set; }
    }
}
