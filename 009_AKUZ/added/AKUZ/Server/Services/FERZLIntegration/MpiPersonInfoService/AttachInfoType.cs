/*
 * XML-serializable attachment record of the person info schema: nine elements written in Order 0
 * to 8. Most are strings, which are left out when null.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// An attachment of a person in getPersonData's answer (type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class AttachInfoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string areaType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string attachMethod { get; set; }

        /// <summary>
        /// There is no Specified flag, so the start date is always written, as DateTime.MinValue if
        /// never assigned. An absent element reads back as that default.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public System.DateTime dateAttachB { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public System.DateTime dateAttachE { get; set; }

        /// <summary>
        /// Set this to true to emit dateAttachE. While it is false, the end date is omitted
        /// whatever its value, and reading sets it true only when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool dateAttachESpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string moCode { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string moFId { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string moOkato { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string attachStatus { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string depId { get; set; }
    }
}
