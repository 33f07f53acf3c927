// Stand-in for HtmlSharp.HtmlParser: parses HTML (with HtmlAgilityPack) into a Document.
using System.Collections.Generic;
using HtmlAgilityPack;
using HtmlSharp.Elements;
using HtmlSharp.Elements.Tags;

namespace HtmlSharp
{
    public class HtmlParser
    {
        public Document Parse(string html)
        {
            var source = new HtmlDocument();
            source.LoadHtml(html ?? string.Empty);
            var root = new Tag("root");
            AddChildren(root, source.DocumentNode);
            return new Document(root);
        }

        private static void AddChildren(Tag parent, HtmlNode node)
        {
            foreach (HtmlNode child in node.ChildNodes)
            {
                switch (child.NodeType)
                {
                    case HtmlNodeType.Text:
                        parent.AppendChild(new HtmlText { Value = ((HtmlTextNode)child).Text });
                        break;
                    case HtmlNodeType.Element:
                        var tag = CreateTag(child.Name);
                        foreach (HtmlAttribute attribute in child.Attributes)
                        {
                            tag.Attributes.Add(new TagAttribute { Name = attribute.Name, Value = attribute.DeEntitizeValue });
                        }
                        AddChildren(tag, child);
                        parent.AppendChild(tag);
                        break;
                }
            }
        }

        private static Tag CreateTag(string name)
        {
            switch (name)
            {
                case "table": return new Table();
                case "tbody": return new TBody();
                case "tr": return new TR();
                case "h4": return new H4(new List<Element>());
                default: return new Tag(name);
            }
        }
    }
}
