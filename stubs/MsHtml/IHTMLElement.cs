// Stand-in for mshtml.IHTMLElement: an element of an HTML document (see MsHtml.csproj).
namespace mshtml
{
    public interface IHTMLElement
    {
        string id { get; set; }

        string className { get; set; }

        string tagName { get; }

        IHTMLStyle style { get; }

        string innerHTML { get; set; }

        string innerText { get; set; }

        /// <summary>The element's own HTML; setting it replaces the element (an empty text removes it).</summary>
        string outerHTML { get; set; }

        string getAttribute(string name);

        void setAttribute(string name, string value);
    }
}
