using System;

// Stand-in for Microsoft.Office.Interop.Excel.ApplicationClass: starts Excel. Microsoft Excel is not on this machine,
// so the constructor refuses (the caller's process fails with the message).
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new NotSupportedException("Microsoft Excel is not available.");
        }

        public Workbooks Workbooks
        {
            get { throw new NotSupportedException("Microsoft Excel is not available."); }
        }

        public int SheetsInNewWorkbook
        {
            get { throw new NotSupportedException("Microsoft Excel is not available."); }
            set { throw new NotSupportedException("Microsoft Excel is not available."); }
        }

        public bool DisplayAlerts
        {
            get { throw new NotSupportedException("Microsoft Excel is not available."); }
            set { throw new NotSupportedException("Microsoft Excel is not available."); }
        }

        public void Quit()
        {
            throw new NotSupportedException("Microsoft Excel is not available.");
        }
    }
}
