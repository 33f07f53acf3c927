// Stand-in for mshtml.HTMLDocumentClass: a new, empty HTML document (see MsHtml.csproj).
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace mshtml
{
    public class HTMLDocumentClass : HTMLDocument
    {
        private readonly StringBuilder written = new StringBuilder();
        private HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();

        public void write(params object[] psarray)
        {
            if (psarray != null)
            {
                foreach (var part in psarray)
                    written.Append(part);
            }
            document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(written.ToString());
        }

        public IEnumerable<IHTMLElement> getElementsByTagName(string v)
        {
            var name = (v ?? string.Empty).ToLowerInvariant();
            // This is a fixed list, unlike MSHTML's live collection.
            return document.DocumentNode.Descendants(name).Select(n => (IHTMLElement)HTMLElementClass.Wrap(n)).ToList();
        }

        /// <summary>The body element; a document written without one is its own body.</summary>
        public IHTMLElement body
        {
            get
            {
                // MSHTML always creates a body element; when the document has none, this returns
                // the root node instead.
                var node = document.DocumentNode.Descendants("body").FirstOrDefault() ?? document.DocumentNode;
                return new HTMLElementClass(node);
            }
        }
    }
}
