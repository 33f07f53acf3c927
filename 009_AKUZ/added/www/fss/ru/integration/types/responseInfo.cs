namespace www.fss.ru.integration.types
{
    /// <summary>The state of an ERS request: its id, its status and, when processed, its result (names from ErsFssHandler).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ws.fss.ru/services/basetypes")]
    public partial class responseInfo
    {
        public string requestId;

        public dicRequestStatus requestStatus;

        public processingResult processingResult;
    }
}
