// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// An accepted application: the organisation and department chosen, the precinct, the registry's phone and site, the doctor.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class succesResultType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MedicalOrgType ChoicedMedicalOrg { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MedicalOrgDepartType ChoicedMedicalOrgDepart { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string PrecinctNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string RegistryPhoneNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string RegistryURL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DoctorType Doctor { get; set; }
    }
}
