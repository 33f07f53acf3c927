namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// An error answer of the ПМО 2.0 booking-result port (outside contract): code, text and the validation error.
    /// </summary>
    public class Error_Type
    {
        public string Error_Code { get; set; }
        public string Error_Message { get; set; }
        public Validation_Error_Type Validation_Error { get; set; }
    }
}
