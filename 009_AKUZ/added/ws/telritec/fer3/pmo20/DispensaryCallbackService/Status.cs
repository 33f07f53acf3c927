namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The status of a booking (outside contract): the code (RECORDED, INTERNAL_ERROR ...) and a comment.
    /// </summary>
    public class Status
    {
        public string Status_Code { get; set; }
        public string Comment { get; set; }
    }
}
