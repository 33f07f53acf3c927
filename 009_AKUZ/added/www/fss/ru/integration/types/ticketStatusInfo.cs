namespace www.fss.ru.integration.types
{
    /// <summary>The state of a ticket of a certificate (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class ticketStatusInfo
    {
        public int status;
    }
}
