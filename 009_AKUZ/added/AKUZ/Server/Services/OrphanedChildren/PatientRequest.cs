// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Request getPatient: the patient of the organization that the register holds for these personal data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class PatientRequest
    {
        public string idOrganization { get; set; }

        public patient patient { get; set; }

        public static PatientRequest Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return new PatientRequest { idOrganization = RegisterValues.Organization(ue), patient = patient.Create(ue) };
        }
    }
}
