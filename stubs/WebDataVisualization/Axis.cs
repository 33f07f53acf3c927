// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>An axis of a chart area: its line, grid, labels and title.</summary>
	public class Axis
	{
		public string Title { get; set; }

		public Color LineColor { get; set; } = Color.Black;

		public Grid MajorGrid { get; } = new Grid();

		public LabelStyle LabelStyle { get; } = new LabelStyle();
	}
}
