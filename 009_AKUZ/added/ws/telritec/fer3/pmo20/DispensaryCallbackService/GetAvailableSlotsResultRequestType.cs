namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The GetAvailableSlotsResult message the clinic sends back to the portal's ПМО 2.0 callback service (outside
    /// contract), with the members the DispensaryServiceHolder fills.
    /// </summary>
    public class GetAvailableSlotsResultRequestType
    {
        public string Request_Id { get; set; }
        public object Item { get; set; }
    }
}
