// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The errors of a refused request.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class errors
    {
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public error[] item;
    }
}
