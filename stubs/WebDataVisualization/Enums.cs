// Stand-in for the chart's enumerations, the members 009 uses (see WebDataVisualization.csproj).
namespace System.Web.UI.DataVisualization.Charting
{
	public enum GradientStyle
	{
		None,
		TopBottom
	}

	public enum ChartDashStyle
	{
		NotSet,
		Solid
	}

	public enum BorderSkinStyle
	{
		None,
		Emboss
	}

	public enum SeriesChartType
	{
		Line
	}

	public enum MarkerStyle
	{
		None,
		Diamond
	}

	public enum ChartImageFormat
	{
		Png
	}
}
