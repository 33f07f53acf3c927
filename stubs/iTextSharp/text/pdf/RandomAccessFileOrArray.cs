// Stand-in for iTextSharp 5: iTextSharp.text.pdf.RandomAccessFileOrArray, the bytes of an opened PDF document (see iTextSharp.csproj).
using iTextSharp.text.io;

namespace iTextSharp.text.pdf
{
    public class RandomAccessFileOrArray
    {
        private RandomAccessFileOrArray()
        {
        }

        public IRandomAccessSource CreateSourceView()
        {
            throw PdfUnavailable.Error();
        }
    }
}
