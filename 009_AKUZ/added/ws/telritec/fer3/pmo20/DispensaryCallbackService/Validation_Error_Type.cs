namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The detail of an Error_Type (outside contract): its message.
    /// </summary>
    public class Validation_Error_Type
    {
        public string Message { get; set; }
    }
}
