namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The BookingResult message the clinic sends back to the portal's ПМО 2.0 callback service (outside contract),
    /// with the members the DispensaryServiceHolder fills.
    /// </summary>
    public class BookingResultRequestType
    {
        public string Request_Id { get; set; }
        public Status Examination_Booking_Status { get; set; }
        public string Examination_Book_Id { get; set; }
        public System.DateTime Examination_Date_Time { get; set; }
        public bool Examination_Date_TimeSpecified { get; set; }
        public MO_Booking[] MO_Booking { get; set; }
    }
}
