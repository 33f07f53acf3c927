// Added: IHotTask, a task of the hot-task list (HotTasksForm; EmergencyHotTask is the emergency call one,
// made by SickCallModule); no file declares it. Written from its callers.
using System.Collections.Generic;

namespace AKUZ.Messaging
{
	/// <summary>A task shown in the hot-task list: its id (run or removed by it), the drawn lines and a hint.</summary>
	public interface IHotTask
	{
		string ID { get; }

		IList<TaskLine> TaskLines { get; }

		string Hint { get; }
	}
}
