// Added (no file declares it): the delegate by which HotTasksForm marshals the removal of a hot task (by its id) to its
// window's thread (Invoke(new StringParamDelegate(RemoveListItem), id)).
namespace AKUZ.Messaging
{
	/// <summary>A method taking one string.</summary>
	public delegate void StringParamDelegate(string value);
}
