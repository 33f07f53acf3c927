namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The portal's answer to a BookingResult message (outside contract): an error, or none.
    /// </summary>
    public class BookingResultResponseType
    {
        public Error_Type Error { get; set; }
    }
}
