namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The validation error behind an Error_Type of the ПМО 2.0 booking-result port (outside contract).
    /// </summary>
    public class Validation_Error_Type
    {
        public string Message { get; set; }
    }
}
