namespace www.fss.ru.integration.types
{
    /// <summary>The fault detail of the ELN service (http://www.fss.ru/integration/types/fault/v01; no file reads its members).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/fault/v01")]
    public partial class InternalFault
    {
    }
}
