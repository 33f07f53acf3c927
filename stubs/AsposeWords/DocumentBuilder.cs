// Stand-in for Aspose.Words.DocumentBuilder (the commercial renderer is not available): it builds nothing.
using System;

namespace Aspose.Words
{
    public class DocumentBuilder
    {
        public DocumentBuilder(Document doc)
        {
            throw new NotSupportedException("Aspose.Words is not available");
        }

        public void InsertHtml(string html)
        {
            throw new NotSupportedException("Aspose.Words is not available");
        }
    }
}
