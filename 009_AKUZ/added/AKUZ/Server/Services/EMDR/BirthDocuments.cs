// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The documents of a newborn: the newborn, the birth certificate and the routes to neonatal screening.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class BirthDocuments
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public BirthPatient Patient { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BirthCertificate BirthCertificate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("NeonatalScreeningRoutes", Order = 2)]
        public NeonatalScreeningRoute[] NeonatalScreeningRoutes { get; set; }
    }
}
