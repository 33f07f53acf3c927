namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// An error of the ПМО 2.0 callback contract (outside): code, text and the validation error behind it.
    /// </summary>
    public class Error_Type
    {
        public string Error_Code { get; set; }
        public string Error_Message { get; set; }
        public Validation_Error_Type Validation_Error { get; set; }
    }
}
