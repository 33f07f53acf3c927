namespace www.fss.ru.integration.types
{
    /// <summary>A visit: its date, the week of pregnancy and the next visit.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class visitInfo
    {
        public string visitDate;

        public bool isNotActual;

        public int pregnancyTimeOnVisitDate;

        [System.Xml.Serialization.XmlIgnore]
        public bool pregnancyTimeOnVisitDateSpecified;

        public string scheduledVisitDate;

        [System.Xml.Serialization.XmlIgnore]
        public bool scheduledVisitDateSpecified;
    }
}
