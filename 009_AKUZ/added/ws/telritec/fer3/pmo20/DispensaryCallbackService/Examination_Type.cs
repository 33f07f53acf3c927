namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The kind of examination (outside contract); the holder names only DISPENSARY.
    /// </summary>
    public enum Examination_Type
    {
        DISPENSARY
    }
}
