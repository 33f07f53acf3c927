namespace ws.telritec.callback
{
    /// <summary>
    /// The callback service of the federal (telritec) services that the server starter publishes. Neither its contract nor its operations are in any file of the
    /// tree, so it declares none and answers no call.
    /// </summary>
    public class FederalServiceCallback
    {
        public const string ServiceName = "ws.telritec.callback.FederalServiceCallback";
    }
}
