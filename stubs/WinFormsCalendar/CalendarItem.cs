// Stand-in for an item of the calendar control: a span of time with a text (see WinFormsCalendar.csproj).
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItem
    {
        private DateTime startDate;

        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text)
        {
            Calendar = calendar;
            this.startDate = startDate;
            OldStartDate = startDate;
            EndDate = endDate;
            Text = text;
        }

        public Calendar Calendar { get; private set; }

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                OldStartDate = startDate;
                startDate = value;
            }
        }

        /// <summary>The start before the last change of StartDate (a move by dragging).</summary>
        public DateTime OldStartDate { get; private set; }

        public DateTime EndDate { get; set; }

        public string Text { get; set; }

        public object Tag { get; set; }

        /// <summary>The colour the item is drawn on (empty: the control's item colour).</summary>
        public Color BackgroundColor { get; set; }

        /// <summary>The item cannot be moved.</summary>
        public bool Locked { get; set; }

        /// <summary>The item shows its start and end times before its text.</summary>
        public bool ShowDateTime { get; set; }

        public bool Selected { get; set; }

        public TimeSpan Duration
        {
            get { return EndDate - StartDate; }
        }
    }
}
