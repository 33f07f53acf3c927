namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A medical service (outside contract): its code.
    /// </summary>
    public class Service
    {
        public string Service_Id { get; set; }
    }
}
