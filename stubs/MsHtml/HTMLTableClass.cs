// Stand-in for mshtml.HTMLTableClass: a table element with its rows (see MsHtml.csproj).
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLTableClass : HTMLElementClass
    {
        internal HTMLTableClass(HtmlNode node)
            : base(node)
        {
        }

        /// <summary>The rows of the table (of its head, bodies and foot, not of inner tables), in order.</summary>
        public IEnumerable<HTMLTableRowClass> rows
        {
            get
            {
                return Node.Descendants("tr")
                    .Where(tr => tr.Ancestors("table").FirstOrDefault() == Node)
                    .Select(tr => new HTMLTableRowClass(tr))
                    .ToList();
            }
        }
    }
}
