// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfSignatureAppearance, the appearance and the signing of a PDF signature (see iTextSharp.csproj).
using System;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.X509;

namespace iTextSharp.text.pdf
{
    public class PdfSignatureAppearance
    {
        /// <summary>How the visible signature is drawn.</summary>
        public enum RenderingMode
        {
            /// <summary>Only the picture (SignatureGraphic).</summary>
            GRAPHIC
        }

        private PdfSignatureAppearance()
        {
        }

        public X509Certificate Certificate { get; set; }

        /// <summary>
        /// The default here is GRAPHIC, the stub's only mode, not iTextSharp's DESCRIPTION.
        /// </summary>
        public RenderingMode SignatureRenderingMode { get; set; }

        public Image SignatureGraphic { get; set; }

        /// <summary>
        /// This stub defaults to DateTime.MinValue, whereas iTextSharp sets the current time on
        /// creation.
        /// </summary>
        public DateTime SignDate { get; set; }

        public string Reason { get; set; }

        public string Location { get; set; }

        public PdfDictionary CryptoDictionary { get; set; }

        public void SetVisibleSignature(Rectangle pageRect, int page, string fieldName)
        {
            throw PdfUnavailable.Error();
        }

        public void PreClose(Dictionary<PdfName, int> exclusionSizes)
        {
            throw PdfUnavailable.Error();
        }

        public Stream GetRangeStream()
        {
            throw PdfUnavailable.Error();
        }

        public void Close(PdfDictionary update)
        {
            throw PdfUnavailable.Error();
        }
    }
}
