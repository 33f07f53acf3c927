namespace www.fss.ru.integration.types
{
    /// <summary>The answer of getNewLNNum: the WSResult and the new certificate number.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetNewLNNumOut : WSResult
    {
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string data { get; set; }
    }
}
