// Added (no file of 001 declares it): the states of the electronic-queue client that CallClientFromQueueForm walks
// through: Queued (not yet connected), Connected, Called (client called to the window), Served (service started).
namespace AKUZ.Client
{
	/// <summary>The state of the client called from the electronic queue.</summary>
	public enum QueueState
	{
		Queued,
		Connected,
		Called,
		Served
	}
}
