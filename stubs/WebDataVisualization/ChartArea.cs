// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>The plotting area of a chart, with its X and Y axes.</summary>
	public class ChartArea
	{
		public string Name { get; set; }

		public Color ShadowColor { get; set; }

		public Color BackColor { get; set; } = Color.White;

		public GradientStyle BackGradientStyle { get; set; }

		public Color BackSecondaryColor { get; set; }

		public Color BorderColor { get; set; } = Color.Black;

		public ChartDashStyle BorderDashStyle { get; set; }

		public Axis AxisX { get; } = new Axis();

		public Axis AxisY { get; } = new Axis();
	}
}
