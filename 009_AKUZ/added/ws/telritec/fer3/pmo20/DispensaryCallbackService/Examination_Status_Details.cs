namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// Why an examination is unavailable (outside contract): the text, in Item.
    /// </summary>
    public class Examination_Status_Details
    {
        public object Item { get; set; }
    }
}
