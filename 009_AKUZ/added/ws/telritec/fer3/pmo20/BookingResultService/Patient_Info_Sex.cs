namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The patient of a ПМО 2.0 booking-result report (outside contract): age, village flag and sex.
    /// </summary>
    public class Patient_Info_Sex
    {
        public int Age { get; set; }
        public bool Is_Villager { get; set; }
        public Sex Sex { get; set; }
    }
}
