// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The next message for the organisation: the result (data, none, error), the status and errors, the message kind, its id and order number, and the message itself (an application or a cancellation).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class getMessageResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ResultType Result { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public status status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error", Order = 2)]
        public error[] errors { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public MessageType MessageType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ResponseMessageID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public long orderId { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderIdSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ChoiceMedicalOrgRequest", typeof(ChoiceMedicalOrgRequestType), Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("CancelRequest", typeof(CancelRequestType), Order = 6)]
        public object Item { get; set; }
    }
}
