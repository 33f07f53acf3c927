namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The examination offered to the patient (outside contract): type, status, its details, the questionnaire flag and
    /// the age period start (months).
    /// </summary>
    public class Examination
    {
        public bool Is_Questionnaire_Filled { get; set; }
        public Examination_Type Examination_Type { get; set; }
        public Examination_Status Examination_Status { get; set; }
        public Examination_Status_Details Examination_Status_Details { get; set; }
        public int Age_Period_Start { get; set; }
    }
}
