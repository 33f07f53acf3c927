namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The services of an answer (outside contract).
    /// </summary>
    public class Services_Info
    {
        public Service[] Service { get; set; }
    }
}
