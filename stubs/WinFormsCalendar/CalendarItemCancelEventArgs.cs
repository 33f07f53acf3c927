// Stand-in for the calendar control's cancelable item events (see WinFormsCalendar.csproj).
using System.ComponentModel;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; private set; }
    }
}
