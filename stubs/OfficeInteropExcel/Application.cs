// Stand-in for Microsoft.Office.Interop.Excel.Application: a running Excel. Without Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }

        int SheetsInNewWorkbook { get; set; }

        bool DisplayAlerts { get; set; }

        void Quit();
    }
}
