namespace www.fss.ru.integration.types
{
    /// <summary>A visit or a record that there was none (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class visitFullInfo
    {
        [System.Xml.Serialization.XmlElement("noVisitInfo", typeof(noVisitInfo))]
        [System.Xml.Serialization.XmlElement("visitInfo", typeof(visitInfo))]
        public object Item;
    }
}
