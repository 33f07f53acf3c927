// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>A series of points drawn in the chart area it names.</summary>
	public class Series
	{
		public string Name { get; set; }

		public string ChartArea { get; set; }

		public SeriesChartType ChartType { get; set; }

		public MarkerStyle MarkerStyle { get; set; }

		public bool IsValueShownAsLabel { get; set; }

		public DataPointCollection Points { get; } = new DataPointCollection();
	}
}
