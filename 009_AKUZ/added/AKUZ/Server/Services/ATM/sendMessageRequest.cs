// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The organisation's answer to a message: its OID, the id and order number of the message answered, its kind and the answer (ChoiceMedicalOrgResultType, CancelResponseType or DetachMedicalOrgResultType).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class sendMessageRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string MedicalOrgOID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string RequestMessageID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public long orderId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public MessageType MessageType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ChoiceMedicalOrgResult", typeof(ChoiceMedicalOrgResultType), Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute("CancelResponse", typeof(CancelResponseType), Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute("DetachMedicalOrgResult", typeof(DetachMedicalOrgResultType), Order = 4)]
        public object Item { get; set; }
    }
}
