namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The CancelBookingResult message the clinic sends back to the portal's ПМО 2.0 callback service (outside
    /// contract), with the members the DispensaryServiceHolder fills.
    /// </summary>
    public class CancelBookingResultRequestType
    {
        public string Request_Id { get; set; }
        public string Cancel_Booking_Result { get; set; }
        public string Cancel_Booking_Result_Message { get; set; }
    }
}
