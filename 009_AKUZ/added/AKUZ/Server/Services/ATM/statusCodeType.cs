// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The status of the organisation's answer to an application (its technical code, ATTACHMENT_RESULT.StatusCode: 3 accepted, 4 rejected).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class statusCodeType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public sbyte techCode { get; set; }
    }
}
