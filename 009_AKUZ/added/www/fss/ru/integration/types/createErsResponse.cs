namespace www.fss.ru.integration.types
{
    /// <summary>The answer of createErs: the number of the new certificate.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class createErsResponse
    {
        public string ersIdentifier;
    }
}
