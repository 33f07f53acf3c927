// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>A chart's title, drawn centred at its top.</summary>
	public class Title
	{
		public string Name { get; set; }

		public string Text { get; set; }

		public Font Font { get; set; }

		public Color ForeColor { get; set; } = Color.Black;

		public Color ShadowColor { get; set; }

		public int ShadowOffset { get; set; }
	}
}
