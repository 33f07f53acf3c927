// Stand-in for the calendar control's item events (see WinFormsCalendar.csproj).
namespace System.Windows.Forms.Calendar
{
    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; private set; }
    }
}
