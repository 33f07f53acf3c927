// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Request editCard: the card with the register id of the examination (CardId) and its current values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class EditCardRequest
    {
        public string idOrganization { get; set; }

        public string idPatient { get; set; }

        public card card { get; set; }

        public static EditCardRequest Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return new EditCardRequest { idOrganization = RegisterValues.Organization(ue), idPatient = RegisterValues.Text(ue.PatientId), card = card.Create(ue) };
        }
    }
}
