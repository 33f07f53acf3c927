// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>An axis's grid lines.</summary>
	public class Grid
	{
		public Color LineColor { get; set; } = Color.Gray;
	}
}
