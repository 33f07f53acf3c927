namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The data of a booking (outside contract): its id, the time (Item1) and the specialist or room (Item).
    /// </summary>
    public class Booking_Data
    {
        public string Booking_Id { get; set; }
        public object Item { get; set; }
        public System.DateTime Item1 { get; set; }
    }
}
