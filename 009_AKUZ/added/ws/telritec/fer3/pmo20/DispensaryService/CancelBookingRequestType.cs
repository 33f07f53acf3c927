namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The body of the CancelBooking request of the ПМО 2.0 booking service (outside contract), with the members the
    /// DispensaryServiceHolder reads.
    /// </summary>
    public class CancelBookingRequestType
    {
        public string Request_Id { get; set; }
        public string Patient_Id { get; set; }
        public string Examination_Book_Id { get; set; }
        public Canceled_Reason Canceled_Reason { get; set; }
    }
}
