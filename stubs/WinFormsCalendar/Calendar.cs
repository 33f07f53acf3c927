// Stand-in for the calendar control's day view (see WinFormsCalendar.csproj).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.Calendar
{
    public class Calendar : ScrollableControl
    {
        public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);

        public delegate void CalendarItemCancelEventHandler(object sender, CalendarItemCancelEventArgs e);

        private const int HeaderHeight = 22;
        private const int TimeScaleWidth = 48;
        private const int RowHeight = 18;

        private readonly List<CalendarItem> items = new List<CalendarItem>();
        private CalendarTimeScale timeScale = CalendarTimeScale.ThirtyMinutes;
        private DateTime viewStart = DateTime.Today;
        private DateTime viewEnd = DateTime.Today.AddHours(23);
        private CalendarItem dragged;
        private Point dragFrom;
        private bool dragMoved;

        public Calendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            HeadersText = new List<string>();
            HighlightRanges = new CalendarHighlightRange[0];
            ItemsBackgroundColor = Color.FromArgb(180, 200, 240);
            ShowTimeScale = true;
        }

        public event CalendarItemEventHandler ItemDatesChanged;

        public event CalendarItemCancelEventHandler ItemDeleting;

        public event CalendarItemEventHandler ItemDeleted;

        /// <summary>The items shown (those in the view range are drawn).</summary>
        [Browsable(false)]
        public IList<CalendarItem> Items
        {
            get { return new ItemList(this); }
        }

        /// <summary>The headers of the day columns, in order (the date is shown where none is given).</summary>
        [Browsable(false)]
        public List<string> HeadersText { get; set; }

        public CalendarHighlightRange[] HighlightRanges { get; set; }

        public CalendarTimeScale TimeScale
        {
            get { return timeScale; }
            set
            {
                timeScale = value;
                UpdateScrollSize();
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool ShowTimeScale { get; set; }

        /// <summary>
        /// Kept but never read here, so no item is created from the view, while the library lets
        /// the user add an item in the view when this is true.
        /// </summary>
        public bool AllowNew { get; set; }

        /// <summary>
        /// Also never read: items are only moved here, never resized, while the library lets the
        /// user drag an item's edge to change its length when this is true.
        /// </summary>
        public bool AllowItemResize { get; set; }

        public Color ItemsBackgroundColor { get; set; }

        /// <summary>The first day of the view (setting it keeps the number of days).</summary>
        [Browsable(false)]
        public DateTime ViewStart
        {
            get { return viewStart; }
            set { SetViewRange(value, value.Date.AddDays(DayCount - 1).AddHours(23)); }
        }

        [Browsable(false)]
        public DateTime ViewEnd
        {
            get { return viewEnd; }
        }

        /// <summary>Shows the days from start to end (a column each).</summary>
        public void SetViewRange(DateTime start, DateTime end)
        {
            viewStart = start.Date;
            viewEnd = end < start ? start : end;
            UpdateScrollSize();
            Invalidate();
        }

        /// <summary>Whether the item lies (partly) in the view range.</summary>
        public bool ViewIntersects(CalendarItem item)
        {
            return item != null && item.StartDate < viewEnd.Date.AddDays(1) && item.EndDate >= viewStart;
        }

        /// <summary>The chosen items.</summary>
        public IEnumerable<CalendarItem> GetSelectedItems()
        {
            return items.Where(i => i.Selected).ToList();
        }

        private int DayCount
        {
            get { return Math.Max(1, (int)(viewEnd.Date - viewStart.Date).TotalDays + 1); }
        }

        private int RowsPerDay
        {
            get { return 24 * 60 / (int)timeScale; }
        }

        private int TimeWidth
        {
            get { return ShowTimeScale ? TimeScaleWidth : 0; }
        }

        private int ColumnWidth
        {
            get { return Math.Max(60, (ClientSize.Width - TimeWidth) / DayCount); }
        }

        private void UpdateScrollSize()
        {
            AutoScrollMinSize = new Size(0, HeaderHeight + RowsPerDay * RowHeight);
        }

        private Rectangle ItemBounds(CalendarItem item)
        {
            var day = (int)(item.StartDate.Date - viewStart.Date).TotalDays;
            var top = HeaderHeight + (int)(item.StartDate.TimeOfDay.TotalMinutes / (int)timeScale * RowHeight) + AutoScrollPosition.Y;
            var minutes = Math.Max((int)timeScale, (int)Math.Min(item.Duration.TotalMinutes, 24 * 60 - item.StartDate.TimeOfDay.TotalMinutes));
            var height = Math.Max(RowHeight, minutes / (int)timeScale * RowHeight);
            return new Rectangle(TimeWidth + day * ColumnWidth + 2, top, ColumnWidth - 4, height);
        }

        private CalendarItem ItemAt(Point point)
        {
            return items.Where(ViewIntersects).LastOrDefault(i => ItemBounds(i).Contains(point));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // Everything is painted here directly, in fixed colours, while the library draws the
            // view through its exchangeable renderer.
            g.Clear(BackColor);
            var offset = AutoScrollPosition.Y;
            for (var day = 0; day < DayCount; day++)
            {
                var date = viewStart.Date.AddDays(day);
                var x = TimeWidth + day * ColumnWidth;
                foreach (var range in HighlightRanges ?? new CalendarHighlightRange[0])
                {
                    if (range == null || range.DayOfWeek != date.DayOfWeek)
                        continue;
                    var top = HeaderHeight + (int)(range.StartTime.TotalMinutes / (int)timeScale * RowHeight) + offset;
                    var bottom = HeaderHeight + (int)(range.EndTime.TotalMinutes / (int)timeScale * RowHeight) + offset;
                    using (var brush = new SolidBrush(Color.FromArgb(255, 255, 230)))
                        g.FillRectangle(brush, x, top, ColumnWidth, bottom - top);
                }
                g.DrawLine(SystemPens.ControlDark, x, HeaderHeight, x, ClientSize.Height);
            }
            for (var row = 0; row <= RowsPerDay; row++)
            {
                var y = HeaderHeight + row * RowHeight + offset;
                if (y < HeaderHeight || y > ClientSize.Height)
                    continue;
                g.DrawLine(SystemPens.ControlLight, TimeWidth, y, ClientSize.Width, y);
                var minutes = row * (int)timeScale;
                if (ShowTimeScale && minutes % 60 == 0 && row < RowsPerDay)
                    TextRenderer.DrawText(g, (minutes / 60).ToString("00") + ":00", Font, new Rectangle(0, y, TimeWidth, RowHeight), ForeColor, TextFormatFlags.Right);
            }
            foreach (var item in items.Where(ViewIntersects))
            {
                var bounds = ItemBounds(item);
                using (var brush = new SolidBrush(item.BackgroundColor.IsEmpty ? ItemsBackgroundColor : item.BackgroundColor))
                    g.FillRectangle(brush, bounds);
                g.DrawRectangle(item.Selected ? Pens.Black : SystemPens.ControlDarkDark, bounds);
                var text = item.ShowDateTime ? item.StartDate.ToString("HH:mm") + "-" + item.EndDate.ToString("HH:mm") + " " + item.Text : item.Text;
                TextRenderer.DrawText(g, text, Font, bounds, Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
            using (var header = new SolidBrush(SystemColors.Control))
                g.FillRectangle(header, 0, 0, ClientSize.Width, HeaderHeight);
            for (var day = 0; day < DayCount; day++)
            {
                var caption = day < HeadersText.Count ? HeadersText[day] : viewStart.Date.AddDays(day).ToString("dd.MM.yyyy ddd");
                TextRenderer.DrawText(g, caption, Font, new Rectangle(TimeWidth + day * ColumnWidth, 0, ColumnWidth, HeaderHeight), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var item = ItemAt(e.Location);
            if ((ModifierKeys & Keys.Control) == 0)
            {
                foreach (var other in items)
                    other.Selected = false;
            }
            if (item != null)
            {
                item.Selected = (ModifierKeys & Keys.Control) == 0 || !item.Selected;
                if (e.Button == MouseButtons.Left && !item.Locked)
                {
                    dragged = item;
                    dragFrom = e.Location;
                    dragMoved = false;
                }
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // A drag only marks the item as moved here, and the item is placed when the mouse is
            // released, while the library moves the item on screen as the mouse moves.
            if (dragged != null && (Math.Abs(e.Y - dragFrom.Y) >= RowHeight || Math.Abs(e.X - dragFrom.X) >= ColumnWidth / 2))
                dragMoved = true;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            var item = dragged;
            dragged = null;
            if (item != null && dragMoved)
            {
                var day = Math.Max(0, Math.Min(DayCount - 1, (e.X - TimeWidth) / ColumnWidth));
                var rows = (int)Math.Round((e.Y - dragFrom.Y) / (double)RowHeight);
                var duration = item.Duration;
                var start = viewStart.Date.AddDays(day).Add(item.StartDate.TimeOfDay).AddMinutes(rows * (int)timeScale);
                item.StartDate = start;
                item.EndDate = start + duration;
                Invalidate();
                var handler = ItemDatesChanged;
                if (handler != null)
                    handler(this, new CalendarItemEventArgs(item));
            }
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (var item in GetSelectedItems().ToList())
                {
                    var deleting = new CalendarItemCancelEventArgs(item);
                    if (ItemDeleting != null)
                        ItemDeleting(this, deleting);
                    if (deleting.Cancel)
                        continue;
                    items.Remove(item);
                    if (ItemDeleted != null)
                        ItemDeleted(this, new CalendarItemEventArgs(item));
                }
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        /// <summary>The item list of the control: a change shows again.</summary>
        private class ItemList : System.Collections.ObjectModel.Collection<CalendarItem>
        {
            private readonly Calendar owner;

            public ItemList(Calendar owner)
                : base(owner.items)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, CalendarItem item)
            {
                base.InsertItem(index, item);
                owner.Invalidate();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                owner.Invalidate();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                owner.Invalidate();
            }

            protected override void SetItem(int index, CalendarItem item)
            {
                base.SetItem(index, item);
                owner.Invalidate();
            }
        }
    }
}
