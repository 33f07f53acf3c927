// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfReader, an opened PDF document: opening one refuses (see iTextSharp.csproj).
namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        /// <summary>Opens the document: refuses, no PDF engine is available.</summary>
        public PdfReader(byte[] pdfIn)
        {
            throw PdfUnavailable.Error();
        }

        public AcroFields AcroFields
        {
            get { throw PdfUnavailable.Error(); }
        }

        public RandomAccessFileOrArray SafeFile
        {
            get { throw PdfUnavailable.Error(); }
        }

        public void Close()
        {
        }
    }
}
