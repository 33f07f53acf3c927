namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The patient's sex in a ПМО 2.0 booking-result report (outside contract). Fer3SendHolder casts 1 for "M" and 0
    /// otherwise, so the numbers are read off it.
    /// </summary>
    public enum Sex
    {
        F = 0,
        M = 1
    }
}
