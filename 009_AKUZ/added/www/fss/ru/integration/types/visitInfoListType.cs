namespace www.fss.ru.integration.types
{
    /// <summary>A visit of a getErsData answer.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class visitInfoListType
    {
        public visitFullInfo visitFullInfo;
    }
}
