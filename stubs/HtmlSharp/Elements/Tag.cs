// Stand-in for HtmlSharp.Elements.Tag: an element with its attributes and child nodes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace HtmlSharp.Elements
{
    /// <summary>
    /// Holds an element's name, attributes and children; AppendChild and SwapChild set the new
    /// child's Parent, and RemoveChild clears it only when the child was found. GetTags walks
    /// descendants depth first, each parent before its children; ToStringOrigin HTML-encodes
    /// attribute values and leaves off the closing tag only for a childless void tag such as br.
    /// </summary>
    public class Tag : Element
    {
        private static readonly HashSet<string> VoidTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr"
        };

        public Tag(string tagName)
        {
            TagName = tagName;
        }

        public Tag(string tagName, List<Element> children) : this(tagName)
        {
            foreach (var child in children)
            {
                AppendChild(child);
            }
        }

        public string TagName { get; }

        public List<TagAttribute> Attributes { get; } = new List<TagAttribute>();

        /// <summary>
        /// The value of the class attribute, or null.
        /// </summary>
        public string Class => Attributes.FirstOrDefault(a => a.Name == "class")?.Value;

        public List<Element> Children { get; } = new List<Element>();

        public void AppendChild(Element child)
        {
            child.Parent = this;
            Children.Add(child);
        }

        public void RemoveChild(Element child)
        {
            if (Children.Remove(child))
            {
                child.Parent = null;
            }
        }

        /// <summary>
        /// Puts element in the place of the child at index.
        /// </summary>
        public void SwapChild(int index, Element element)
        {
            Children[index].Parent = null;
            element.Parent = this;
            Children[index] = element;
        }

        /// <summary>
        /// The descendant tags, in document order.
        /// </summary>
        public IEnumerable<Tag> GetTags()
        {
            foreach (var tag in Children.OfType<Tag>())
            {
                yield return tag;
                foreach (var inner in tag.GetTags())
                {
                    yield return inner;
                }
            }
        }

        public IEnumerable<Tag> GetTagsByTagName(string tagName)
        {
            return GetTags().Where(t => string.Equals(t.TagName, tagName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<Tag> GetTagsByClassName(string className)
        {
            return GetTags().Where(t => t.Attributes.Any(a => a.Name == "class" && a.Value != null
                && a.Value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Contains(className)));
        }

        public override string GetPlainText()
        {
            return string.Concat(Children.Select(c => c.GetPlainText()));
        }

        public override string ToStringOrigin()
        {
            var sb = new StringBuilder();
            sb.Append('<').Append(TagName);
            foreach (var attribute in Attributes)
            {
                sb.Append(' ').Append(attribute.Name);
                if (attribute.Value != null)
                {
                    sb.Append("=\"").Append(WebUtility.HtmlEncode(attribute.Value)).Append('"');
                }
            }
            sb.Append('>');
            if (VoidTags.Contains(TagName) && Children.Count == 0)
            {
                return sb.ToString();
            }
            foreach (var child in Children)
            {
                sb.Append(child.ToStringOrigin());
            }
            sb.Append("</").Append(TagName).Append('>');
            return sb.ToString();
        }
    }
}
