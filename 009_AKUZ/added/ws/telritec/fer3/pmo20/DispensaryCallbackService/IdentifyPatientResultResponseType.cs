namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The portal's answer to a IdentifyPatientResult message (outside contract): an error, or none.
    /// </summary>
    public class IdentifyPatientResultResponseType
    {
        public Error_Type Error { get; set; }
    }
}
