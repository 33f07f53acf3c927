namespace www.fss.ru.integration.types
{
    /// <summary>The body of the getTickets answer: the state of the request and the tickets of the clinic.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getTicketsResponse
    {
        public responseInfo responseInfo;

        [System.Xml.Serialization.XmlElement("ticketList")]
        public ticketListItem[] ticketList;
    }
}
