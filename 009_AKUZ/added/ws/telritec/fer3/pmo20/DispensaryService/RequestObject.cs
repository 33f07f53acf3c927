namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// One queued request of the ПМО 2.0 booking service: the operation name (IdentifyPatient, Questioning,
    /// GetAvailableServices, GetAvailableSlots, Booking, CancelBooking), its request message, which
    /// DispensaryServiceHolder.ProcessRequest casts by that name, and the address to answer to (null: the configured
    /// callback endpoint).
    /// </summary>
    public class RequestObject
    {
        public string Name { get; set; }
        public object Request { get; set; }
        public string ReplyTo { get; set; }
    }
}
