// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfString, a PDF string object (see iTextSharp.csproj).
using System.Text;

namespace iTextSharp.text.pdf
{
    public class PdfString : PdfObject
    {
        private readonly byte[] bytes;

        public PdfString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        protected PdfString(string value)
        {
            bytes = value == null ? null : Encoding.ASCII.GetBytes(value);
        }

        /// <summary>Whether the string is written as hexadecimal.</summary>
        public bool HexWriting { get; private set; }

        public PdfString SetHexWriting(bool hexWriting)
        {
            HexWriting = hexWriting;
            return this;
        }

        public byte[] GetOriginalBytes()
        {
            return bytes;
        }
    }
}
