/*
 * XML-serializable newborn record of the NR schema, serialized as elements in ascending Order from
 * 0 to 20: mo codes and name, oip, documents, birth data, sequence counters and the legal person.
 * Four value-typed members (birthday, deathday, nbLoc, nbPerformer) are optional, and each pairs
 * with an XmlIgnore'd Specified flag. The other eight int members have no such flag and are always
 * emitted. Renumbering any Order changes the element sequence on the wire.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// A newborn record getNRData answers (getNRDataResponse.NR; type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class NRType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string moOkato { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string moCode { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string moId { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string oip { get; set; }

        /// <summary>
        /// Serialized as repeated docs elements directly inside the record, with no container
        /// element; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("docs", Order = 4)]
        public NRDocInfoType[] docs { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string surnameEstim { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public int gender { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public System.DateTime birthday { get; set; }

        /// <summary>
        /// Follows the XmlSerializer Specified convention: birthday is written only while this flag
        /// is true, and reading sets the flag to true when the element is present. For example, if
        /// birthday is assigned but the flag is left false, the date is silently dropped from the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool birthdaySpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public System.DateTime deathday { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool deathdaySpecified { get; set; }

        /// <summary>
        /// From here through seqTotalNum the ints have no Specified flag, so each is always
        /// written, as 0 when not assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 9)]
        public int birthOutcome { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public int nbWeight { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public int nbHeight { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 12)]
        public int pregnancyRate { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 13)]
        public int seqTotal { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 14)]
        public int seqNum { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 15)]
        public int seqTotalNum { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 16)]
        public string moIdBirth { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 17)]
        public string moName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 18)]
        public int nbLoc { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool nbLocSpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 19)]
        public int nbPerformer { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool nbPerformerSpecified { get; set; }

        /// <summary>
        /// A null legalPerson leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 20)]
        public LegalPersonType legalPerson { get; set; }
    }
}
