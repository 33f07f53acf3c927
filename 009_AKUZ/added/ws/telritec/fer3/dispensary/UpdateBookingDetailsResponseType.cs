namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// The booking-status port's answer (outside contract): empty on success, else the error, which Fer3SendHolder logs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback")]
    public class UpdateBookingDetailsResponseType
    {
        public ErrorType error { get; set; }
    }
}
