namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The specialist a booking is made to (outside contract): the Specialist_Param members (the other choice of
    /// Booking_Data.Item is Room_Param).
    /// </summary>
    public class Specialist_Param_Room : Specialist_Param
    {
    }
}
