// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfName, a PDF name object (see iTextSharp.csproj).
namespace iTextSharp.text.pdf
{
    public class PdfName : PdfObject
    {
        public static readonly PdfName ADBE_PKCS7_DETACHED = new PdfName("adbe.pkcs7.detached");
        public static readonly PdfName BYTERANGE = new PdfName("ByteRange");
        public static readonly PdfName CONTENTS = new PdfName("Contents");

        private readonly string name;

        public PdfName(string name)
        {
            this.name = name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as PdfName;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public override string ToString()
        {
            // This stub gives the name as given, whereas iTextSharp escapes characters such as
            // spaces or '#' as #xx.
            return "/" + name;
        }
    }
}
