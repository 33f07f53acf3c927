using System;
using System.Collections.Generic;
using System.IO;

namespace VCLib.PDFFactory
{
	/// <summary>
	/// Stand-in for the PDF converter of the framework (a PDF as HTML, the pages of a PDF as images). No PDF
	/// rendering engine is here: every call throws NotSupportedException, which PDFFactoryHandler takes as a PDF
	/// that could not be converted.
	/// </summary>
	public static class PdfToHtml
	{
		public static string GetHtmlFromPDF(Stream pdf)
		{
			throw new NotSupportedException("Преобразование PDF недоступно.");
		}

		public static List<byte[]> GetImageFromPdf(Stream pdf)
		{
			throw new NotSupportedException("Преобразование PDF недоступно.");
		}
	}
}
