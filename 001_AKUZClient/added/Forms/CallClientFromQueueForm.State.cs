namespace AKUZ.Client
{
    public partial class CallClientFromQueueForm
    {
        /// <summary>
        /// Ticket states the form sends to the queue (QMS) service with "changestatus". The server's
        /// QueueHandler puts the name itself into the service's URL, so only the names count.
        /// </summary>
        private enum State
        {
            Served,
            Called,
            Delayed,
            Service_End,
            Not_Appear
        }
    }
}
