namespace www.fss.ru.integration.types
{
    /// <summary>The body of the getErsData answer: the state of the request and the certificate.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getErsDataResponse
    {
        public responseInfo responseInfo;

        public ersDataInfo ersData;
    }
}
