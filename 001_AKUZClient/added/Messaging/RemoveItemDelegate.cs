// Added: the handler of HotTasksForm.OnRemoveItem (SickCallModule drops the task); no file declares it.
// Written from HotTasksForm.RemoveItem, which invokes it with the click's event args and the task's id.
using System;

namespace AKUZ.Messaging
{
	/// <summary>Removes the hot task with the given id.</summary>
	public delegate void RemoveItemDelegate(EventArgs e, string id);
}
