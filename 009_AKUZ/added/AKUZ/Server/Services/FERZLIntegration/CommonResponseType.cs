/*
 * The base of the answers: externalRequestId and an errors list whose items are "error" elements.
 * When the list element is absent, errors stays null.
 */
namespace AKUZ.Server.Services.FERZLIntegration
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/commonTypes")]
    public class CommonResponseType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string externalRequestId { get; set; }

        [System.Xml.Serialization.XmlArray(Order = 1)]
        [System.Xml.Serialization.XmlArrayItem("error", IsNullable = false)]
        public ErrorDataType[] errors { get; set; }
    }
}
