namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The free slots of an organisation (outside contract).
    /// </summary>
    public class MO_Schedule
    {
        public string MO_Id { get; set; }
        public Slot[] Slot { get; set; }
    }
}
