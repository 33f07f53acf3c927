// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The birth document (its series and number) whose documents are asked for.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class GetBirthDocumentsRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Series { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Number { get; set; }
    }
}
