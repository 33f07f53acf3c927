// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The answer: the status and, when found, the newborn's documents.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class GetBirthDocumentsResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public statusValue Status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BirthDocuments BirthDocuments { get; set; }
    }
}
