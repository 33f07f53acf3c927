namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The body of the GetAvailableSlots request of the ПМО 2.0 booking service (outside contract), with the members
    /// the DispensaryServiceHolder reads.
    /// </summary>
    public class GetAvailableSlotsRequestType
    {
        public string Request_Id { get; set; }
        public string Patient_Id { get; set; }
        public System.DateTime Start_Date { get; set; }
        public System.DateTime End_Date { get; set; }
    }
}
