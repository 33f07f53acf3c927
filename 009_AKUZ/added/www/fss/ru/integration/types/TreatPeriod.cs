namespace www.fss.ru.integration.types
{
    /// <summary>A period of release from work as the ELN service knows it (a known type of the contract; the element names are ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/v01")]
    public partial class TreatPeriod
    {
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime treatDt1 { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime treatDt2 { get; set; }

        public string treatDoctorRole { get; set; }

        public string treatDoctor { get; set; }
    }
}
