namespace www.fss.ru.integration.types
{
    /// <summary>The rowset of a getLNData answer: the row of the certificate asked for.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetLNDataOutDataOutRowset
    {
        public ResponseRow responseRow { get; set; }
    }
}
