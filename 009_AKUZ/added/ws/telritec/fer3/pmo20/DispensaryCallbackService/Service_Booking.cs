namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A booked service (outside contract): the service, the kind of booking and its data.
    /// </summary>
    public class Service_Booking
    {
        public Services_Info Service_Info { get; set; }
        public Booking_Type Booking_Type { get; set; }
        public Booking_Data Booking_Data { get; set; }
    }
}
