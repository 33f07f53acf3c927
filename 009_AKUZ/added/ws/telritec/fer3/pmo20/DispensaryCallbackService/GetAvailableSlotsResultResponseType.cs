namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The portal's answer to a GetAvailableSlotsResult message (outside contract): an error, or none.
    /// </summary>
    public class GetAvailableSlotsResultResponseType
    {
        public Error_Type Error { get; set; }
    }
}
