// Stand-in for mshtml.HTMLDocument: an HTML document (see MsHtml.csproj); HTMLDocumentClass makes one.
using System.Collections.Generic;

namespace mshtml
{
    public interface HTMLDocument
    {
        /// <summary>Adds the texts to the document's HTML and parses it again.</summary>
        void write(params object[] psarray);

        /// <summary>The elements with the tag name, in document order.</summary>
        IEnumerable<IHTMLElement> getElementsByTagName(string v);

        IHTMLElement body { get; }
    }
}
