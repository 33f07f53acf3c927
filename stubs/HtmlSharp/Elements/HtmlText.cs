// Stand-in for HtmlSharp.Elements.HtmlText: a text node; Value is its HTML text.
using HtmlAgilityPack;

namespace HtmlSharp.Elements
{
    public class HtmlText : Element
    {
        public string Value { get; set; }

        public override string ToStringOrigin() => Value ?? string.Empty;

        public override string GetPlainText() => HtmlEntity.DeEntitize(Value ?? string.Empty);
    }
}
