namespace www.fss.ru.integration.types
{
    /// <summary>The body of the ELN operation prParseFilelnlpu (its XML element names are the callers' member names).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class PrParseFilelnlpuRequest
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string ogrn;

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public Rowset pXmlFile;
    }
}
