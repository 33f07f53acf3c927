// Stand-in for HtmlSharp.Element: a node of the parsed HTML, a tag or a text.
using HtmlSharp.Elements;

namespace HtmlSharp
{
    public abstract class Element
    {
        public Tag Parent { get; internal set; }

        /// <summary>
        /// The node as HTML.
        /// </summary>
        public abstract string ToStringOrigin();

        /// <summary>
        /// The node's text without markup, entities decoded.
        /// </summary>
        public abstract string GetPlainText();

        public override string ToString() => ToStringOrigin();
    }
}
