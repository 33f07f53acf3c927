namespace www.fss.ru.integration.types
{
    /// <summary>The answer of getNewLNNumRange: the WSResult and the new certificate numbers (the item name lnCode is ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetNewLNNumRangeOut : WSResult
    {
        [System.Xml.Serialization.XmlArray(Order = 4)]
        [System.Xml.Serialization.XmlArrayItem("lnCode", IsNullable = false)]
        public string[] data { get; set; }
    }
}
