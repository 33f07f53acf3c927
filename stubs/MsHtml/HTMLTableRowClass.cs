// Stand-in for mshtml.HTMLTableRowClass: a row of a table (see MsHtml.csproj).
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLTableRowClass : HTMLElementClass
    {
        internal HTMLTableRowClass(HtmlNode node)
            : base(node)
        {
        }
    }
}
