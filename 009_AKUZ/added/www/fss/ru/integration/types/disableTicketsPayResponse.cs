namespace www.fss.ru.integration.types
{
    /// <summary>The body of an ERS answer: the state of the request.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class disableTicketsPayResponse
    {
        public responseInfo responseInfo;
    }
}
