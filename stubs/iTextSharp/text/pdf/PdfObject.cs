// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfObject, the base of the PDF objects (see iTextSharp.csproj).
namespace iTextSharp.text.pdf
{
    public abstract class PdfObject
    {
    }
}
