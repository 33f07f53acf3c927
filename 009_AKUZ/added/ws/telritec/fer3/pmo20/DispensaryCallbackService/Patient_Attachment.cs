namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// Where the patient is attached (outside contract): the organisation and the attending doctors.
    /// </summary>
    public class Patient_Attachment
    {
        public MO_Param MO { get; set; }
        public Attending_Doctor[] Attending_Doctor { get; set; }
    }
}
