// Stand-in for HtmlSharp.Document: a parsed HTML text; Root holds its top-level nodes.
using System.Collections.Generic;
using HtmlSharp.Elements;

namespace HtmlSharp
{
    public class Document
    {
        public Document(Tag root)
        {
            Root = root;
        }

        public Tag Root { get; }

        /// <summary>
        /// Every tag of the given name, in document order.
        /// </summary>
        public IEnumerable<Tag> FindAll(string tagName) => Root.GetTagsByTagName(tagName);

        public IEnumerable<Tag> GetTagsByClassName(string className) => Root.GetTagsByClassName(className);

        /// <summary>
        /// Every tag, in document order.
        /// </summary>
        public IEnumerable<Tag> GetTags() => Root.GetTags();

        public string GetPlainText() => Root.GetPlainText();
    }
}
