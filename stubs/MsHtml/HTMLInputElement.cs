// Stand-in for mshtml.HTMLInputElement: an input element of an HTML document (see MsHtml.csproj); the forms read it
// from HtmlElement.DomElement, which under Mono's WebBrowser is no MSHTML object, so they find none and skip it.
namespace mshtml
{
    public interface HTMLInputElement : IHTMLElement
    {
        /// <summary>Whether a check box or radio button is checked.</summary>
        bool @checked { get; set; }

        /// <summary>Clicks the element (its click handlers run).</summary>
        void click();
    }
}
