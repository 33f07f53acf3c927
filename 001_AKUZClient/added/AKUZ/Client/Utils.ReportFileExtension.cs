namespace AKUZ.Client
{
	/// <summary>
	/// Added: the open-file filter of a report file format, which ContractTemplateFileForm asks Utils for; the same mapping
	/// as the shipped AnalysisPrintTemplateForm.GetReportFileExtensions (by the format's handler type name).
	/// </summary>
	public static partial class Utils
	{
		/// <summary>The OpenFileDialog filter of the format's files; null for no format or a handler not listed.</summary>
		public static string GetReportFileExtension(VCLib.Entities.ReportFileFormat format)
		{
			if (format != null)
			{
				switch (format.HandlerName.Value)
				{
					case "VCLib.Reporting.TextFormat, VCLib.Reporting":
						return "Text files (*.txt)|*.txt|All files (*.*)|*.*";
					case "VCLib.Reporting.MSWordFormat, VCLib.Reporting":
						return "Word Document (*.doc); Word XML Document files (*.doc;*.xml)|*.doc;*.xml|All files (*.*)|*.*";
					case "VCLib.Reporting.MSExcelFormat, VCLib.Reporting":
						return "Excel Workbook; Excel XML Spreadsheet files (*.xls;*.xml)|*.xls;*.xml|All files (*.*)|*.*";
					case "VCLib.Reporting.HtmlFormat, VCLib.Reporting":
						return "Html files (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*";
					case "VCLib.Reporting.RectFormat, VCLib.Reporting":
						return "Rect format files (*.txt;*.rec)|*.txt;*.rec|All files (*.*)|*.*";
				}
			}
			return null;
		}
	}
}
