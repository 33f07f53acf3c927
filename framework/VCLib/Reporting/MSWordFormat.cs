namespace VCLib.Reporting
{
	/// <summary>
	/// The Word report format: the type that a report file format's handler "VCLib.Reporting.MSWordFormat, VCLib.Reporting"
	/// names, and that ReportData and ReportSaveHandler.ParseFile take as the format of a Word template.
	/// </summary>
	public class MSWordFormat
	{
	}
}
