namespace www.fss.ru.integration.types
{
    /// <summary>The fault detail of the ERS service (no file reads its members).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ws.fss.ru/services/basetypes")]
    public partial class ResponseInfoFault
    {

    }
}
