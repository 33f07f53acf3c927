namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// A schedule slot of the portal (XML namespace http://www.hostco.ru/types), identified by its
    /// GUID, which is the ticket's TicketID on this side. IHostService lists it as a known type,
    /// the base of SlotInfoPatient.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hostco.ru/types")]
    [System.Xml.Serialization.XmlInclude(typeof(SlotInfoPatient))]
    public class SlotInfo
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 0)]
        public string GUID { get; set; }
    }
}
