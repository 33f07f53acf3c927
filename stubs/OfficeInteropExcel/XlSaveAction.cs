// Stand-in for Microsoft.Office.Interop.Excel.XlSaveAction (the values are Excel's).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAction
    {
        xlSaveChanges = 1,
        xlDoNotSaveChanges = 2
    }
}
