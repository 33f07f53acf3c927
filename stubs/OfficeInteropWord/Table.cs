// Stand-in for Microsoft.Office.Interop.Word.Table: a table of a Word document. Without Word no instance exists.
namespace Microsoft.Office.Interop.Word
{
    public interface Table
    {
    }
}
