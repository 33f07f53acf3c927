namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The patient's attending doctor (outside contract): the attachment, the specialist and the post of the profile.
    /// </summary>
    public class Attending_Doctor
    {
        public Attachment[] Attachment { get; set; }
        public Specialist_Param Specialist { get; set; }
        public Post Profile_Post { get; set; }
    }
}
