// Stand-in for Microsoft.Office.Interop.Excel.Worksheet: a sheet of a workbook. Without Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    public interface Worksheet
    {
        Range get_Range(object Cell1, object Cell2);
    }
}
