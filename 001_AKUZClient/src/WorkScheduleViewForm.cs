/*
 * Shows the day items of the work schedule bound to the form as a list, one row per item, sorted
 * by day-of-week code. CustomInitControls binds the list to the schedule's item collection, sets
 * its display attributes and sorter, and connects it to the form's data controller.
 * GetRequiredAttributes names the item and ticket fields to load with the schedule. Each
 * RefreshData selects the item whose date falls on today's weekday, unless NoNeedSelect was set
 * for that one call. Selecting a row raises MomentChanged with that item's Moment.
 */
namespace AKUZ.Client
{
    public partial class WorkScheduleViewForm : AKUZDataForm
    {
        /// <summary>
        /// Receives the selected item's Moment as an int, or 0 when there is none.
        /// </summary>
        public delegate void MomentChangedHandler(int moment);
        public event MomentChangedHandler MomentChanged;
        /// <summary>
        /// The form's bound data object cast to a schedule; a bound object of another type makes
        /// the cast throw.
        /// </summary>
        private AKUZ.Entities.WORK_SCHEDULE WorkSchedule
        {
            get
            {
                return (AKUZ.Entities.WORK_SCHEDULE)DataObjectAtPath;
            }
        }
        public WorkScheduleViewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When true, the next RefreshData keeps the current selection instead of jumping to
        /// today's weekday; RefreshData clears it in its finally block, so it covers one call only.
        /// </summary>
        public bool NoNeedSelect = false;
        protected override void CustomInitControls()
        {
            // Коллекция элементов расписания
            workScheduleItemsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems));
            // Атрибуты элементов списка расписания
            PriteTra.Expression.LexemList attribs = new PriteTra.Expression.LexemList();
            // Weekday column: short name of the item's day-of-week enum value.
            attribs.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AKUZ.Entities.WORK_SCHEDULE_ITEM.sipDaysOfWeek,
                VCLib.Entities.ENUMS.siaShortName
            }));
            // Work date formatted with the "dd MMM yy" pattern, for example 05 Mar 24 in an
            // English culture.
            attribs.Add(new PriteTra.Expression.Str(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate, "dd MMM yy", null));
            attribs.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siaSurgery));
            attribs.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siacTalonTotal));
            attribs.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE_ITEM.siacTalonIssue));
            attribs.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AKUZ.Entities.WORK_SCHEDULE_ITEM.sipPlace,
                AKUZ.Entities.VISIT_PLACE.siaCode
            }));
            // Ticket time and number are read through the item's ticket collection.
            attribs.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets,
                AKUZ.Entities.TICKET.siaTicketTime
            }));
            attribs.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets,
                AKUZ.Entities.TICKET.siaNumber
            }));
            // Отображаемые атрибуты
            workScheduleItemsListView.Attributes = attribs;
            // Сортировщик по дню недели
            workScheduleItemsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(
                new PriteTra.Common.OrderBy(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
                    {
                        AKUZ.Entities.WORK_SCHEDULE_ITEM.sipDaysOfWeek,
                        VCLib.Entities.ENUMS.siaCode,
                    }), false));
            // Подключаем к списку расписания контроллер данных
            Connect(workScheduleItemsListView);
        }
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
                // The search stops at the first matching item in collection order, so with two
                // items on the same weekday only the first is selected; with no match the
                // selection is left as it is.
                if (WorkSchedule != null && !NoNeedSelect)
                {
                    foreach (AKUZ.Entities.WORK_SCHEDULE_ITEM item in WorkSchedule.WorkScheduleItems)
                    {
                        // Only the weekday is compared, not the full date, so any item falling on
                        // today's weekday matches.
                        if(item.WorkDate.Value.DayOfWeek == AKUZ.Entities.LocalConfiguration.GetDateTime().Date.DayOfWeek)
                        {
                            workScheduleItemsListView.SelectedObject = item;
                            workScheduleItemsListView.RefreshData();
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Done in finally so an exception in the base refresh or the search still leaves
                // the flag cleared.
                NoNeedSelect = false;
            }
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base paths are extended rather than replaced; Moment is loaded here because the
            // selection handler reads it for MomentChanged.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            // Необходимые атрибуты для списка расписания
            paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems,
                AKUZ.Entities.WORK_SCHEDULE_ITEM.siaMoment
            }));
            // The calculated columns (hours, tickets, given out) read these of each day and ticket; read with the
            // week, not one at a time through the server
            paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaTimeBegin));
            paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaTimeEnd));
            paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems, AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sichCategory));
            paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.WORK_SCHEDULE.sicWorkScheduleItems, AKUZ.Entities.WORK_SCHEDULE_ITEM.sicTickets, AKUZ.Entities.TICKET.sipEntryBase));
            return paths;
        }

        void workScheduleItemsListView_OnEdited(object sender, System.EventArgs e)
        {
            DoRefresh();
        }

        void workScheduleItemsListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // A clone of the selected item is passed to the modal form, not the listed object
            // itself.
            AKUZ.Entities.WORK_SCHEDULE_ITEM opened = (AKUZ.Entities.WORK_SCHEDULE_ITEM)PriteTra.Processes.UI.OpenFormProcess.OpenModal(
                (AKUZ.Entities.WORK_SCHEDULE_ITEM)workScheduleItemsListView.SelectedObject.Clone());
            // Set before DoRefresh so that, if that refresh goes through RefreshData, the row the
            // user just opened stays selected instead of the selection moving to today's weekday.
            NoNeedSelect = true;
            DoRefresh();
        }

        private void workScheduleItemsListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            AKUZ.Entities.WORK_SCHEDULE_ITEM wsi = ((PriteTra.UI.VCLibListView)sender).SelectedObject as AKUZ.Entities.WORK_SCHEDULE_ITEM;
            // No event is raised without subscribers; an empty selection or a null Moment both
            // report 0.
            if (MomentChanged != null)
                MomentChanged(wsi == null || wsi.Moment.IsNull ? 0 : (int)wsi.Moment.Value);
        }
    }
}
