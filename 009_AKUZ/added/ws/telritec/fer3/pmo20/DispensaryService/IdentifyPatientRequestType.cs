namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The body of the IdentifyPatient request of the ПМО 2.0 booking service (outside contract), with the members the
    /// DispensaryServiceHolder reads.
    /// </summary>
    public class IdentifyPatientRequestType
    {
        public string Request_Id { get; set; }
        public Patient_Data Patient_Data { get; set; }
    }
}
