// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>The frame drawn around a chart (kept; the stand-in draws the chart's border line only).</summary>
	public class BorderSkin
	{
		public BorderSkinStyle SkinStyle { get; set; }
	}
}
