// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfDate, a PDF date string ("D:yyyyMMddHHmmss") (see iTextSharp.csproj).
using System;
using System.Globalization;

namespace iTextSharp.text.pdf
{
    public class PdfDate : PdfString
    {
        public PdfDate(DateTime date)
            : base("D:" + date.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture))
        {
        }
    }
}
