// Stand-in for Microsoft.Office.Interop.Word.Paragraph: a paragraph of a Word document. Without Word no instance exists.
namespace Microsoft.Office.Interop.Word
{
    public interface Paragraph
    {
    }
}
