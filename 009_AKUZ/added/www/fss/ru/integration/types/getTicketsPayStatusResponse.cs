namespace www.fss.ru.integration.types
{
    /// <summary>The body of the getTicketsPayStatus answer: the state of the request and of the bill.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getTicketsPayStatusResponse
    {
        public billStatusInfo billStatus;

        public responseInfo responseInfo;
    }
}
