// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// An identity document of the patient in the register: its register id, type (code of the book NK0469), series
    /// and number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class patientDocument
    {
        public string id { get; set; }

        public string type { get; set; }

        public string documSerial { get; set; }

        public string documNumber { get; set; }

        /// <summary>
        /// The document of the examination card; its register id only when the register knows it.
        /// </summary>
        public static patientDocument Create(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC doc)
        {
            return new patientDocument
            {
                id = RegisterValues.Text(doc.Id),
                type = doc.Type == null ? null : RegisterValues.Text(doc.Type.IdEHR),
                documSerial = RegisterValues.Text(doc.DocumSerial),
                documNumber = RegisterValues.Text(doc.DocumNumber)
            };
        }
    }
}
