namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The purpose of an attachment (outside contract); the holder names only MAIN.
    /// </summary>
    public enum Attachment_Purpose
    {
        MAIN
    }
}
