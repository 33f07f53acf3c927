using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// One day's row of PaidWorkAuditForm's efficiency panel, written from that caller: the short day name
	/// (dayOfWeekLabel) and three marks of which the form shows one: green above the average of the days' cost, yellow
	/// within one standard deviation below it, red lower.
	/// </summary>
	public class EfficiencyControl : UserControl
	{
		public Label dayOfWeekLabel;
		public Label greenCross;
		public Label yellowCross;
		public Label redCross;

		public EfficiencyControl()
		{
			dayOfWeekLabel = new Label { Dock = DockStyle.Left, Width = 40, TextAlign = ContentAlignment.MiddleLeft, Name = "dayOfWeekLabel" };
			greenCross = NewMark("greenCross", Color.Green);
			yellowCross = NewMark("yellowCross", Color.Gold);
			redCross = NewMark("redCross", Color.Red);
			Height = 28;
			Controls.Add(redCross);
			Controls.Add(yellowCross);
			Controls.Add(greenCross);
			Controls.Add(dayOfWeekLabel);
		}

		/// <summary>A hidden mark of the colour.</summary>
		private static Label NewMark(string name, Color color)
		{
			return new Label
			{
				Name = name,
				Text = "\u271A",
				ForeColor = color,
				Font = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold),
				Dock = DockStyle.Left,
				Width = 28,
				TextAlign = ContentAlignment.MiddleCenter,
				Visible = false
			};
		}
	}
}
