namespace www.fss.ru.integration.types
{
    /// <summary>The result of a processed ERS request: the answer of the operation asked for and the messages.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ws.fss.ru/services/basetypes")]
    public partial class processingResult
    {
        public extInfo extInfo;

        [System.Xml.Serialization.XmlElement("results")]
        public processingResultItem[] results;
    }
}
