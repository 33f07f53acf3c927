namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The GetAvailableServices message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class GetAvailableServicesRequest
    {
        public GetAvailableServicesRequestType GetAvailableServicesRequest1 { get; set; }
    }
}
