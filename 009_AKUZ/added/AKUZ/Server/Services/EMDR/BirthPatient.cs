// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The newborn as the register knows it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class BirthPatient
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Surname { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int? Gender { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime? BirthDay { get; set; }
    }
}
