// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that EMDRIntegrationProcessHolder uses.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The answer to a getMetadata request: success with the document's metadata, or error with the errors.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/")]
    public class getMetadataResponse
    {
        public responseStatus status;

        [System.Xml.Serialization.XmlElementAttribute("errors", typeof(errors))]
        [System.Xml.Serialization.XmlElementAttribute("metadata", typeof(metadata))]
        public object Item;
    }
}
