// Stand-in for Microsoft.Office.Interop.Excel.Range: cells of a sheet. Without Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    public interface Range
    {
        object Formula { get; set; }

        object Value2 { get; set; }
    }
}
