// Stand-in for HtmlSharp.Elements.TagAttribute: an attribute of a tag, its value decoded.
namespace HtmlSharp.Elements
{
    public class TagAttribute
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
