// Stand-in for mshtml.IHTMLStyle: the inline style of an element (the style attribute), see MsHtml.csproj.
namespace mshtml
{
    public interface IHTMLStyle
    {
        /// <summary>The display property of the inline style ("" removes it).</summary>
        string display { get; set; }
    }
}
