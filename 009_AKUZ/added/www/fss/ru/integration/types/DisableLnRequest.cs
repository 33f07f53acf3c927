namespace www.fss.ru.integration.types
{
    /// <summary>The body of the ELN operation disableLn (its XML element names are the callers' member names).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class DisableLnRequest
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string ogrn;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string lnCode;

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string snils;

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string reasonCode;

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string reason;
    }
}
