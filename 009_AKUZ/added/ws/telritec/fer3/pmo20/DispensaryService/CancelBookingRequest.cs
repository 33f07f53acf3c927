namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The CancelBooking message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class CancelBookingRequest
    {
        public CancelBookingRequestType CancelBookingRequest1 { get; set; }
    }
}
