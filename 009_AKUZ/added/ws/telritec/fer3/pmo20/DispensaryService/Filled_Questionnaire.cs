namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// A questionnaire the patient filled on the portal (outside contract): its type (FTO65 under 65, FUP65 from 65)
    /// and answers.
    /// </summary>
    public class Filled_Questionnaire
    {
        public string Questionnaire_Type { get; set; }
        public Questionnaire_Answer[] Questionnaire_Answer { get; set; }
    }
}
