// Added: TaskLine, a line of text of a hot task (IHotTask) that HotTasksForm draws; no file declares it.
// Written from its callers (SickCallModule fills them, HotTasksForm draws them).
using System.Drawing;

namespace AKUZ.Messaging
{
	/// <summary>A line of a hot task: its text, drawn in the brush and font at the offset inside the task's item.</summary>
	public class TaskLine
	{
		public string Text { get; set; }

		public Brush Color { get; set; }

		public Font Font { get; set; }

		public Point Offset { get; set; }
	}
}
