/*
 * Reads the certificate of a getLNData answer; each optional date is paired with a Specified flag
 * that records whether its element was present.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The certificate of a getLNData answer. The element names are the callers' (lnCode, lnState, lpuOgrn) and, for the
    /// rest, ours, after the fields of the certificate that the clinic sends (MedCertInfo).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class ResponseRow
    {
        public string snils { get; set; }

        public string surname { get; set; }

        public string name { get; set; }

        public string patronymic { get; set; }

        /// <summary>
        /// Written and read as xs:date, so any time of day is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime birthday { get; set; }

        /// <summary>
        /// Kept out of the XML; XmlSerializer sets it true only when a birthday element was read,
        /// and while it is false birthday is not written and keeps DateTime's default value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool birthdaySpecified { get; set; }

        public string lnCode { get; set; }

        public string prevLnCode { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime lnDate { get; set; }

        /// <summary>
        /// Presence flag for lnDate, used the same way as birthdaySpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool lnDateSpecified { get; set; }

        public string lnState { get; set; }

        public string lnHash { get; set; }

        public string lpuOgrn { get; set; }

        public string diagnos { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime hospitalDt1 { get; set; }

        /// <summary>
        /// Presence flag for hospitalDt1, used the same way as birthdaySpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool hospitalDt1Specified { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime hospitalDt2 { get; set; }

        /// <summary>
        /// Presence flag for hospitalDt2, used the same way as birthdaySpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool hospitalDt2Specified { get; set; }

        public string voucherNo { get; set; }

        public string voucherOgrn { get; set; }
    }
}
