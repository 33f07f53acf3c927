using System;

namespace PriteTra.Report
{
	/// <summary>
	/// The format type of a report template.
	/// </summary>
	public static class ReportHelper
	{
		/// <summary>
		/// The format type that the report file format's handler names ("VCLib.Reporting.HtmlFormat, VCLib.Reporting"), else
		/// the one of the file's extension (.htm and .html HTML, .doc, .docx and .rtf Word); null when neither is known.
		/// </summary>
		public static Type GetFormatType(string handlerName, string fileName, byte[] content)
		{
			if (!string.IsNullOrEmpty(handlerName))
			{
				Type type = typeof(VCLib.Reporting.HtmlFormat).Assembly.GetType(handlerName.Split(',')[0].Trim());
				if (type != null)
					return type;
			}
			switch ((System.IO.Path.GetExtension(fileName ?? string.Empty) ?? string.Empty).ToLowerInvariant())
			{
				case ".htm":
				case ".html":
					return typeof(VCLib.Reporting.HtmlFormat);
				case ".doc":
				case ".docx":
				case ".rtf":
					return typeof(VCLib.Reporting.MSWordFormat);
			}
			return null;
		}
	}
}
