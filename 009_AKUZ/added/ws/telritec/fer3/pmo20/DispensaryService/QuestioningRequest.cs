namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The Questioning message of the ПМО 2.0 booking service (an outside portal's contract): wraps its body.
    /// </summary>
    public class QuestioningRequest
    {
        public QuestioningRequestType QuestioningRequest1 { get; set; }
    }
}
