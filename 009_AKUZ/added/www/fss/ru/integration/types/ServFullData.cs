namespace www.fss.ru.integration.types
{
    /// <summary>A relative cared for, as the ELN service knows it (a known type of the contract; no file reads its members).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/v01")]
    public partial class ServFullData
    {
    }
}
