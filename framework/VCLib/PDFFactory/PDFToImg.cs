using System;
using System.Collections.Generic;
using System.IO;

namespace VCLib.PDFFactory
{
	/// <summary>
	/// Stand-in for the framework's PDF to JPEG converter (the pages of a PDF as JPEG images or streams). No PDF
	/// rendering engine is here: every call throws NotSupportedException, which PDFFactoryHandler answers with no
	/// images (PdfToJpgProcess) or passes on (PdfToBitmapsStreamProcess).
	/// </summary>
	public static class PDFToImg
	{
		public static List<byte[]> GetJpgsFromPDF(Stream pdf)
		{
			throw new NotSupportedException("Преобразование PDF недоступно.");
		}

		public static List<MemoryStream> GetJpgStreamsFromPDF(Stream pdf)
		{
			throw new NotSupportedException("Преобразование PDF недоступно.");
		}
	}
}
