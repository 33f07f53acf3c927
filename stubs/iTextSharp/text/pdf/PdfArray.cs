// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfArray, a PDF array (here of numbers) (see iTextSharp.csproj).
namespace iTextSharp.text.pdf
{
    public class PdfArray : PdfObject
    {
        private readonly long[] numbers;

        public PdfArray(long[] numbers)
        {
            this.numbers = numbers;
        }

        public long[] AsLongArray()
        {
            return numbers;
        }
    }
}
