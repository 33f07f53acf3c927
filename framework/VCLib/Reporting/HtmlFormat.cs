namespace VCLib.Reporting
{
	/// <summary>
	/// The HTML report format: the type that a report file format's handler "VCLib.Reporting.HtmlFormat, VCLib.Reporting"
	/// names, and that ReportData and ReportSaveHandler.ParseFile take as the format of an HTML template.
	/// </summary>
	public class HtmlFormat
	{
	}
}
