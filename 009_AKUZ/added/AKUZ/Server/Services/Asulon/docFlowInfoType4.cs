namespace AKUZ.Server.Services.Asulon
{
    /// <summary>
    /// A document-flow type that the Asulon ports name as a known type. No file reads its fields, so it declares none.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.hostco.ru/types")]
    public class docFlowInfoType4
    {
    }
}
