// Stand-in for Aspose.Words.Document (the commercial renderer is not available): a document cannot be made.
using System;
using System.IO;

namespace Aspose.Words
{
    public class Document
    {
        public Document()
        {
            throw new NotSupportedException("Aspose.Words is not available");
        }

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            throw new NotSupportedException("Aspose.Words is not available");
        }
    }
}
