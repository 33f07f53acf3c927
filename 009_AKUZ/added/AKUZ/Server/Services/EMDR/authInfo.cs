// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The caller's identification in the transport header: the client entity's id given by the register.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class authInfo
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string clientEntityId { get; set; }
    }
}
