namespace www.fss.ru.integration.types
{
    /// <summary>A message of a processed ERS request (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ws.fss.ru/services/basetypes")]
    public partial class processingResultItem
    {
        public string message;
    }
}
