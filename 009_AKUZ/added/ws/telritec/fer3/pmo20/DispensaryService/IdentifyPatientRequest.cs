namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The IdentifyPatient message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class IdentifyPatientRequest
    {
        public IdentifyPatientRequestType IdentifyPatientRequest1 { get; set; }
    }
}
