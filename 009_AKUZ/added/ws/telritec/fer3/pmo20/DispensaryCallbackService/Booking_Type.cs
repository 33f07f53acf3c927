namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The kind of booking (outside contract); the holder names only APPOINTMENT.
    /// </summary>
    public enum Booking_Type
    {
        APPOINTMENT
    }
}
