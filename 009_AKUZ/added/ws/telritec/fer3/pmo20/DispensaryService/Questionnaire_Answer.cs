namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// One answer of a filled questionnaire (outside contract): the question code and the answer text.
    /// </summary>
    public class Questionnaire_Answer
    {
        public string Question_Code { get; set; }
        public string Answer_Value { get; set; }
    }
}
