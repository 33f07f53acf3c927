// Stand-in for Microsoft.Office.Interop.Excel.Workbook: an Excel workbook. Without Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only Worksheets, SaveAs and Close are declared; Excel's Workbook interface has many more
    /// members.
    /// </summary>
    public interface Workbook
    {
        Sheets Worksheets { get; }

        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local);

        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }
}
