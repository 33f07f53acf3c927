// Stand-in for iTextSharp 5: iTextSharp.text.io.IRandomAccessSource, bytes read at any position (see iTextSharp.csproj).
namespace iTextSharp.text.io
{
    public interface IRandomAccessSource
    {
        long Length { get; }

        int Get(long position, byte[] bytes, int off, int len);
    }
}
