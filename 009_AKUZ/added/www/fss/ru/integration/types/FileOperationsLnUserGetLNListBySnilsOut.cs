namespace www.fss.ru.integration.types
{
    /// <summary>The answer of getLNListBySnils: the WSResult and the patient's certificates.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetLNListBySnilsOut : WSResult
    {
        [System.Xml.Serialization.XmlElement("data", Order = 4)]
        public FileOperationsLnUserGetLNListBySnilsOutData Data { get; set; }
    }
}
