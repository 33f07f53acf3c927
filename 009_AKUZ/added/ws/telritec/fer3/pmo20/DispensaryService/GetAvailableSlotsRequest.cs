namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The GetAvailableSlots message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class GetAvailableSlotsRequest
    {
        public GetAvailableSlotsRequestType GetAvailableSlotsRequest1 { get; set; }
    }
}
