// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A route sheet to neonatal screening, with its result when there is one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class NeonatalScreeningRoute
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public System.DateTime? CreationDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int? LifeTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime? BloodDateTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string MoName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string LocalUID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Content { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public NeonatalScreening NeonatalScreening { get; set; }
    }
}
