namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A service and its status for the patient (outside contract).
    /// </summary>
    public class Service_Data
    {
        public Services_Info Service_Info { get; set; }
        public Service_Status Service_Status { get; set; }
    }
}
