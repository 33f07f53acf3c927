// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Request edutDUL: one identity document of the patient, with its register id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class EditPatientDocumRequest
    {
        public string idOrganization { get; set; }

        public string idPatient { get; set; }

        public patientDocument patientDocument { get; set; }

        public static EditPatientDocumRequest Create(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC doc)
        {
            return new EditPatientDocumRequest
            {
                idOrganization = RegisterValues.Organization(doc.UnderageExamination),
                idPatient = RegisterValues.Text(doc.UnderageExamination.PatientId),
                patientDocument = patientDocument.Create(doc)
            };
        }
    }
}
