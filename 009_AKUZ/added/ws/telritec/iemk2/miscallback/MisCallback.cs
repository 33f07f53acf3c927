namespace ws.telritec.iemk2.miscallback
{
    /// <summary>
    /// The callback service of the IEMK (integrated electronic medical record) that the server starter publishes. Neither its contract nor its operations are in any file of the
    /// tree, so it declares none and answers no call.
    /// </summary>
    public class MisCallback
    {
        public const string ServiceName = "ws.telritec.iemk2.miscallback.MisCallback";
    }
}
