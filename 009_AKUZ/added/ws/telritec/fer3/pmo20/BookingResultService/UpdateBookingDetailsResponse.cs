namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The booking-result port's immediate answer (outside contract): Item is the Request_Id (a string) the callback
    /// will name, or an Error_Type (Fer3SendHolder).
    /// </summary>
    public class UpdateBookingDetailsResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("Request_Id", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(Error_Type))]
        public object Item { get; set; }
    }
}
