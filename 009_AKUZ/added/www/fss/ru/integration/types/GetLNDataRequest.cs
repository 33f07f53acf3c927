namespace www.fss.ru.integration.types
{
    /// <summary>The body of the ELN operation getLNData (its XML element names are the callers' member names).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class GetLNDataRequest
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string ogrn;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string lnCode;

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string snils;
    }
}
