/*
 * Holds a person's current attachment to an MO as the attachMoSchema answer gives it: the enp, the
 * start and end dates, the method, the area, the MO's ids and codes, the doctor's SNILS and start
 * date, the status and the source. The Order values fix the element order, 0 to 15, that
 * XmlSerializer writes and expects.
 */
namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService
{
    /// <summary>
    /// The attachment of a person to an MO as registerAttachMo answers it (attachMoResponse.currAttach; type name ours: the holder only reads the member).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.3.3/attachMoSchema")]
    public class AttachDataType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string enp { get; set; }

        /// <summary>
        /// This date has no Specified flag, so it is always written, and an unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public System.DateTime dateAttachB { get; set; }

        /// <summary>
        /// Written only when dateAttachESpecified is true. On reading, XmlSerializer sets that flag
        /// when the element is present, so a false flag means there is no end date.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public System.DateTime dateAttachE { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool dateAttachESpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string attachMethod { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string areaType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string areaId { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string moId { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string moCode { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string moFid { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string snilsDoctor { get; set; }

        /// <summary>
        /// This follows the same rule as dateAttachE, with doctorSinceSpecified as its flag.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 10)]
        public System.DateTime doctorSince { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool doctorSinceSpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public string attachStatus { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 12)]
        public string dsource { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 13)]
        public string dsourceType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 14)]
        public string moOkato { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 15)]
        public string moDepId { get; set; }
    }
}
