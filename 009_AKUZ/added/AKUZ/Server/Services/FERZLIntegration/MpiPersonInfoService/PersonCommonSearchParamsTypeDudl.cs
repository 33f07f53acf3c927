/*
 * Identity document search key: series, number and type as strings, each left out when null, plus
 * an optional date that is emitted only through its Specified flag.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// An identity document as a search key of getPersonData.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PersonCommonSearchParamsTypeDudl
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string dudlSer { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string dudlNum { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string dudlType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public System.DateTime dudlDateB { get; set; }

        /// <summary>
        /// Must be set to true together with dudlDateB; otherwise the date never reaches the
        /// request XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool dudlDateBSpecified { get; set; }
    }
}
