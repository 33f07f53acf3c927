namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The portal's answer to a GetAvailableServicesResult message (outside contract): an error, or none.
    /// </summary>
    public class GetAvailableServicesResultResponseType
    {
        public Error_Type Error { get; set; }
    }
}
