// Stand-in for HtmlSharp.Elements.Tags.TR: the <tr> tag.
namespace HtmlSharp.Elements.Tags
{
    public class TR : Tag
    {
        public TR() : base("tr")
        {
        }
    }
}
