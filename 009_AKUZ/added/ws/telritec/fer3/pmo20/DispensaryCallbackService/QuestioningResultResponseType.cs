namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The portal's answer to a QuestioningResult message (outside contract): an error, or none.
    /// </summary>
    public class QuestioningResultResponseType
    {
        public Error_Type Error { get; set; }
    }
}
