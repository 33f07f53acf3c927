namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// A booking-status report of the dispensary booking (outside contract): the members Fer3SendHolder sets.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback")]
    public class UpdateBookingDetailsRequestType
    {
        public string rmisId { get; set; }
        public string patientId { get; set; }
        public string bookingType { get; set; }
        public string bookingId { get; set; }
        public string bookingDateTime { get; set; }
        public string bookingStatus { get; set; }
        public BookingDataType bookingData { get; set; }
    }
}
