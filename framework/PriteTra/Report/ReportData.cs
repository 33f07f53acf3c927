using System;

namespace PriteTra.Report
{
	/// <summary>
	/// A report template as read from its file: the content, the file name and the format type (HtmlFormat, MSWordFormat).
	/// </summary>
	public class ReportData
	{
		public ReportData(byte[] content, string fileName, Type formatType)
		{
			Content = content;
			FileName = fileName;
			FormatType = formatType;
		}

		public byte[] Content { get; private set; }

		public string FileName { get; private set; }

		public Type FormatType { get; private set; }
	}
}
