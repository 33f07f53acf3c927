namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A booking in an organisation (outside contract): the organisation and the booked services.
    /// </summary>
    public class MO_Booking
    {
        public MO_Param MO { get; set; }
        public Service_Booking[] Service_Booking { get; set; }
    }
}
