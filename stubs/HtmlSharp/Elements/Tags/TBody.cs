// Stand-in for HtmlSharp.Elements.Tags.TBody: the <tbody> tag.
namespace HtmlSharp.Elements.Tags
{
    public class TBody : Tag
    {
        public TBody() : base("tbody")
        {
        }
    }
}
