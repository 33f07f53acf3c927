// Stand-in for Microsoft.Office.Interop.Excel.XlSaveAsAccessMode (the values are Excel's).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }
}
