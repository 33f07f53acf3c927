// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfStamper, the writer of changes to an opened PDF document (see iTextSharp.csproj).
using System.IO;

namespace iTextSharp.text.pdf
{
    public class PdfStamper
    {
        private PdfStamper()
        {
        }

        public static PdfStamper CreateSignature(PdfReader reader, Stream os, char pdfVersion, string tempFile, bool append)
        {
            throw PdfUnavailable.Error();
        }

        public PdfSignatureAppearance SignatureAppearance
        {
            get { throw PdfUnavailable.Error(); }
        }

        public void Close()
        {
            throw PdfUnavailable.Error();
        }
    }
}
