// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// One error of a refused request: its code and text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class error
    {
        public string code;

        public string message;
    }
}
