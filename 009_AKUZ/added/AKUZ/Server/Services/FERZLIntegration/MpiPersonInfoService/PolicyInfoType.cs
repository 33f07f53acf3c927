/*
 * Policy record of the person info schema, written as elements in Order 0 to 11: series, number,
 * enp, dates, type, status, okato, gender and insurer fields. Strings are left out when null, and
 * of the two dates only pcyDateE is optional.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// An OMS policy of a person in getPersonData's answer (type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PolicyInfoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string pcySer { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string pcyNum { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string enp { get; set; }

        /// <summary>
        /// Mandatory in the XML: always emitted, and left at DateTime.MinValue when a reply lacks
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public System.DateTime pcyDateB { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public System.DateTime pcyDateE { get; set; }

        /// <summary>
        /// Controls pcyDateE: true writes the end date and false omits it. Deserialization sets it
        /// true when the element arrives.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool pcyDateESpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string pcyType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string pcyStatus { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string okato { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string gender { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string insurfName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public string insurfOgrn { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public string insurfCode { get; set; }
    }
}
