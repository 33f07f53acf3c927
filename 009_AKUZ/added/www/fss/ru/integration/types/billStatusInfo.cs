namespace www.fss.ru.integration.types
{
    /// <summary>The state of a bill (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class billStatusInfo
    {
        public int billStatus;
    }
}
