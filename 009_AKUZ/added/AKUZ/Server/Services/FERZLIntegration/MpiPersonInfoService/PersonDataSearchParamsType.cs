/*
 * Search parameters wrapping the person search keys, an optional dt and a show string, serialized
 * in that order.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// The search parameters of getPersonData (members from FERZLIntegrationHolder).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PersonDataSearchParamsType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PersonCommonSearchParamsType personSearchInfo { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public System.DateTime dt { get; set; }

        /// <summary>
        /// dt is written only while this is true; with the flag false, no date is sent at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool dtSpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string show { get; set; }
    }
}
