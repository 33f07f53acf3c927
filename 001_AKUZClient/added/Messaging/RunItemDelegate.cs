// Added: the handler of HotTasksForm.OnRunItem (SickCallModule opens the task's call); no file declares it.
// Written from HotTasksForm.RunItem, which invokes it with the click's event args and the task's id.
using System;

namespace AKUZ.Messaging
{
	/// <summary>Runs the hot task with the given id.</summary>
	public delegate void RunItemDelegate(EventArgs e, string id);
}
