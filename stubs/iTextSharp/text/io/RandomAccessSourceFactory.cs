// Stand-in for iTextSharp 5: iTextSharp.text.io.RandomAccessSourceFactory, the maker of views of byte sources (see iTextSharp.csproj).
namespace iTextSharp.text.io
{
    public class RandomAccessSourceFactory
    {
        /// <summary>The parts of the source given as (start, length) pairs, read one after the other.</summary>
        public IRandomAccessSource CreateRanged(IRandomAccessSource source, long[] ranges)
        {
            throw pdf.PdfUnavailable.Error();
        }
    }
}
