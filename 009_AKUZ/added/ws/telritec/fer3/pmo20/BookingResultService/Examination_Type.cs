namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The kind of examination a ПМО 2.0 booking-result report is about (outside contract); Fer3SendHolder sends
    /// DISPENSARY.
    /// </summary>
    public enum Examination_Type
    {
        DISPENSARY
    }
}
