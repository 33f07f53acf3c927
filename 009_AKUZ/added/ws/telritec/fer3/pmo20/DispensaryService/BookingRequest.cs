namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The Booking message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class BookingRequest
    {
        public BookingRequestType BookingRequest1 { get; set; }
    }
}
