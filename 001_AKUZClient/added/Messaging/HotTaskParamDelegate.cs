// Added (no file declares it): the delegate by which HotTasksForm marshals the adding of a hot task to its window's
// thread (Invoke(new HotTaskParamDelegate(AddListItem), task)).
namespace AKUZ.Messaging
{
	/// <summary>A method taking one hot task.</summary>
	public delegate void HotTaskParamDelegate(IHotTask task);
}
