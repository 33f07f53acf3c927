// Stand-in for HtmlSharp.Elements.Tags.H4: the <h4> tag.
using System.Collections.Generic;

namespace HtmlSharp.Elements.Tags
{
    public class H4 : Tag
    {
        public H4(List<Element> children) : base("h4", children)
        {
        }
    }
}
