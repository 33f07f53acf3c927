// Stand-in for the element classes of MSHTML over an HtmlAgilityPack node (see MsHtml.csproj).
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLElementClass : IHTMLElement
    {
        internal HTMLElementClass(HtmlNode node)
        {
            Node = node;
        }

        internal HtmlNode Node { get; private set; }

        internal static HTMLElementClass Wrap(HtmlNode node)
        {
            if (node == null)
                return null;
            // Only table, tr and a get their own classes here. Every other tag, input included,
            // becomes a plain HTMLElementClass, whereas MSHTML gives each element kind its own
            // class.
            switch (node.Name)
            {
                case "table":
                    return new HTMLTableClass(node);
                case "tr":
                    return new HTMLTableRowClass(node);
                case "a":
                    return new HTMLAnchorElementClass(node);
            }
            return new HTMLElementClass(node);
        }

        public string id
        {
            get { return Node.GetAttributeValue("id", string.Empty); }
            set { SetOrRemove("id", value); }
        }

        public string className
        {
            get { return Node.GetAttributeValue("class", string.Empty); }
            set { SetOrRemove("class", value); }
        }

        public string tagName
        {
            get { return Node.Name.ToUpperInvariant(); }
        }

        /// <summary>
        /// Each read returns a new wrapper over the style attribute that knows only display,
        /// whereas MSHTML's style object exposes every inline CSS property.
        /// </summary>
        public IHTMLStyle style
        {
            get { return new Style(this); }
        }

        public string innerHTML
        {
            get { return Node.InnerHtml; }
            set { Node.InnerHtml = value ?? string.Empty; }
        }

        public string innerText
        {
            get { return HtmlEntity.DeEntitize(Node.InnerText); }
            set
            {
                Node.RemoveAllChildren();
                Node.AppendChild(Node.OwnerDocument.CreateTextNode(HtmlDocument.HtmlEncode(value ?? string.Empty)));
            }
        }

        public string outerHTML
        {
            get { return Node.OuterHtml; }
            set
            {
                var parent = Node.ParentNode;
                if (parent == null)
                    return;
                if (!string.IsNullOrEmpty(value))
                {
                    var fragment = HtmlNode.CreateNode("<div>" + value + "</div>");
                    foreach (var child in fragment.ChildNodes.ToList())
                        parent.InsertBefore(child, Node);
                }
                parent.RemoveChild(Node);
            }
        }

        public string getAttribute(string name)
        {
            return Node.GetAttributeValue(name, null);
        }

        public void setAttribute(string name, string value)
        {
            Node.SetAttributeValue(name, value);
        }

        private void SetOrRemove(string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                Node.Attributes.Remove(name);
            else
                Node.SetAttributeValue(name, value);
        }

        private class Style : IHTMLStyle
        {
            private static readonly Regex Display = new Regex(@"(^|;)\s*display\s*:\s*([^;]*)", RegexOptions.IgnoreCase);
            private readonly HTMLElementClass element;

            public Style(HTMLElementClass element)
            {
                this.element = element;
            }

            public string display
            {
                get
                {
                    var match = Display.Match(element.getAttribute("style") ?? string.Empty);
                    return match.Success ? match.Groups[2].Value.Trim() : string.Empty;
                }
                set
                {
                    var style = Display.Replace(element.getAttribute("style") ?? string.Empty, "$1").Trim().Trim(';').Trim();
                    if (!string.IsNullOrEmpty(value))
                        style = (style.Length > 0 ? style + "; " : string.Empty) + "display: " + value;
                    element.SetOrRemove("style", style);
                }
            }
        }
    }
}
