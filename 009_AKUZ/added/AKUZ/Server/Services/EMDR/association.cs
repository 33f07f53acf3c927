// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// A link of a registered document to another one (its registry id) and the kind of the link.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class association
    {
        public string target;

        public associationType type;
    }
}
