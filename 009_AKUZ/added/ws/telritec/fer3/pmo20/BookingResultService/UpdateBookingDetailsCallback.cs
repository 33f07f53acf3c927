namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The callback service of the ПМО 2.0 booking-result port, which the starter registers: the portal answers a
    /// booking-result report there, naming its Request_Id (Fer3SendHolder waits for it). Only the member its caller
    /// uses: ReplyToAddress, the address this callback is hosted at, which a report names as its ReplyTo. This server
    /// hosts no web service (WebServiceHolder records, it does not listen) and the callback's contract is not in the
    /// tree, so it has no operation and no address: the report cannot name one, it fails, and Fer3SendHolder queues
    /// it again (stand-in).
    /// </summary>
    public class UpdateBookingDetailsCallback
    {
        public static string ReplyToAddress;
    }
}
