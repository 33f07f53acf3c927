// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfSignature, the signature dictionary of a PDF signature (see iTextSharp.csproj).
namespace iTextSharp.text.pdf
{
    public class PdfSignature : PdfDictionary
    {
        public PdfSignature(PdfName filter, PdfName subFilter)
        {
            Filter = filter;
            SubFilter = subFilter;
        }

        public PdfName Filter { get; }

        public PdfName SubFilter { get; }

        public PdfDate Date { get; set; }

        public string Name { get; set; }

        public string Reason { get; set; }

        public string Location { get; set; }
    }
}
