namespace www.fss.ru.integration.types
{
    /// <summary>A ticket of the getTickets answer (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class ticketListItem
    {
        public string ersNumber;

        public int contractServiceType;

        public int ticketStatus;
    }
}
