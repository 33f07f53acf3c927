// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Request editPatient: the patient with the register id of the examination (PatientId) and its current data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class EditPatientRequest
    {
        public string idOrganization { get; set; }

        public patient patient { get; set; }

        public static EditPatientRequest Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return new EditPatientRequest { idOrganization = RegisterValues.Organization(ue), patient = patient.Create(ue) };
        }
    }
}
