// Stand-in for the calendar control's time scale: the length of one row of the day view (see WinFormsCalendar.csproj).
namespace System.Windows.Forms.Calendar
{
    public enum CalendarTimeScale
    {
        FiveMinutes = 5,
        SixMinutes = 6,
        TenMinutes = 10,
        FifteenMinutes = 15,
        ThirtyMinutes = 30,
        SixtyMinutes = 60
    }
}
