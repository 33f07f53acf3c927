namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// A booking-result report of ПМО 2.0 (outside contract): the members Fer3SendHolder sets.
    /// </summary>
    public class UpdateBookingDetailsRequest
    {
        public string Rmis_Id { get; set; }
        public Examination_Type Examination_Type { get; set; }
        public string Examination_Book_Id { get; set; }
        public string Examination_Date_Time { get; set; }
        public Examination_Status Examination_Status { get; set; }
        public Code Source_Code { get; set; }
        public Patient_Info_Sex Patient_Info { get; set; }
    }
}
