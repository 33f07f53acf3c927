// Stand-in for iTextSharp 5: iTextSharp.text.pdf.PdfDictionary, a PDF dictionary (see iTextSharp.csproj).
using System.Collections.Generic;

namespace iTextSharp.text.pdf
{
    public class PdfDictionary : PdfObject
    {
        private readonly Dictionary<PdfName, PdfObject> items = new Dictionary<PdfName, PdfObject>();

        public void Put(PdfName key, PdfObject value)
        {
            // This stub stores a null value under the key; iTextSharp's Put removes the key
            // instead.
            items[key] = value;
        }

        public PdfString GetAsString(PdfName key)
        {
            PdfObject value;
            return items.TryGetValue(key, out value) ? value as PdfString : null;
        }

        public PdfArray GetAsArray(PdfName key)
        {
            PdfObject value;
            return items.TryGetValue(key, out value) ? value as PdfArray : null;
        }
    }
}
