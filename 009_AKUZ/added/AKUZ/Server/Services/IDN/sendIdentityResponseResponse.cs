// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// The service's receipt of an identification request: status, errors and the id of the request, by which the result is asked for later.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class sendIdentityResponseResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public IdentityResponseStatusType status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error", Order = 1)]
        public error[] errors { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string RequestMessageID { get; set; }
    }
}
