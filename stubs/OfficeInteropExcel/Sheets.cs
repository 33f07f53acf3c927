// Stand-in for Microsoft.Office.Interop.Excel.Sheets: the sheets of a workbook, by number from 1 or by name. Without
// Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    public interface Sheets
    {
        int Count { get; }

        object this[object Index] { get; }
    }
}
