/*
 * One error of an answer: code, message, tag and value, all strings, written in that order. A
 * missing element leaves its property null.
 */
namespace AKUZ.Server.Services.FERZLIntegration
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/commonTypes")]
    public class ErrorDataType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string message { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string tag { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string value { get; set; }
    }
}
