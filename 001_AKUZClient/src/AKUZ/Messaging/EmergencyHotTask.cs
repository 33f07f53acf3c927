/*
 * Holds an identifier and a hint fixed at construction, and a TaskLines list that starts empty for
 * callers to fill.
 */
using System.Collections.Generic;

namespace AKUZ.Messaging
{
	public class EmergencyHotTask : IHotTask
	{
		public EmergencyHotTask(string id, string hint)
		{
			this.ID = id;
			this.Hint = hint;
			this.TaskLines = new List<TaskLine>();
		}

		public string ID { get; private set; }

		public IList<TaskLine> TaskLines { get; private set; }

		public string Hint { get; private set; }
	}
}
