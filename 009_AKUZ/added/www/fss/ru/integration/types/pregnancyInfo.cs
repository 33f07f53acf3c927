namespace www.fss.ru.integration.types
{
    /// <summary>The pregnancy of a getErsData answer: the obstetric status and the date of an abortion.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class pregnancyInfo
    {
        public int obstetricStatus;

        [System.Xml.Serialization.XmlIgnore]
        public bool obstetricStatusSpecified;

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime abortionDate;

        [System.Xml.Serialization.XmlIgnore]
        public bool abortionDateSpecified;
    }
}
