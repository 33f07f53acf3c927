// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// Request getCard: the card with the register id of the examination (CardId).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class CardRequest
    {
        public string idOrganization { get; set; }

        public string idCard { get; set; }

        public static CardRequest Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return new CardRequest { idOrganization = RegisterValues.Organization(ue), idCard = RegisterValues.Text(ue.CardId) };
        }
    }
}
