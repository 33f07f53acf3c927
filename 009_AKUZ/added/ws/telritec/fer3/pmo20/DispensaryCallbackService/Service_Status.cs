namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The status of the service for the patient (outside contract).
    /// </summary>
    public enum Service_Status
    {
        AVAILABLE,
        RECORDED,
        SUCCESS
    }
}
