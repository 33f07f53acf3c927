namespace www.fss.ru.integration.types
{
    /// <summary>The data block of a getLNListBySnils answer (the item name rowLNbySnils is ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetLNListBySnilsOutData
    {
        [System.Xml.Serialization.XmlArrayItem("rowLNbySnils", IsNullable = false)]
        public RowLNbySnils[] outRowsetLNListbySnils { get; set; }
    }
}
