// Added: Signal, the notice that the registry presenter's model (DoRegistry.Presenter.Model) raises when
// one of its lists changed; no file declares it. Written from its caller.
namespace AKUZ.Client.DoRegistry
{
	/// <summary>Something changed (the handler reads what it needs).</summary>
	public delegate void Signal();
}
