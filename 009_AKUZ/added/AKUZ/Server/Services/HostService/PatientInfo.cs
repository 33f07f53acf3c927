namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// The patient of a booking request as the portal sends it: name parts, birth date and SNILS
    /// (11 digits without separators; HostHolder looks the patient up by it first, then by name and
    /// birth date).
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hostco.ru/types")]
    public class PatientInfo
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 0)]
        public string Lastname { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 1)]
        public string Firstname { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 2)]
        public string Middlename { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", DataType = "date", Order = 3)]
        public System.DateTime birthDate { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 4)]
        public string SNILS { get; set; }
    }
}
