/*
 * The base of the requests: externalRequestId, which is written before any member of a derived
 * request.
 */
namespace AKUZ.Server.Services.FERZLIntegration
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/commonTypes")]
    public class CommonRequestType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string externalRequestId { get; set; }
    }
}
