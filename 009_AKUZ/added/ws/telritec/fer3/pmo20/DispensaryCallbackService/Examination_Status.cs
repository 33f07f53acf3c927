namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// Whether the examination is open to the patient (outside contract).
    /// </summary>
    public enum Examination_Status
    {
        UNAVAILABLE,
        AVAILABLE,
        SUCCESS
    }
}
