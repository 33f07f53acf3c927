namespace AKUZ.Client
{
	/// <summary>
	/// Added: the open-file filter of a report file format, which ContractTemplateFileForm asks Utils for: the shipped
	/// AnalysisPrintTemplateForm.GetReportFileExtensions.
	/// </summary>
	public static partial class Utils
	{
		public static string GetReportFileExtension(VCLib.Entities.ReportFileFormat format)
		{
			return AnalysisPrintTemplateForm.GetReportFileExtensions(format);
		}
	}
}
