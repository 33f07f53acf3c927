namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// A free slot (outside contract): the ticket id and its time (yyyy-MM-ddTHH:mm:sszzz).
    /// </summary>
    public class Slot
    {
        public string Slot_Id { get; set; }
        public string Slot_Date_Time { get; set; }
    }
}
