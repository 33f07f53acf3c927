/*
 * A user control edits one RESOURCE_SCHEDULE. The grid at the top lists its SCHEDULE_ITEM rows,
 * and three grids on tabs below list each item's breaks, medical-service times and entry-place
 * times. The property IsVisitNormative picks which grid columns are editable. In that mode,
 * editing an item's primary tickets or norm runs nb_OnEdited, which sets the item's Moment and
 * SecondaryRatio. RefreshData and ViewItemTicket both sort the items with this form's Compare
 * before the grids redraw. The internalUpdate flag, set only by RefreshData, makes nb_OnEdited
 * return at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.DataAccess;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Description.Attributes;
using PriteTra.Description.Realization;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI.Report;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.Processes.ProcessContainers;
using PriteTra.Processes.Wizard;
using PriteTra.Processes.Wizard.Base;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма для отображения деталей расписания
	/// </summary>
	public class ResourceScheduleForm : AKUZDataForm, IComparer<BaseObject>
	{
		/// <summary>
		/// Идёт внутреннее обновление данных расписания
		/// </summary>
		private bool internalUpdate = false;

		/// <summary>
		/// Расписание
		/// </summary>
		protected RESOURCE_SCHEDULE Schedule
		{
			get
			{
				// A direct cast: it throws InvalidCastException if the form's object is of another
				// type, and a null object gives a null Schedule.
				return (RESOURCE_SCHEDULE)DataObjectAtPath;
			}
		}

		public ResourceScheduleForm()
		{
			// InitializeComponent builds every control, including the "Каналы" tab, and the next
			// line then detaches that tab so it never shows.
			InitializeComponent();			
			MainTabControl.Controls.Remove(ChannelsTabPage);
		}

        /// <summary>
        /// Событие изменения расписания
        /// </summary>
		public event System.EventHandler OnResourceScheduleEdited;

		/// <summary>
		/// Получить требуемые атрибуты
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Набор требуемых путей</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths are kept and two more are added, so that these attributes are loaded
			// with the schedule.
			PathsCollection paths = base.GetRequiredAttributes(context);
			// This is the same path linkBox_OnSelecting reads to filter visit places by branch.
			paths.Add(new Path(RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch));
			// Loads the secondary moment of every schedule item, so the item grid does not have to
			// fetch it per row.
			paths.Add(new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaSecondaryMoment));
			return paths;
		}

		/// <summary>
		/// Обновить данные
		/// </summary>
		public override void RefreshData()
		{
			// The ticket set-up runs only in the normative mode; in the other mode items are only
			// sorted before the base refresh.
			if (Schedule != null && IsVisitNormative)
			{
				// While the flag is set, nb_OnEdited returns at once, so initialising tickets here
				// cannot trigger the Moment and SecondaryRatio calculation. The finally block
				// clears it even if an item throws.
				internalUpdate = true;
				try
				{
					foreach (SCHEDULE_ITEM i in Schedule.ScheduleItems)
					{
						// An item with no primary-ticket value is marked as read, so the check
						// below sees it as loaded.
						if (!i.PrimaryTickets.HasValue)
                            i.PrimaryTickets.WasReaded = true;
                        // InitPrimaryTicket runs only for items the user has not edited, so a
                        // value typed in the grid is not overwritten.
                        if (!i.PrimaryTickets.WasEdited)
                            i.InitPrimaryTicket();
					}
				}
				finally
				{
					internalUpdate = false;
				}
			}

            // The items are sorted before base.RefreshData, so the grid shows them in Compare
            // order.
            if (Schedule != null)
                Schedule.ScheduleItems.Sort(this);

			// The base refresh runs last, after the ticket set-up and the sort.
			base.RefreshData();
		}



        /// <summary>
        /// Сравнение элементов расписания по дням недели
        /// </summary>
        public int Compare(BaseObject x, BaseObject y)
        {
            // Each DaysOfWeek mask is written in binary and reversed, so the lowest bit comes
            // first, and the culture string comparison is negated. Example: 1 gives "1" and 2
            // gives "01"; "01" sorts before "1", so the negated result puts the item with mask 1
            // before the one with mask 2. In the same way, 2 ("01") comes before 4 ("001").
            return -1 * String.Compare(Reverse(Convert.ToString(((SCHEDULE_ITEM)x).DaysOfWeek.Value, 2)), Reverse(Convert.ToString(((SCHEDULE_ITEM)y).DaysOfWeek.Value, 2)));
        }

        /// <summary>
        /// Returns the characters of s in reverse order; Compare uses it to read the binary masks
        /// starting from the lowest bit.
        /// </summary>
        public static string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            System.Array.Reverse(charArray);
            return new string(charArray);
        }

		#region Компоненты интерфейса

		/// <summary>
		/// Контейнер компонентов
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These controls are created by InitializeComponent; CustomInitControls later binds the
		/// data-bound ones to schedule paths.
		/// </summary>
		protected System.Windows.Forms.Panel panel1;
		private PriteTra.UI.DbcDataGridView RegistryElementsDataGrid;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcDataGridView FreeTimesDbcDataGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel ApplyAllLinkLabel;
		private System.Windows.Forms.LinkLabel SettingTicketLinkLabel;
		private PriteTra.UI.DbcBitCheckedListBox DayTypeCheckedListBox;
		private PriteTra.UI.DbcBitCheckedListBox WeekTypeCheckedListBox;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage FreeTimesTabPage;
		private System.Windows.Forms.TabPage ScheduleServicesTabPage;
		private PriteTra.UI.DbcDataGridView MedicalServiceTimesDbcDataGrid;
		private System.Windows.Forms.TabPage ChannelsTabPage;
		private PriteTra.UI.VCLibListView EntryChannelTimeVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.LinkLabel DelEntryChannelTimeLinkLabel;
		private System.Windows.Forms.LinkLabel AddEntryChannelTimeLinkLabel;
		private System.Windows.Forms.TabPage EntryPlaceTimesTabPage;
		private PriteTra.UI.DbcDataGridView EntryPlaceTimesvcLibDataGrid;
		private PriteTra.UI.VCLibDateBox DateBeginDateBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox DateEndDateBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.SplitContainer splitContainer1;

		#endregion

		private void FireOnEdited(object sender, EventArgs e)
		{
			// Handler for OnEdited of the week-type and day-type lists; it passes that edit on to
			// subscribers of OnResourceScheduleEdited.
			try
			{
                if (OnResourceScheduleEdited != null)
                {
                    OnResourceScheduleEdited(sender, e);
                }
			}
			catch (Exception exception)
			{
				// Any exception thrown by a subscriber is passed to ExceptionHandler.Catch, so it
				// does not propagate out of the list box's OnEdited event.
				ExceptionHandler.Catch(exception);
			}
		}

        private void FreeTimesDbcDataGrid_AddObject(object sender, DbcListViewCancelEventArgs e)
        {
            // A new break needs a selected schedule item to copy its defaults from; with no
            // selected item the new row keeps whatever defaults it was created with.
            SCHEDULE_ITEM item = RegistryElementsDataGrid.SelectedObject as SCHEDULE_ITEM;
            if (item == null)
                return;

            // Only the first of the added objects gets defaults.
            SCHEDULE_FREETIME freeTime = (SCHEDULE_FREETIME)e.DataObjects[0];
            // The new break's Duration is copied from the item's Moment attribute.
            freeTime.SetAttribute(SCHEDULE_FREETIME.siaDuration, item.GetAttribute(SCHEDULE_ITEM.siaMoment));
            // The begin time comes from the item's work start only when that is set; otherwise the
            // break keeps its own default.
            if (!item.WorkBegin.IsNull)
                freeTime.BeginTime.Value = item.WorkBegin.Value;
        }

        private void FreeTimesDbcDataGrid_AfterDelObject(object sender, DataGridViewRowEventArgs e)
        {
            // After a break is deleted, the item grid is redrawn so its rows reflect the changed
            // break list.
            RefreshRegistryElements();
        }

        private void FreeTimesDbcDataGrid_AfterAddObject(object sender, DataGridViewRowEventArgs e)
        {
            // After a break is added, the item grid is redrawn for the same reason.
            RefreshRegistryElements();
        }

        private void RefreshRegistryElements()
        {
            // Redraws the schedule-item grid from its data.
            SCHEDULE_ITEM item = (SCHEDULE_ITEM)RegistryElementsDataGrid.SelectedObject;
            RegistryElementsDataGrid.RefreshData();
        }

        private void ApplyAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens when no item is selected in the grid.
            SCHEDULE_ITEM item = RegistryElementsDataGrid.SelectedObject as SCHEDULE_ITEM;
            if (item != null)
            {
                // The choice description turns the DaysOfWeek mask into display text for the
                // confirmation question.
                ChoiceAttributeDescription d = (ChoiceAttributeDescription)item.DaysOfWeek.Description;
                // Answering No leaves every item untouched.
                if (MessageBox.Show("Вы действительно хотите применить данные дня: '" + d.GetString(item.DaysOfWeek.Value)
                    + "' ко всем дням недели?", "Применить ко всем", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The selected item is the source. Items whose mask has bit 32 or 64 set (the
                // inline comment calls these days off) are skipped, as is the source item itself.
                foreach (SCHEDULE_ITEM scheduleItem in Schedule.ScheduleItems)
                {
                    //Если дни недели не равны и не являются выходными
                    if (!BaseObject.Equals(scheduleItem, item) && (scheduleItem.DaysOfWeek.Value & 32) <= 0 && (scheduleItem.DaysOfWeek.Value & 64) <= 0)
                    {
                        // Primary tickets and the norm are copied only in the normative mode; in
                        // the other mode each target keeps its own values.
                        if (IsVisitNormative)
                        {
                            scheduleItem.SetAttribute(SCHEDULE_ITEM.siaPrimaryTickets, item.GetAttribute(SCHEDULE_ITEM.siaPrimaryTickets));
                            scheduleItem.SetAttribute(SCHEDULE_ITEM.siaNorm, item.GetAttribute(SCHEDULE_ITEM.siaNorm));
                        }

                        // These attributes are copied in every mode: secondary ratio, moment,
                        // place, work begin and end, and distribution.
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.siaSecondaryRatio, item.GetAttribute(SCHEDULE_ITEM.siaSecondaryRatio));
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.siaMoment, item.GetAttribute(SCHEDULE_ITEM.siaMoment));
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.sipPlace, item.GetAttribute(SCHEDULE_ITEM.sipPlace));
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.siaWorkBegin, item.GetAttribute(SCHEDULE_ITEM.siaWorkBegin));
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.siaWorkEnd, item.GetAttribute(SCHEDULE_ITEM.siaWorkEnd));
                        scheduleItem.SetAttribute(SCHEDULE_ITEM.sichDistribution, item.GetAttribute(SCHEDULE_ITEM.sichDistribution));

                        // Удаление временных интерлалов
                        scheduleItem.ScheduleFreetimes.RemoveAll();
                        // Each child list of the target is emptied and rebuilt from the source, so
                        // the targets end with copies of the source's breaks, not a merge of both
                        // lists. Each break's begin, end and reason are copied.
                        foreach (SCHEDULE_FREETIME freeTime in item.ScheduleFreetimes)
                        {
                            SCHEDULE_FREETIME freeTimeNew = (SCHEDULE_FREETIME)scheduleItem.ScheduleFreetimes.AddNewChild();
                            freeTimeNew.SetAttribute(SCHEDULE_FREETIME.siaBeginTime, freeTime.GetAttribute(SCHEDULE_FREETIME.siaBeginTime));
                            freeTimeNew.SetAttribute(SCHEDULE_FREETIME.siaEndTime, freeTime.GetAttribute(SCHEDULE_FREETIME.siaEndTime));
                            freeTimeNew.SetAttribute(SCHEDULE_FREETIME.sichReason, freeTime.GetAttribute(SCHEDULE_FREETIME.sichReason));
                        }

                        // Удаление временных интерлалов 
                        scheduleItem.MedicalServiceTimes.RemoveAll();
                        // Medical-service times are rebuilt in the same way, copying begin, end
                        // and the linked service.
                        foreach (MEDICAL_SERVICE_TIME serviceTime in item.MedicalServiceTimes)
                        {
                            MEDICAL_SERVICE_TIME serviceTimeNew = (MEDICAL_SERVICE_TIME)scheduleItem.MedicalServiceTimes.AddNewChild();
                            serviceTimeNew.SetAttribute(SCHEDULE_TIME.siaBeginTime, serviceTime.GetAttribute(SCHEDULE_TIME.siaBeginTime));
                            serviceTimeNew.SetAttribute(SCHEDULE_TIME.siaEndTime, serviceTime.GetAttribute(SCHEDULE_TIME.siaEndTime));
                            serviceTimeNew.SetAttribute(MEDICAL_SERVICE_TIME.sipMedicalService, serviceTime.GetAttribute(MEDICAL_SERVICE_TIME.sipMedicalService));
                        }

                        // Удаление временных интерлалов 
                        scheduleItem.EntryPlaceTimes.RemoveAll();
                        // Entry-place times are rebuilt in the same way, copying begin, end and
                        // the entry-place bit mask.
                        foreach (ENTRY_PLACE_TIME channelTimes in item.EntryPlaceTimes)
                        {
                            ENTRY_PLACE_TIME channelTimesNew = (ENTRY_PLACE_TIME)scheduleItem.EntryPlaceTimes.AddNewChild();
                            channelTimesNew.SetAttribute(SCHEDULE_TIME.siaBeginTime, channelTimes.GetAttribute(SCHEDULE_TIME.siaBeginTime));
                            channelTimesNew.SetAttribute(SCHEDULE_TIME.siaEndTime, channelTimes.GetAttribute(SCHEDULE_TIME.siaEndTime));
                            channelTimesNew.SetAttribute(ENTRY_PLACE_TIME.sichEntryPlace, channelTimes.GetAttribute(ENTRY_PLACE_TIME.sichEntryPlace));                            
                        }
                        //Удаляем все настройки талонов
                        scheduleItem.ScheduleItemTickets.RemoveAll();
                        // Проставляем все настройки талонов
                        foreach (SCHEDULE_ITEM_TICKET ticket in item.ScheduleItemTickets)
                        {
                            // Each ticket setting is copied value by value into a new child of the
                            // target, covering time, number, length, type, category and the two
                            // EPGU fields.
                            SCHEDULE_ITEM_TICKET newTicket = (SCHEDULE_ITEM_TICKET)scheduleItem.ScheduleItemTickets.AddNewChild();
                            newTicket.TicketTime.Value = ticket.TicketTime.Value;
                            newTicket.Number.Value = ticket.Number.Value;
                            newTicket.TimeLength.Value = ticket.TimeLength.Value;
                            newTicket.TicketType.Value = ticket.TicketType.Value;
                            newTicket.Category.Value = ticket.Category.Value;
                            newTicket.EPGUType.Value = ticket.EPGUType.Value;
                            newTicket.EPGUAge.Value = ticket.EPGUAge.Value;
                        }
                    }
                }
                // The full RefreshData re-sorts the items and redraws the grids. In the normative
                // mode it also re-initialises tickets on items not edited by the user.
                RefreshData();
            }
        }

		#region Нормативный

		/// <summary>
		/// Нормативный учет посещений
		/// </summary>
		private void nb_OnEdited(object sender, EventArgs e)
		{
			// Set only inside RefreshData, so ticket initialisation there does not start this
			// calculation.
			if (internalUpdate)
				return;

			// The handler is attached only to the primary-ticket and norm editors in the grid;
			// their bound object is the row's SCHEDULE_ITEM.
			SCHEDULE_ITEM item = ((AKUZNumBox)sender).DataObject as SCHEDULE_ITEM;
			if(item == null)
				return;

			// The durations of all the item's breaks, in minutes, are summed here and later
			// subtracted from the working time.
			TimeSpan freeTimeMinutes = TimeSpan.Zero;
			foreach(SCHEDULE_FREETIME freeTime in item.ScheduleFreetimes)
			{
				freeTimeMinutes += TimeSpan.FromMinutes(freeTime.Duration);
			}

			bool calculated = false;
            
            // The calculation runs only for an active item with positive primary tickets, a
            // positive norm, and both work times set; otherwise Moment and SecondaryRatio are
            // cleared below. If begin is earlier than end the span is end minus begin (08:00–14:00
            // = 360 min). Otherwise it wraps past midnight: 22:00–06:00 = 6 h + 2 h = 480 min, and
            // equal times give a full 24 h.
            if (item.Actual.Value &&
                item.PrimaryTickets.HasValue && !item.PrimaryTickets.IsNull && item.PrimaryTickets.Value > 0 &&
                !item.Norm.IsNull && item.Norm.Value > 0 &&
                item.WorkBegin.HasValue && !item.WorkBegin.IsNull &&
                item.WorkEnd.HasValue && !item.WorkEnd.IsNull)
            {
                // Текущее рабочее время
                TimeSpan workTime = item.WorkBegin.Value.TimeOfDay < item.WorkEnd.Value.TimeOfDay ?
                    item.WorkEnd.Value.TimeOfDay - item.WorkBegin.Value.TimeOfDay : // Работает днем
                    item.WorkEnd.Value.TimeOfDay + (TimeSpan.FromMinutes(24 * 60) - item.WorkBegin.Value.TimeOfDay); // Работает ночью

                // Время, которое приходится на заданное число талонов
                workTime -= freeTimeMinutes;

                // By now workTime has the break minutes taken off; e.g. 360 min with 60 min of
                // breaks leaves 300.
                TimeSpan normTimeMinutes = TimeSpan.FromMinutes(item.Norm.Value);

                // The norm must fit at least once and divide the working minutes exactly. With 300
                // min and a norm of 15 the check passes; with a norm of 7 it fails, and the values
                // are cleared.
                if (workTime >= normTimeMinutes && (int)workTime.TotalMinutes % (int)normTimeMinutes.TotalMinutes == 0)
                {
                    // Рассчитанное количество талонов
                    // Если все работает правильно то ЭТО значение должно быть равно item.PrimaryTickets.
                    // Следовательно, если ЭТО значение не равно item.PrimaryTickets, то есть проблема.
                    // Например, норматив не кратен рабочему времени.
                    int calcMoment = (int)workTime.TotalMinutes / (int)normTimeMinutes.TotalMinutes;

                    // If the primary tickets exceed that count, nothing is computed and the values
                    // are cleared.
                    if (calcMoment >= item.PrimaryTickets.Value)
                    {
                        // Коэффициент повторных талонов
                        item.SecondaryRatio.Value = (decimal)(calcMoment - item.PrimaryTickets.Value) / (decimal)item.PrimaryTickets.Value;

                        // The working time divided by the primary tickets, truncated to whole
                        // minutes; 300 / 10 = 30.
                        int moment = (int)((decimal)workTime.TotalMinutes / (decimal)item.PrimaryTickets.Value);
						int number;
						TimeSpan deltaMoment;
						
						deltaMoment = TimeSpan.FromMinutes(moment);
						number = 0;
						TimeSpan calcWorkTime = TimeSpan.Zero;
						// Counts how many steps of moment minutes it takes to reach or pass the
						// working time. With 30-minute steps over 300 min that is exactly 10, so
						// moment stays 30.
						while (calcWorkTime < workTime)
						{
							calcWorkTime = calcWorkTime.Add(deltaMoment);
							number++;
						}
						
						// One-minute correction when the count differs from the primary tickets.
						// Example: 100 min, norm 25 and 3 primary tickets give moment 33; the
						// steps 33, 66, 99, 132 give a count of 4, which is more than 3, so moment
						// becomes 34.
						if (number < item.PrimaryTickets.Value)
						    moment--;
						else if (number > item.PrimaryTickets.Value)
						    moment++;

                        // Проставляем ориентировочное время приема
                        item.Moment.Value = moment;

                        // Корректируем коэффициент повторных талонов
                        try
                        {
                            // GetReceptionInfo is used to check the total of primary and secondary
                            // appointments against calcMoment.
                            ReceptionInfo ri = item.GetReceptionInfo(false, RESOURCE.IsEpguMode(item.ResourceSchedule.Resource));
                            int sN = 0;
                            // If the total is too high, the ratio is lowered by 0.00001 per pass;
                            // the ++sN < 10 test allows at most 9 passes.
                            while (ri.PrimaryCount + ri.SecondaryCount > calcMoment && ++sN < 10)
                            {
                                item.SecondaryRatio.Value -= 0.00001m;
                                ri = item.GetReceptionInfo(false, RESOURCE.IsEpguMode(item.ResourceSchedule.Resource));
                            }

                            sN = 0;
                            // If the total is too low, the ratio is raised in the same steps,
                            // again at most 9 passes. Any exception in this block is swallowed,
                            // and the values set so far stay.
                            while (ri.PrimaryCount + ri.SecondaryCount < calcMoment && ++sN < 10)
                            {
                                item.SecondaryRatio.Value += 0.00001m;
                                ri = item.GetReceptionInfo(false, RESOURCE.IsEpguMode(item.ResourceSchedule.Resource));
                            }
                        }
                        catch { }

                        // Reached only after Moment and SecondaryRatio have been written; every
                        // other path clears both.
                        calculated = true;
                    }
                }
            }

			// Clearing both values shows the user that this combination of inputs gives no valid
			// calculation.
			if (!calculated)
			{
				item.Moment.IsNull = true;
                item.SecondaryRatio.IsNull = true;
			}
		}

		#endregion

		private void linkBox_OnSelecting(object sender, EventArgs e)
		{
			VCLibLinkBox linkBox = sender as VCLibLinkBox;
			if (Schedule != null && linkBox != null)
			{
				// Limits the visit-place picker to places in the branch of the schedule resource's
				// division; GetRequiredAttributes loads that path. Without a schedule the picker
				// is left unfiltered.
				linkBox.HiddenFilter = new Criterion(VISIT_PLACE.sipBranch,
					new BaseObjectOperand(Schedule.GetAttribute(new Path(RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)) as BRANCH, null));
			}
		}

		private void MedicalServiceTimeLinkBox_OnSelecting(object sender, EventArgs e)
		{
			VCLibLinkBox linkBox = sender as VCLibLinkBox;
			if (linkBox != null)
			{
				// Limits the medical-service picker to services that have a RESOURCE_SERVICE child
				// whose resource ID equals the schedule resource's primary key.
				CriterionChildExists hiddenFilter = new CriterionChildExists();
				hiddenFilter.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
				hiddenFilter.EntityName = "AKUZ.RESOURCE_SERVICE";
				hiddenFilter.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID),
					new ConstOperand(Schedule.Resource.PrimaryKey));
				linkBox.HiddenFilter = hiddenFilter;
			}
		}
		

        void Box_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Handler for the popup list built on double-click; it edits the bit mask of the
            // selected entry-place time.
            ENTRY_PLACE_TIME channelTime = EntryPlaceTimesvcLibDataGrid.SelectedObject as ENTRY_PLACE_TIME;

            if (channelTime != null)
            {
                CheckedListBox items = (CheckedListBox)sender;

                // The choice pairs are walked in the order used to fill the popup, so the index of
                // the changed row picks the matching key.
                IEnumerator<KeyValuePair<int, string>> enumerator =
                    ((IChoiceAttribute)channelTime.Description.GetAttributeDescription(ENTRY_PLACE_TIME.sichEntryPlace)).Pairs;

                // Reset is called before walking the pairs, so the enumerator starts from the
                // first pair.
                enumerator.Reset();
                int i = 0;
                while (enumerator.MoveNext())
                {
                    // The changed row's key bit is set when the row is checked and cleared when it
                    // is unchecked; e.g. a mask of 1 with key 4 becomes 5 when checked and back to
                    // 1 when unchecked.
                    if (e.Index == i)
                    {
                        if (e.NewValue == CheckState.Checked)
                        {
                            //Устанавливаем бит
                            channelTime.EntryPlace.Value |= enumerator.Current.Key;
                        }
                        else
                        {
                            //Сбрасываем бит
                            channelTime.EntryPlace.Value &= ~enumerator.Current.Key;
                        }
                        break;
                    }

                    i++;
                }

                // The form is marked changed and the grid redrawn, because the mask was written
                // directly, not through a bound control.
                SetDirty();
                EntryPlaceTimesvcLibDataGrid.RefreshData();
            }
        }

		#region Overrides

		/// <summary>
		/// Настроить элементы управления после инициализации
		/// </summary>
		protected override void CustomInitControls()
		{
			// The week type, day type and the two dates are bound to schedule attributes and
			// connected to the form.
			WeekTypeCheckedListBox.SetDataPath(RESOURCE_SCHEDULE.sichWeekType);
			this.Connect(WeekTypeCheckedListBox);

			DayTypeCheckedListBox.SetDataPath(RESOURCE_SCHEDULE.sichDayType);
			this.Connect(DayTypeCheckedListBox);

			DateBeginDateBox.SetDataPath(RESOURCE_SCHEDULE.siaBeginDate);
			this.Connect(DateBeginDateBox);

			DateEndDateBox.SetDataPath(RESOURCE_SCHEDULE.siaEndDate);
			this.Connect(DateEndDateBox);

			// The item grid shows the schedule's ScheduleItems. The day, active and work begin/end
			// columns are always added; the time columns use a time-only date box with the format
			// HH:mm.
			RegistryElementsDataGrid.SetDataPath(new Path(RESOURCE_SCHEDULE.sicScheduleItems));

			// временные интервалы
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.sichDaysOfWeek), null as System.Type, null, null) { HeaderText = "Дни", Width = 50 });
			RegistryElementsDataGrid.Columns.Add(new DbcCheckedDataGridViewColumn(new Path(SCHEDULE_ITEM.siaActual)) { HeaderText = "Активен", Width = 35 });
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaWorkBegin), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Начало", Width = 50 });
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaWorkEnd), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Окончание", Width = 65 });
			// In the normative mode primary tickets and norm get number editors wired to
			// nb_OnEdited, and the secondary ratio column has no editor type and a width of 3. In
			// the other mode the ratio gets a number editor instead.
			if (IsVisitNormative)
			{
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaPrimaryTickets), typeof(AKUZNumBox), delegate(IDataControl dc)
				{
					AKUZNumBox nb = (AKUZNumBox)dc;
					nb.TextAlign = HorizontalAlignment.Center;
					nb.BorderStyle = BorderStyle.None;
					nb.OnEdited += new EventHandler(nb_OnEdited);
				}, null) { HeaderText = "Перв.талоны", Width = 25 });
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaNorm), typeof(AKUZNumBox), delegate(IDataControl dc)
				{
					AKUZNumBox nb = (AKUZNumBox)dc;
					nb.TextAlign = HorizontalAlignment.Center;
					nb.BorderStyle = BorderStyle.None;
					nb.OnEdited += new EventHandler(nb_OnEdited);
				}, null) { HeaderText = "Норматив", Width = 35 });
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaSecondaryRatio), null as System.Type, null, null) { HeaderText = "Коэф.повт.", Width = 3 });
			}
			else
			{
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaSecondaryRatio), typeof(AKUZNumBox), null, null) { HeaderText = "Коэф.повт.", Width = 65});
			}
			// The place column shows the place code but binds the place link; its picker is
			// filtered by linkBox_OnSelecting, and the second delegate detaches that handler.
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode }), new Path(SCHEDULE_ITEM.sipPlace), typeof(VCLibLinkBox), delegate(IDataControl dc)
			{
				((VCLibLinkBox)dc).OnSelecting += new EventHandler(linkBox_OnSelecting);
			}, delegate(IDataControl dc)
			{
				((VCLibLinkBox)dc).OnSelecting -= new EventHandler(linkBox_OnSelecting);
			}) { HeaderText = "Место приема", Width = 80 });
			// The Moment column follows the same rule: it has no editor type and a width of 3 in
			// the normative mode, where nb_OnEdited computes it, and a number editor otherwise.
			if (IsVisitNormative)
			{
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaMoment), null as System.Type, null, null) { HeaderText = "Норматив", Width = 3 });
			}
			else
			{
				RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaMoment), typeof(AKUZNumBox), null, null) { HeaderText = "Норматив", Width = 35 });
			}
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.siaTalonsCount), null as System.Type, null, null) { HeaderText = "Талонов", Width = 55});
			RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_ITEM.sichDistribution), typeof(DbcComboBoxTbl), delegate(IDataControl dc)
			{
				DbcComboBoxTbl cb = (DbcComboBoxTbl)dc;
				cb.ChoiceAttributeMode = true;
				cb.DropDownStyle = ComboBoxStyle.DropDownList;
				cb.Editing = false;
				cb.FormattingEnabled = true;
				cb.Name = "DistributionDbcComboBox";
			}, null) { HeaderText = "Распределение", Width = 115 });
            // Three child counts over the item's ticket settings: all of them, those of TicketType
            // 1, and those of TicketType 2.
            ChildCount lexem = new ChildCount(new Path(SCHEDULE_ITEM.sicScheduleItemTickets), new Count());
            ChildCount defaultCount = new ChildCount(new Path(SCHEDULE_ITEM.sicScheduleItemTickets), new Count(), new Criterion(new Path(SCHEDULE_ITEM_TICKET.sichTicketType), new ChoiceOperand(1, "AKUZ.SCHEDULE_ITEM_TICKET", "TicketType")));
            ChildCount remoteCount = new ChildCount(new Path(SCHEDULE_ITEM.sicScheduleItemTickets), new Count(), new Criterion(new Path(SCHEDULE_ITEM_TICKET.sichTicketType), new ChoiceOperand(2, "AKUZ.SCHEDULE_ITEM_TICKET", "TicketType")));

            // The "Настроек" expression gives an empty string when there are no settings, and
            // otherwise "<type 1 count> / <type 2 count>"; e.g. 3 and 2 show as "3 / 2".
            Case settingFormat = new Case().If(new Criterion(lexem, new ConstOperand(0)), new ConstOperand(""));
            settingFormat = settingFormat.Else(new MathOperator
            {
                Sign = "+",
                Operand1 = new MathOperator { Sign = "+", Operand1 = new Cast(new LexemList { defaultCount, new ConstOperand("String") }), Operand2 = new ConstOperand(" / ") },
                Operand2 = new Cast(new LexemList { remoteCount, new ConstOperand("String") }),
            });
            RegistryElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(settingFormat, null as Path, null as System.Type, null, null) { HeaderText = "Настроек", Width = 60, });
            // The item grid is connected last, after all its columns are defined.
            this.Connect(RegistryElementsDataGrid);

			// временные интервалы
			FreeTimesDbcDataGrid.SetDataPath(new Path(SCHEDULE_ITEM.sicScheduleFreetimes));
			// The break grid's path starts at SCHEDULE_ITEM, and it is connected to the item grid
			// rather than to the form. Its columns are reason, begin and end.
			FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_FREETIME.sichReason), typeof(DbcComboBoxTbl), delegate(IDataControl dc)
			{
				DbcComboBoxTbl cb = (DbcComboBoxTbl)dc;
				cb.Height = 18;
				cb.EnumAutoFillMode = false;
				cb.ChoiceAttributeMode = true;
				cb.DropDownStyle = ComboBoxStyle.DropDownList;
			}, null) { HeaderText = "Тип", Width = 160 });

			FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_FREETIME.siaBeginTime), typeof(VCLibDateBox), delegate (IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Начало", Width = 100 });

			FreeTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_FREETIME.siaEndTime), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Окончание", Width = 100 });

			RegistryElementsDataGrid.Connect(FreeTimesDbcDataGrid);

			// временные интервалы для медицинской услуги
			MedicalServiceTimesDbcDataGrid.SetDataPath(new Path(SCHEDULE_ITEM.sicMedicalServiceTimes));
			// Only rows whose object type index matches the MEDICAL_SERVICE_TIME description are
			// shown in this grid.
			MedicalServiceTimesDbcDataGrid.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MEDICAL_SERVICE_TIME").Index));

			MedicalServiceTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_TIME.siaBeginTime), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Начало", Width = 100 });

			MedicalServiceTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_TIME.siaEndTime), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Окончание", Width = 100 });

			MedicalServiceTimesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(MEDICAL_SERVICE_TIME.sipMedicalService, BaseObject.SSDisplayName),
				new Path(MEDICAL_SERVICE_TIME.sipMedicalService), typeof(VCLibLinkBox), delegate(IDataControl dc)
				{
					((VCLibLinkBox)dc).OnSelecting += new EventHandler(MedicalServiceTimeLinkBox_OnSelecting);
				},  delegate(IDataControl dc)
				{
					((VCLibLinkBox)dc).OnSelecting -= new EventHandler(MedicalServiceTimeLinkBox_OnSelecting);
				}
			) { HeaderText = "Медицинская услуга", Width = 300 });

			// Connected to the item grid like the break grid; the service column shows the display
			// name and binds the service link.
			RegistryElementsDataGrid.Connect(MedicalServiceTimesDbcDataGrid);

			// Недоступные источники записи
			EntryPlaceTimesvcLibDataGrid.SetDataPath(new Path(SCHEDULE_ITEM.sicEntryPlaceTimes));
			// Only rows whose object type index matches the ENTRY_PLACE_TIME description are
			// shown; this is the same type filter as the service grid, with a different entity
			// name.
			EntryPlaceTimesvcLibDataGrid.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ENTRY_PLACE_TIME").Index));

			EntryPlaceTimesvcLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_TIME.siaBeginTime), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Начало", Width = 100 });
			
			EntryPlaceTimesvcLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(SCHEDULE_TIME.siaEndTime), typeof(VCLibDateBox), delegate(IDataControl dc)
			{
				VCLibDateBox db = (VCLibDateBox)dc;
				db.EditTextInShortDateFromat = false;
				db.InputDateFormat = VCLibDateBox.InputFormat.Time;
				db.DateTimeFormat = "HH:mm";
				db.ButtonVisible = false;
			}, null) { HeaderText = "Окончание", Width = 100 });

			// Column index 2: the entry-place mask has no editor here and is edited through the
			// double-click popup.
			EntryPlaceTimesvcLibDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(ENTRY_PLACE_TIME.sichEntryPlace), null as System.Type, null, null) { HeaderText = "Недоступные источники записи", Width = 400 });
			EntryPlaceTimesvcLibDataGrid.DoubleClick += new EventHandler(EntryPlaceTimesvcLibDataGrid_DoubleClick);
			RegistryElementsDataGrid.Connect(EntryPlaceTimesvcLibDataGrid);
		}

        private void EntryPlaceTimesvcLibDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on column index 2, the mask column, opens the editor.
            if (EntryPlaceTimesvcLibDataGrid.CurrentCell != null && EntryPlaceTimesvcLibDataGrid.CurrentCell.ColumnIndex == 2)
            {
                ENTRY_PLACE_TIME entryPlaceTime = EntryPlaceTimesvcLibDataGrid.SelectedObject as ENTRY_PLACE_TIME;
                if (entryPlaceTime != null)
                {
                    CheckedListBox box = new CheckedListBox();

                    // One check box is added per choice pair, checked when its key bit is set in
                    // the current mask; Box_ItemCheck relies on this order.
                    IEnumerator<KeyValuePair<int, string>> enumerator = ((IChoiceAttribute)entryPlaceTime.Description.GetAttributeDescription(ENTRY_PLACE_TIME.sichEntryPlace)).Pairs;
                    enumerator.Reset();
                    while (enumerator.MoveNext())
                    {
                        box.Items.Add(enumerator.Current.Value,
                            (entryPlaceTime.EntryPlace.Value & enumerator.Current.Key) > 0);
                    }

                    // The handler is attached after the initial checks are set, so filling the
                    // list does not change the mask.
                    box.ItemCheck += new ItemCheckEventHandler(Box_ItemCheck);

                    box.CheckOnClick = true;

                    // The list height is fitted to its items, so the popup needs no scrolling.
                    box.Height = box.Items.Count * (box.ItemHeight + 4);

                    PopupWindow win = new PopupWindow(box);
                    // Dispose is posted with BeginInvoke, so the popup is disposed only after its
                    // Closed event has finished.
                    win.Closed += delegate { EntryPlaceTimesvcLibDataGrid.BeginInvoke(new MethodInvoker(win.Dispose)); };

                    // The popup opens at the mouse position, converted to the grid's client
                    // coordinates.
                    Point p = EntryPlaceTimesvcLibDataGrid.PointToClient(Control.MousePosition);
                    win.Show(EntryPlaceTimesvcLibDataGrid, p.X, p.Y);
                }
            }
        }

        /// <summary>
        /// A drop-down that hosts one control through a ToolStripControlHost.
        /// </summary>
        public class PopupWindow : ToolStripDropDown
        {
            private Control _content;
            private ToolStripControlHost _host;

            public PopupWindow(Control content)
            {
                //Размеры под контент
                this.AutoSize = false;

                // AutoSize is off, and the size is taken from the content: the maximum is the
                // content's current size and the minimum is its minimum size.
                this.DoubleBuffered = true;
                this.ResizeRedraw = true;

                _content = content;

                //Как метод для добавлениия нашего контента
                _host = new ToolStripControlHost(content);

                this.MinimumSize = content.MinimumSize;
                this.MaximumSize = content.Size;
                this.Size = content.Size;
                content.Location = Point.Empty;
                this.Items.Add(_host);
            }
        }
		#endregion

        /// <summary>
        /// Opens the ticket settings of the selected item, the same as double-clicking the days
        /// column.
        /// </summary>
        private void SettingTicketLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewItemTicket();
        }
        
        private void RegistryElementsDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on column 0, the days column, opens the ticket settings.
            if (RegistryElementsDataGrid.CurrentCell != null && RegistryElementsDataGrid.CurrentCell.ColumnIndex == 0)
            {
                ViewItemTicket();
            }
        }

        public bool IsVisitNormative
        {
            get
            {
                // True when the organisation's ScheduleSetWay setting equals 2. It decides both
                // the grid columns and whether primary tickets are calculated.
                return LocalConfiguration.LpuSettings.ScheduleSetWay.Value == 2;
            }
        }


        private void ViewItemTicket()
        {
            // Skipped when the grid is read-only or no item is selected.
            if (!RegistryElementsDataGrid.ForceReadOnly && RegistryElementsDataGrid.SelectedObject != null)
            {
                // A clone of the selected item is edited, so a null result leaves the original
                // item unchanged.
                SCHEDULE_ITEM item = OpenFormProcess.Run(RegistryElementsDataGrid.SelectedObject.Clone(), true, Context, this, null) as SCHEDULE_ITEM;

                if (item != null)
                {
                    // The edited copy overwrites the original. The items are then re-sorted, since
                    // days may have changed, the grid is redrawn and the form is marked changed.
                    RegistryElementsDataGrid.SelectedObject.MergeFrom(item, MergeOverwriteMode.Overwrite, null);
                    Schedule.ScheduleItems.Sort(this);
                    RegistryElementsDataGrid.RefreshData();
                    SetDirty();
                }
            }
        }


        #region Компоненты, созданные конструктором VisualStudio

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, before the base
			// cleanup.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout: the upper split panel holds the date boxes, the week and day lists, the
        /// two link labels and the item grid, and the lower panel holds the tab control. Handlers
        /// for double-click, link clicks, OnEdited and OnAdd are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RegistryElementsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.ApplyAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.WeekTypeCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DayTypeCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SettingTicketLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.FreeTimesTabPage = new System.Windows.Forms.TabPage();
            this.FreeTimesDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.ScheduleServicesTabPage = new System.Windows.Forms.TabPage();
            this.MedicalServiceTimesDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.ChannelsTabPage = new System.Windows.Forms.TabPage();
            this.EntryChannelTimeVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.DelEntryChannelTimeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddEntryChannelTimeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EntryPlaceTimesTabPage = new System.Windows.Forms.TabPage();
            this.EntryPlaceTimesvcLibDataGrid = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistryElementsDataGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.FreeTimesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTimesDbcDataGrid)).BeginInit();
            this.ScheduleServicesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MedicalServiceTimesDbcDataGrid)).BeginInit();
            this.ChannelsTabPage.SuspendLayout();
            this.EntryPlaceTimesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EntryPlaceTimesvcLibDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // RegistryElementsDataGrid
            // 
            this.RegistryElementsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.RegistryElementsDataGrid.Context = null;
            this.RegistryElementsDataGrid.DataObject = null;
            this.RegistryElementsDataGrid.ForceEditable = false;
            this.RegistryElementsDataGrid.ForceReadOnly = false;
            this.RegistryElementsDataGrid.Location = new System.Drawing.Point(6, 62);
            this.RegistryElementsDataGrid.Name = "RegistryElementsDataGrid";
            this.RegistryElementsDataGrid.ParentControl = null;
            this.RegistryElementsDataGrid.Size = new System.Drawing.Size(708, 182);
            this.RegistryElementsDataGrid.StyleType = null;
            this.RegistryElementsDataGrid.TabIndex = 6;
            this.RegistryElementsDataGrid.DoubleClick += new System.EventHandler(this.RegistryElementsDataGrid_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(504, 310);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 418);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DateEndDateBox);
            this.splitContainer1.Panel1.Controls.Add(this.RegistryElementsDataGrid);
            this.splitContainer1.Panel1.Controls.Add(this.ApplyAllLinkLabel);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.WeekTypeCheckedListBox);
            this.splitContainer1.Panel1.Controls.Add(this.DateBeginDateBox);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.DayTypeCheckedListBox);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.SettingTicketLinkLabel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MainTabControl);
            this.splitContainer1.Size = new System.Drawing.Size(720, 418);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 0;
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(80, 34);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(115, 20);
            this.DateEndDateBox.TabIndex = 1;
            // 
            // ApplyAllLinkLabel
            // 
            this.ApplyAllLinkLabel.AutoSize = true;
            this.ApplyAllLinkLabel.Location = new System.Drawing.Point(602, 10);
            this.ApplyAllLinkLabel.Name = "ApplyAllLinkLabel";
            this.ApplyAllLinkLabel.Size = new System.Drawing.Size(111, 13);
            this.ApplyAllLinkLabel.TabIndex = 4;
            this.ApplyAllLinkLabel.TabStop = true;
            this.ApplyAllLinkLabel.Text = "Применить для всех";
            this.ApplyAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ApplyAllLinkLabel_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Окончание";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(431, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дни";
            // 
            // WeekTypeCheckedListBox
            // 
            this.WeekTypeCheckedListBox.FormattingEnabled = true;
            this.WeekTypeCheckedListBox.IntegralHeight = false;
            this.WeekTypeCheckedListBox.ItemsList = null;
            this.WeekTypeCheckedListBox.Location = new System.Drawing.Point(284, 11);
            this.WeekTypeCheckedListBox.Name = "WeekTypeCheckedListBox";
            this.WeekTypeCheckedListBox.Size = new System.Drawing.Size(118, 36);
            this.WeekTypeCheckedListBox.TabIndex = 2;
            this.WeekTypeCheckedListBox.OnEdited += new System.EventHandler(this.FireOnEdited);
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(80, 8);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(115, 20);
            this.DateBeginDateBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(233, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Недели";
            // 
            // DayTypeCheckedListBox
            // 
            this.DayTypeCheckedListBox.FormattingEnabled = true;
            this.DayTypeCheckedListBox.IntegralHeight = false;
            this.DayTypeCheckedListBox.ItemsList = null;
            this.DayTypeCheckedListBox.Location = new System.Drawing.Point(465, 11);
            this.DayTypeCheckedListBox.Name = "DayTypeCheckedListBox";
            this.DayTypeCheckedListBox.Size = new System.Drawing.Size(118, 36);
            this.DayTypeCheckedListBox.TabIndex = 3;
            this.DayTypeCheckedListBox.OnEdited += new System.EventHandler(this.FireOnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Начало";
            // 
            // SettingTicketLinkLabel
            // 
            this.SettingTicketLinkLabel.AutoSize = true;
            this.SettingTicketLinkLabel.Location = new System.Drawing.Point(602, 29);
            this.SettingTicketLinkLabel.Name = "SettingTicketLinkLabel";
            this.SettingTicketLinkLabel.Size = new System.Drawing.Size(106, 13);
            this.SettingTicketLinkLabel.TabIndex = 5;
            this.SettingTicketLinkLabel.TabStop = true;
            this.SettingTicketLinkLabel.Text = "Настройка талонов";
            this.SettingTicketLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SettingTicketLinkLabel_LinkClicked);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.FreeTimesTabPage);
            this.MainTabControl.Controls.Add(this.ScheduleServicesTabPage);
            this.MainTabControl.Controls.Add(this.ChannelsTabPage);
            this.MainTabControl.Controls.Add(this.EntryPlaceTimesTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(714, 155);
            this.MainTabControl.TabIndex = 7;
            // 
            // FreeTimesTabPage
            // 
            this.FreeTimesTabPage.Controls.Add(this.FreeTimesDbcDataGrid);
            this.FreeTimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.FreeTimesTabPage.Name = "FreeTimesTabPage";
            this.FreeTimesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FreeTimesTabPage.Size = new System.Drawing.Size(706, 129);
            this.FreeTimesTabPage.TabIndex = 0;
            this.FreeTimesTabPage.Text = "Перерывы";
            this.FreeTimesTabPage.UseVisualStyleBackColor = true;
            // 
            // FreeTimesDbcDataGrid
            // 
            this.FreeTimesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FreeTimesDbcDataGrid.Context = null;
            this.FreeTimesDbcDataGrid.DataObject = null;
            this.FreeTimesDbcDataGrid.ForceEditable = false;
            this.FreeTimesDbcDataGrid.ForceReadOnly = false;
            this.FreeTimesDbcDataGrid.Location = new System.Drawing.Point(6, 6);
            this.FreeTimesDbcDataGrid.Name = "FreeTimesDbcDataGrid";
            this.FreeTimesDbcDataGrid.ParentControl = null;
            this.FreeTimesDbcDataGrid.Size = new System.Drawing.Size(694, 117);
            this.FreeTimesDbcDataGrid.StyleType = null;
            this.FreeTimesDbcDataGrid.TabIndex = 8;
            this.FreeTimesDbcDataGrid.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FreeTimesDbcDataGrid_AddObject);
            // 
            // ScheduleServicesTabPage
            // 
            this.ScheduleServicesTabPage.Controls.Add(this.MedicalServiceTimesDbcDataGrid);
            this.ScheduleServicesTabPage.Location = new System.Drawing.Point(4, 22);
            this.ScheduleServicesTabPage.Name = "ScheduleServicesTabPage";
            this.ScheduleServicesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ScheduleServicesTabPage.Size = new System.Drawing.Size(706, 129);
            this.ScheduleServicesTabPage.TabIndex = 2;
            this.ScheduleServicesTabPage.Text = "Услуги";
            this.ScheduleServicesTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicalServiceTimesDbcDataGrid
            // 
            this.MedicalServiceTimesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceTimesDbcDataGrid.Context = null;
            this.MedicalServiceTimesDbcDataGrid.DataObject = null;
            this.MedicalServiceTimesDbcDataGrid.ForceEditable = false;
            this.MedicalServiceTimesDbcDataGrid.ForceReadOnly = false;
            this.MedicalServiceTimesDbcDataGrid.Location = new System.Drawing.Point(6, 6);
            this.MedicalServiceTimesDbcDataGrid.Name = "MedicalServiceTimesDbcDataGrid";
            this.MedicalServiceTimesDbcDataGrid.ParentControl = null;
            this.MedicalServiceTimesDbcDataGrid.Size = new System.Drawing.Size(682, 98);
            this.MedicalServiceTimesDbcDataGrid.StyleType = null;
            this.MedicalServiceTimesDbcDataGrid.TabIndex = 10;
            // 
            // ChannelsTabPage
            // 
            this.ChannelsTabPage.Controls.Add(this.EntryChannelTimeVcLibListView);
            this.ChannelsTabPage.Controls.Add(this.DelEntryChannelTimeLinkLabel);
            this.ChannelsTabPage.Controls.Add(this.AddEntryChannelTimeLinkLabel);
            this.ChannelsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChannelsTabPage.Name = "ChannelsTabPage";
            this.ChannelsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChannelsTabPage.Size = new System.Drawing.Size(706, 129);
            this.ChannelsTabPage.TabIndex = 3;
            this.ChannelsTabPage.Text = "Каналы";
            this.ChannelsTabPage.UseVisualStyleBackColor = true;
            // 
            // EntryChannelTimeVcLibListView
            // 
            this.EntryChannelTimeVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryChannelTimeVcLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.EntryChannelTimeVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23});
            this.EntryChannelTimeVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.EntryChannelTimeVcLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EntryChannelTimeVcLibListView.FullRowSelect = true;
            this.EntryChannelTimeVcLibListView.GridLines = true;
            this.EntryChannelTimeVcLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.EntryChannelTimeVcLibListView.HideSelection = false;
            this.EntryChannelTimeVcLibListView.Location = new System.Drawing.Point(6, 19);
            this.EntryChannelTimeVcLibListView.MultiSelect = false;
            this.EntryChannelTimeVcLibListView.Name = "EntryChannelTimeVcLibListView";
            this.EntryChannelTimeVcLibListView.SelectedObject = null;
            this.EntryChannelTimeVcLibListView.ShowItemToolTips = true;
            this.EntryChannelTimeVcLibListView.Size = new System.Drawing.Size(683, 85);
            this.EntryChannelTimeVcLibListView.StyleType = null;
            this.EntryChannelTimeVcLibListView.TabIndex = 5;
            this.EntryChannelTimeVcLibListView.UseCompatibleStateImageBehavior = false;
            this.EntryChannelTimeVcLibListView.View = System.Windows.Forms.View.Details;
            this.EntryChannelTimeVcLibListView.ViewFilter = null;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Начало";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Окончание";
            this.columnHeader22.Width = 100;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Наименование";
            this.columnHeader23.Width = 350;
            // 
            // DelEntryChannelTimeLinkLabel
            // 
            this.DelEntryChannelTimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelEntryChannelTimeLinkLabel.AutoSize = true;
            this.DelEntryChannelTimeLinkLabel.Location = new System.Drawing.Point(638, 3);
            this.DelEntryChannelTimeLinkLabel.Name = "DelEntryChannelTimeLinkLabel";
            this.DelEntryChannelTimeLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelEntryChannelTimeLinkLabel.TabIndex = 4;
            this.DelEntryChannelTimeLinkLabel.TabStop = true;
            this.DelEntryChannelTimeLinkLabel.Text = "Удалить";
            // 
            // AddEntryChannelTimeLinkLabel
            // 
            this.AddEntryChannelTimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEntryChannelTimeLinkLabel.AutoSize = true;
            this.AddEntryChannelTimeLinkLabel.Location = new System.Drawing.Point(575, 3);
            this.AddEntryChannelTimeLinkLabel.Name = "AddEntryChannelTimeLinkLabel";
            this.AddEntryChannelTimeLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddEntryChannelTimeLinkLabel.TabIndex = 3;
            this.AddEntryChannelTimeLinkLabel.TabStop = true;
            this.AddEntryChannelTimeLinkLabel.Text = "Добавить";
            // 
            // EntryPlaceTimesTabPage
            // 
            this.EntryPlaceTimesTabPage.Controls.Add(this.EntryPlaceTimesvcLibDataGrid);
            this.EntryPlaceTimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.EntryPlaceTimesTabPage.Name = "EntryPlaceTimesTabPage";
            this.EntryPlaceTimesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntryPlaceTimesTabPage.Size = new System.Drawing.Size(706, 129);
            this.EntryPlaceTimesTabPage.TabIndex = 4;
            this.EntryPlaceTimesTabPage.Text = "Недоступные источники записи";
            this.EntryPlaceTimesTabPage.UseVisualStyleBackColor = true;
            // 
            // EntryPlaceTimesvcLibDataGrid
            // 
            this.EntryPlaceTimesvcLibDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPlaceTimesvcLibDataGrid.Context = null;
            this.EntryPlaceTimesvcLibDataGrid.DataObject = null;
            this.EntryPlaceTimesvcLibDataGrid.ForceEditable = false;
            this.EntryPlaceTimesvcLibDataGrid.ForceReadOnly = false;
            this.EntryPlaceTimesvcLibDataGrid.Location = new System.Drawing.Point(6, 6);
            this.EntryPlaceTimesvcLibDataGrid.Name = "EntryPlaceTimesvcLibDataGrid";
            this.EntryPlaceTimesvcLibDataGrid.ParentControl = null;
            this.EntryPlaceTimesvcLibDataGrid.Size = new System.Drawing.Size(682, 98);
            this.EntryPlaceTimesvcLibDataGrid.StyleType = null;
            this.EntryPlaceTimesvcLibDataGrid.TabIndex = 11;
            // 
            // ResourceScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(720, 418);
            this.Name = "ResourceScheduleForm";
            this.Size = new System.Drawing.Size(720, 418);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistryElementsDataGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.FreeTimesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreeTimesDbcDataGrid)).EndInit();
            this.ScheduleServicesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MedicalServiceTimesDbcDataGrid)).EndInit();
            this.ChannelsTabPage.ResumeLayout(false);
            this.ChannelsTabPage.PerformLayout();
            this.EntryPlaceTimesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EntryPlaceTimesvcLibDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
	}
}
