// Stand-in for iTextSharp 5: the refusal of every operation on a PDF document (see iTextSharp.csproj).
using System;

namespace iTextSharp.text.pdf
{
    internal static class PdfUnavailable
    {
        public static NotSupportedException Error()
        {
            return new NotSupportedException("PDF processing is not available");
        }
    }
}
