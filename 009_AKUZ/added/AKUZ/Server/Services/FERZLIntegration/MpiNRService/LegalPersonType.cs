/*
 * XML-serializable legal person record of the NR schema: identifiers, full name, birth date and
 * gender, written as elements in Order 0 to 6. String members are left out of the XML when null.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// The legal representative of a newborn record in getNRData's answer (type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class LegalPersonType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string oip { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string enp { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string surname { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string firstName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string patronymic { get; set; }

        /// <summary>
        /// There is no birthDateSpecified companion, so the element is always written. An unset
        /// value goes out as DateTime.MinValue, and an absent element reads back as that default.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public System.DateTime birthDate { get; set; }

        /// <summary>
        /// Also always written, as 0 when never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public int gender { get; set; }
    }
}
