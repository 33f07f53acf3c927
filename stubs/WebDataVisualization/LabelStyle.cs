// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>The look of an axis's labels.</summary>
	public class LabelStyle
	{
		public Font Font { get; set; }
	}
}
