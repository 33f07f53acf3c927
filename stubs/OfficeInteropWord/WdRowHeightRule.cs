// Stand-in for Microsoft.Office.Interop.Word.WdRowHeightRule: how the height of a table row is set (Word's values).
namespace Microsoft.Office.Interop.Word
{
    public enum WdRowHeightRule
    {
        wdRowHeightAuto = 0,
        wdRowHeightAtLeast = 1,
        wdRowHeightExactly = 2
    }
}
