namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The body of the Booking request of the ПМО 2.0 booking service (outside contract), with the members the
    /// DispensaryServiceHolder reads.
    /// </summary>
    public class BookingRequestType
    {
        public string Request_Id { get; set; }
        public string Patient_Id { get; set; }
        public string MO_Id { get; set; }
        public string Slot_Id { get; set; }
    }
}
