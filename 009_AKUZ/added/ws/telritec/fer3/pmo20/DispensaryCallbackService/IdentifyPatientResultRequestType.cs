namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The IdentifyPatientResult message the clinic sends back to the portal's ПМО 2.0 callback service (outside
    /// contract), with the members the DispensaryServiceHolder fills.
    /// </summary>
    public class IdentifyPatientResultRequestType
    {
        public string Request_Id { get; set; }
        public object[] Items { get; set; }
    }
}
