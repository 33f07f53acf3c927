namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The organisation that offers the service (outside contract): the organisation, its services and the average
    /// duration (minutes).
    /// </summary>
    public class MO_Available
    {
        public MO_Param MO { get; set; }
        public Service_Data[] Service_Data { get; set; }
        public int Average_Duration { get; set; }
    }
}
