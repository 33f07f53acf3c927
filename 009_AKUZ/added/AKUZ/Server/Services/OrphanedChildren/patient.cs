// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
using System.Linq;

namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// The patient in the register: register id, name, birth date, sex, SNILS and identity documents.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class patient
    {
        public string id { get; set; }

        public string lastName { get; set; }

        public string firstName { get; set; }

        public string middleName { get; set; }

        public string birthDate { get; set; }

        public Sex sex { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sexSpecified { get; set; }

        public string snils { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("patientDocument")]
        public patientDocument[] patientDocuments { get; set; }

        /// <summary>
        /// The patient of the examination card; the register id only when the card has it (PatientId).
        /// </summary>
        public static patient Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            var result = new patient
            {
                id = RegisterValues.Text(ue.PatientId),
                lastName = RegisterValues.Text(ue.LastName),
                firstName = RegisterValues.Text(ue.FirstName),
                middleName = RegisterValues.Text(ue.Patronymic),
                birthDate = RegisterValues.Date(ue.BirthDate),
                snils = RegisterValues.Text(ue.SNILS),
                patientDocuments = ue.UnderageExaminationDocs.Cast<AKUZ.Entities.UNDERAGE_EXAMINATION_DOC>().Select(patientDocument.Create).ToArray()
            };
            // The register's sex codes are 1 and 2 (Sex.Item1, Item2), the codes of the book C51007.
            if (ue.Sex != null && !ue.Sex.IdEHR.IsNull && (ue.Sex.IdEHR.Value == 1 || ue.Sex.IdEHR.Value == 2))
            {
                result.sex = ue.Sex.IdEHR.Value == 1 ? Sex.Item1 : Sex.Item2;
                result.sexSpecified = true;
            }
            return result;
        }
    }
}
