namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The room a booking is made to (outside contract): name, number, OID.
    /// </summary>
    public class Room_Param
    {
        public string Room_Name { get; set; }
        public string Room_Number { get; set; }
        public string Room_OID { get; set; }
    }
}
