// Added: a data class of the outside patient identification service's contract (the shipped IdentificationPort port
// type, src/AKUZ/Server/Services/IDN/IIdentificationPort.cs), written from its one caller PatientIdentityServiceHolder
// with the members it sets and reads. Element order follows the order the caller uses them; element names are the
// member names.
namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// The body of the getIdentity operation: the request for a result.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class getIdentityRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public getIdentityResultRequest IdentityResultRequest { get; set; }
    }
}
