// Stand-in for the calendar control's highlighted (working) hours of a day of the week (see WinFormsCalendar.csproj).
namespace System.Windows.Forms.Calendar
{
    public class CalendarHighlightRange
    {
        public DayOfWeek DayOfWeek { get; set; }

        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }
    }
}
