// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// One error of the service's answer: its code and text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class error
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public IdentityResponseErrorCodeType code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string message { get; set; }
    }
}
