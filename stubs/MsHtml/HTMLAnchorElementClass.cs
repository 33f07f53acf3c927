// Stand-in for mshtml.HTMLAnchorElementClass: a link (<a>) element (see MsHtml.csproj).
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLAnchorElementClass : HTMLElementClass
    {
        internal HTMLAnchorElementClass(HtmlNode node)
            : base(node)
        {
        }

        /// <summary>
        /// The value of the attribute name, null when the element has none; lFlags (MSHTML's search flags) is not used.
        /// </summary>
        public object getAttribute(string name, int lFlags)
        {
            return getAttribute(name);
        }

        /// <summary>
        /// The fragment part of the link's href with its leading '#', the empty string when the href has none.
        /// </summary>
        public string IHTMLAnchorElement_get_hash()
        {
            string href = getAttribute("href") ?? string.Empty;
            int index = href.IndexOf('#');
            return index < 0 ? string.Empty : href.Substring(index);
        }
    }
}
