// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// The organisation's answer to an application: status, comment and either the details of acceptance (succesResultType) or the code of the rejection reason (long).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class ChoiceMedicalOrgResultType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public statusCodeType statusCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Comment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SuccessResult", typeof(succesResultType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("RejectResult", typeof(long), Order = 2)]
        public object Item { get; set; }
    }
}
