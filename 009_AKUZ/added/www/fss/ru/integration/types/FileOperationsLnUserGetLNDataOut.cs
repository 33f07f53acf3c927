namespace www.fss.ru.integration.types
{
    /// <summary>The answer of getLNData: the WSResult and the certificate's data (data/outRowset/responseRow).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetLNDataOut : WSResult
    {
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public FileOperationsLnUserGetLNDataOutData data { get; set; }
    }
}
