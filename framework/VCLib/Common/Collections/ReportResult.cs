using System;

namespace VCLib.Common.Collections
{
	/// <summary>
	/// One document that a report process (CREATE_DOCUMENT) made: its file name, its content and the printer
	/// that the report's settings name for it.
	/// </summary>
	[Serializable]
	public class ReportResult
	{
		public string FileName { get; set; }

		public byte[] Content { get; set; }

		/// <summary>
		/// The text encoding of Content when the document is text (XML, HTML); UTF-8 unless the report says otherwise.
		/// </summary>
		public System.Text.Encoding Encoding { get; set; } = System.Text.Encoding.UTF8;

		/// <summary>
		/// The printer to print on; null for the default printer.
		/// </summary>
		public string Printer { get; set; }
	}
}
