// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A perinatal death certificate: its kind and the document.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class DeathCertificate
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int? TypeCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Content { get; set; }
    }
}
