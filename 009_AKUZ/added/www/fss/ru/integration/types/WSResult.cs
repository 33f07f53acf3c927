/*
 * Common result of the ELN operations: a status, a message and per-certificate info, which answer
 * types extend by adding data.
 */
namespace www.fss.ru.integration.types
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/refData/v02")]
    [System.Xml.Serialization.XmlRoot("WSResult", Namespace = "http://www.fss.ru/integration/refData/v02")]
    public partial class WSResult
    {
        /// <summary>
        /// The Order values fix the element sequence, and the derived answers place their data
        /// after these, at Order 4.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public int status { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string mess { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public Info info { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public object Extension { get; set; }
    }
}
