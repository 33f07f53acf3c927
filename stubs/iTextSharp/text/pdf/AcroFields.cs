// Stand-in for iTextSharp 5: iTextSharp.text.pdf.AcroFields, the form fields (and signatures) of an opened PDF document (see iTextSharp.csproj).
using System.Collections.Generic;

namespace iTextSharp.text.pdf
{
    public class AcroFields
    {
        private AcroFields()
        {
        }

        public List<string> GetSignatureNames()
        {
            throw PdfUnavailable.Error();
        }

        public PdfDictionary GetSignatureDictionary(string name)
        {
            throw PdfUnavailable.Error();
        }

        public bool SignatureCoversWholeDocument(string name)
        {
            throw PdfUnavailable.Error();
        }
    }
}
