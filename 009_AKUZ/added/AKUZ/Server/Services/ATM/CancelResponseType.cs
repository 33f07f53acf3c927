// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The organisation's answer to a cancellation: cancelled or rejected, with a comment.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class CancelResponseType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CancelResponseResultType result { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string comment { get; set; }
    }
}
