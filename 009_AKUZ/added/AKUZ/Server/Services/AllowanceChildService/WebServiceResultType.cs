/*
 * The outcome of a service call as a code and message pair, in the service's root namespace rather
 * than dataTypes.
 */
namespace AKUZ.Server.Services.AllowanceChildService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://sz.service.bars-open.ru")]
    public class WebServiceResultType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string message { get; set; }
    }
}
