namespace www.fss.ru.integration.types
{
    /// <summary>The body of the ELN operation getLNListBySnils (its XML element names are the callers' member names).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class GetLNListBySnilsRequest
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string ogrn;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string snils;
    }
}
