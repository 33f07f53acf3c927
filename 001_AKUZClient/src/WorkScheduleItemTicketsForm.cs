/*
 * A tab bound to one SCHEDULE_ITEM that edits its work hours, reception lengths and place, and
 * lists, generates, renumbers and clears its tickets in a grid. CustomInitControls binds each
 * control to an attribute path and builds the grid columns. RefreshData sorts the tickets and, on
 * its first call only, works out the primary and secondary ticket counts. After that, edits to the
 * times, lengths and counts go through UpdateTicketsData, SetTicketCounts and SetSecondaryCount,
 * which keep PrimaryCount, SecondaryCount and SecondaryRatio consistent and call RefreshData
 * again. The firstRefresh flag is shared by these paths, and the dateBoxes map tracks grid editors
 * that have an OnEdited handler attached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Закладка для работы с талонами СЭ
	/// </summary>
	public partial class WorkScheduleItemTicketsForm : AKUZDataForm {
		// SCHEDULE_ITEM 
		private SCHEDULE_ITEM ScheduleItem { get { return (SCHEDULE_ITEM)DataObjectAtPath; } }
		/// <summary>
		/// Stays true until the end of the first RefreshData call; while it is true,
		/// SecondaryCount_ValueChanged does nothing and SetSecondaryCount skips RefreshData, so
		/// setting counts inside the first refresh cannot re-enter it.
		/// </summary>
		private bool firstRefresh = true;

		/// <summary>
		/// Grid time editors keyed by the KernelId of the ticket they edit, so Db_OnEdited is
		/// attached once per ticket object and can be detached in CanClose.
		/// </summary>
		private Dictionary<KernelId, VCLibDateBox> dateBoxes = new Dictionary<KernelId, VCLibDateBox>();
		/// <summary>
		/// Конструктор класса
		/// </summary>
		public WorkScheduleItemTicketsForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Each control is given a path relative to the schedule item and then passed to Connect;
		/// the grid is bound to the ticket collection, and its columns use paths relative to one
		/// ticket.
		/// </summary>
		protected override void CustomInitControls() {
			// элементы формы
			DayOfWeekDbcBitCheckedListBox.SetDataPath(new Path(SCHEDULE_ITEM.sichDaysOfWeek));
			Connect(DayOfWeekDbcBitCheckedListBox);

			Time_BeginDateBox.SetDataPath(new Path(SCHEDULE_ITEM.siaWorkBegin));
			Connect(Time_BeginDateBox);

			Time_EndDateBox.SetDataPath(new Path(SCHEDULE_ITEM.siaWorkEnd));
			Connect(Time_EndDateBox);

			NumUpDownSecondFactor.SetDataPath(new Path(SCHEDULE_ITEM.siaSecondaryRatio));
			Connect(NumUpDownSecondFactor);

			NumUpDownMoment.SetDataPath(new Path(SCHEDULE_ITEM.siaMoment));
			Connect(NumUpDownMoment);

			SecondaryNumBox.SetDataPath(new Path(SCHEDULE_ITEM.siaSecondaryMoment));
			Connect(SecondaryNumBox);

			PlaceLinkBox.SetDataPath(new Path(SCHEDULE_ITEM.sipPlace));
			Connect(PlaceLinkBox);

			DbcDataGridViewTicket.SetDataPath(new Path(SCHEDULE_ITEM.sicScheduleItemTickets));
			DbcDataGridViewTicket.StyleType = "COLOR_TYPE";
			Connect(DbcDataGridViewTicket);

			DbcDataGridViewTicket.Columns.Add(new DbcDataGridViewColumn(
				new Path(SCHEDULE_ITEM_TICKET.sichTicketType),
				typeof(DbcComboBoxTbl), null, null) { HeaderText = "Тип", Width = 140 });

			// Both paths point to the EPGU type attribute, one used for filtering and one for
			// editing, as the inline comment says; the items added below limit the choices the
			// combo offers.
			DbcComboboxDataGridViewColumn<EPGUTypeChoiceWrapper> epguTypeColumn = new DbcComboboxDataGridViewColumn<EPGUTypeChoiceWrapper>(
				new Path(TICKET.sichEPGUType),  // Фильтрация
				new Path(TICKET.sichEPGUType), true) { HeaderText = "Тип ЕПГУ", Width = 170 };

			epguTypeColumn.Items.AddRange(
				// Свободный в счет норматива
				(int) EPGU_TICKET_TYPE.TICKET,
				// Дополнительный
				(int) EPGU_TICKET_TYPE.ADDITIONAL_TICKET,
				// Платный
				(int) EPGU_TICKET_TYPE.COMMERCIAL_TICKET,
				// Услуга (компл. обследование)
				(int) EPGU_TICKET_TYPE.INTEGRATED_FORM,
				// Срочный
				(int) EPGU_TICKET_TYPE.CITO
			);
			DbcDataGridViewTicket.Columns.Add(epguTypeColumn);

			// Built like the EPGU type column, over the EPGU age attribute.
			DbcComboboxDataGridViewColumn<EPGUAgeChoiceWrapper> epguAgeColumn = new DbcComboboxDataGridViewColumn<EPGUAgeChoiceWrapper>(
				new Path(TICKET.sichEPGUAge),  // Фильтрация
				new Path(TICKET.sichEPGUAge), true) {HeaderText = "Возраст ЕПГУ", Width = 220 };

			epguAgeColumn.Items.AddRange(
				// Совершеннолетние
				(int) EPGU_AGE_TYPE.ADULT,
				// Дети
				(int) EPGU_AGE_TYPE.CHILDREN,
				// 14-17
				(int) EPGU_AGE_TYPE.BETWEEN_14_AND_17,
				// 2-14
				(int) EPGU_AGE_TYPE.BETWEEN_2_AND_14,
				// 0-2
				(int) EPGU_AGE_TYPE.BETWEEN_02
			);

			DbcDataGridViewTicket.Columns.Add(epguAgeColumn);

			DbcDataGridViewTicket.Columns.Add(new DbcDataGridViewColumn(
				new Path(SCHEDULE_ITEM_TICKET.sichCategory),
				typeof(DbcComboBoxTbl), null, null) { HeaderText = "Категория", Width = 100 });

			DbcDataGridViewTicket.Columns.Add(new DbcDataGridViewColumn(
				new Path(SCHEDULE_ITEM_TICKET.siaTicketTime),
				typeof(VCLibDateBox), null, null) { HeaderText = "Время приема", Width = 80 });

			DbcDataGridViewTicket.Columns.Add(new DbcDataGridViewColumn(
				new Path(SCHEDULE_ITEM_TICKET.siaNumber),
				typeof(AKUZNumBox), null, null) { HeaderText = "Номер талона", Width = 60 });

			DbcDataGridViewTicket.Columns.Add(new DbcDataGridViewColumn(
				new Path(SCHEDULE_ITEM_TICKET.siaTimeLength),
				typeof(AKUZNumBox), null, null) { HeaderText = "Длительность", Width = 60 });
		}

		// Подготовка контрола для ввода времени приема в столбце элемента расписания
		private void DbcDataGridViewTicket_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			// Only cells in a DbcDataGridViewColumn are handled; for any other column the handler
			// does nothing.
			DbcDataGridViewColumn column = DbcDataGridViewTicket.CurrentCell.OwningColumn as DbcDataGridViewColumn;
			if(column != null) {
				if(column.EditPath == new Path(SCHEDULE_ITEM_TICKET.siaTicketTime)) {
					VCLibDateBox editor = e.Control as VCLibDateBox;
					editor.InputDateFormat = VCLibDateBox.InputFormat.Date;
					editor.DateTimeFormat = "HH:mm";
					// The dictionary check keeps a reused editor from having Db_OnEdited added a
					// second time for the same ticket.
					if(!dateBoxes.ContainsKey(editor.DataObject.KernelId)) {
						dateBoxes.Add(editor.DataObject.KernelId, editor);
						editor.OnEdited += Db_OnEdited;
					}
					// Для синхронизации строковых и типизированных полей
					editor.RefreshData();
				} else if(column.EditPath == new Path(SCHEDULE_ITEM_TICKET.sichTicketType)) {

				} else if(column.EditPath == new Path(SCHEDULE_ITEM_TICKET.sichCategory)) {

				} else
					e.CellStyle.BackColor = System.Drawing.Color.Aquamarine;
			}
		}

		// Провекра на длительность работы врача в текущем элементе расписания
		void Db_OnEdited(object sender, EventArgs e) {
			// Sets a ticket's TimeLength to the minutes until the first ticket in collection order
			// whose time of day is later, but only when the edited time lies between WorkBegin and
			// WorkEnd. For example, if the ticket is at 09:00 and the next later one is at 09:20,
			// the length becomes 20. If no later ticket exists, the length is left as it was.
			// Because RefreshData sorts tickets by time, that first later ticket is normally the
			// next one.
			VCLibDateBox dateBox = sender as VCLibDateBox;
			if(dateBox != null) {
				SCHEDULE_ITEM_TICKET ticket = dateBox.DataObject as SCHEDULE_ITEM_TICKET;
				if(ticket != null) {
					if(!ticket.TicketTime.IsNull) {
						double duration1 = (ticket.TicketTime.Value.TimeOfDay - ScheduleItem.WorkBegin.Value.TimeOfDay).TotalHours;
						double duration2 = (ScheduleItem.WorkEnd.Value.TimeOfDay - ticket.TicketTime.Value.TimeOfDay).TotalHours;
						if(duration1 >= 0 && duration2 >= 0) {
							foreach(BaseObject item in ScheduleItem.ScheduleItemTickets) {
								SCHEDULE_ITEM_TICKET tempTicket = (SCHEDULE_ITEM_TICKET)item;
								if(!tempTicket.TicketTime.IsNull) {
									if(ticket.TicketTime.Value.TimeOfDay < tempTicket.TicketTime.Value.TimeOfDay) {
										ticket.TimeLength.Value = (int)(tempTicket.TicketTime.Value.TimeOfDay - ticket.TicketTime.Value.TimeOfDay).TotalMinutes;
										return;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handlers are detached and the map cleared only when the base allows closing, so a
		/// refused close keeps the editors working.
		/// </summary>
		public override bool CanClose(bool discardData) {
			bool can = base.CanClose(discardData);
			if(can) {
				foreach(KeyValuePair<KernelId, VCLibDateBox> item in dateBoxes)
					item.Value.OnEdited -= Db_OnEdited;
				dateBoxes.Clear();
			}
			return can;
		}

		/// <summary>
		/// Расчет количества талонов и сортировка талонов
		/// </summary>
		public override void RefreshData() {
			// Counts are derived only on the first refresh; later changes reach them through the
			// edit handlers instead.
			if(firstRefresh) {
				// With no secondary length, PrimaryCount is pinned to one value by setting
				// Maximum, then Minimum, then Value, so the user cannot change it. The secondary
				// count then follows from the stored ratio.
				if(ScheduleItem.SecondaryMoment.IsNull || ScheduleItem.SecondaryMoment.Value == 0) {
					int tickcount = CountingCountTicket();
					PrimaryCount.Maximum = tickcount;
					PrimaryCount.Minimum = tickcount;
					PrimaryCount.Value = tickcount;
					if(!ScheduleItem.SecondaryRatio.IsNull) {
						SecondaryCount.Value = PrimaryCount.Value * ScheduleItem.SecondaryRatio.Value;
					}
				} else {
					// With a secondary length set, a missing ratio defaults to 1 before
					// SetTicketCounts uses it in its period formula.
					if(ScheduleItem.SecondaryRatio.IsNull)
						ScheduleItem.SecondaryRatio.Value = 1;
					SetTicketCounts();
				}
			}
			// The sort that follows orders tickets by their time formatted as zero-padded 24-hour
			// "HH:mm", whose string order matches time order within a day, and then by number.
			firstRefresh = false;

			// сортировка талонов
			ScheduleItem.ScheduleItemTickets.Sort(
				new LexemList(new ILexem[] {new Str(new LexemList(new ILexem[] { SCHEDULE_ITEM_TICKET.siaTicketTime, new ConstOperand("HH:mm") })),
				new Path(SCHEDULE_ITEM_TICKET.siaNumber)}),
				new bool[] {false, false});

			// Runs after the sort and the count updates.
			base.RefreshData();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection res = base.GetRequiredAttributes(context);
			//для получения признака epgu-режима - НЕ УДАЛЯТЬ
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaResourceID));
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaFerResourceID));
			// Moment, SecondaryMoment and SecondaryRatio are read by the count methods below.
			res.Add(new Path(SCHEDULE_ITEM.siaMoment));
			res.Add(new Path(SCHEDULE_ITEM.siaSecondaryMoment));
			res.Add(new Path(SCHEDULE_ITEM.siaSecondaryRatio));
			//для фильтрации места приема по филиалу - НЕ УДАЛЯТЬ
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
			//для фильтрации категории в заполнении талонов - НЕ УДАЛЯТЬ
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
			//для заполнения поля филиала гос. задания в талоне - НЕ УДАЛЯТЬ!
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo));
			//для заполнения резервного времени в талоне - НЕ УДАЛЯТЬ!
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaReservedTimeForSlot));
			//для получения идентификатора врача в ФЭР - НЕ УДАЛЯТЬ!
			res.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaDoctorID));
			//для формирования времени работы и времени перерывов в РП - НЕ УДАЛЯТЬ!
			res.Add(new Path(SCHEDULE_ITEM.siaWorkBegin));
			// WorkBegin and WorkEnd are also the bounds that every ticket count and generated
			// length is measured against.
			res.Add(new Path(SCHEDULE_ITEM.siaWorkEnd));
			// для сохранения признака распределения - НЕ УДАЛЯТЬ!
			res.Add(new Path(SCHEDULE_ITEM.sichDistribution));
			return res;
		}

		/// <summary>
		/// Расчет количества талонов для первого приема
		/// </summary>
		/// <returns></returns>
		private int CountingCountTicket() {
			// A zero moment is treated as missing, because adding a zero step would never advance
			// the loop below.
			int? moment = !ScheduleItem.Moment.IsNull && ScheduleItem.Moment.Value != 0
				? (int?)ScheduleItem.Moment.Value
				: null;
			TimeSpan? start = !ScheduleItem.WorkBegin.IsNull
				? (TimeSpan?)ScheduleItem.WorkBegin.Value.TimeOfDay
				: null;
			TimeSpan? end = !ScheduleItem.WorkEnd.IsNull
				? (TimeSpan?)ScheduleItem.WorkEnd.Value.TimeOfDay
				: null;

			int count = 0;
			// Counts slots of moment minutes from start, including a final partial slot, so the
			// result is the ceiling of the span divided by the slot. For example, 09:00–10:10 with
			// 15 minutes gives 5. An end at or before the start gives 0. Unlike GetTicketCount,
			// breaks are not subtracted here.
			if(start != null && end != null && moment != null) {
				TimeSpan time = TimeSpan.FromMinutes(moment.Value);
				TimeSpan currTime = start.Value;
				while(currTime < end.Value) {
					currTime = currTime.Add(time);
					count++;
				}
			}
			return count;
		}

		#region  обработчики событий
		// "Генерировать"
		private void linkLabelGenScheduleItemTicket_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			SCHEDULE_ITEM item = ScheduleItem;
			if(item.WorkBegin.IsNull || item.WorkEnd.IsNull) {
				MessageBox.Show(
					"Невозможно генерировать расписание.\nНе все параметры заданы.",
					"Генерация талонов",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Asks for confirmation only when tickets already exist, since generation replaces all
			// of them.
			if(ScheduleItem.ScheduleItemTickets.Count > 0) {
				if(MessageBox.Show(
					"Сгенерировать новое расписание? Старое будет удалено.",
					"Генерация талонов",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					return;
				}
			}

			// A null result is treated as invalid settings; the existing tickets are removed only
			// after a non-null result, so they survive that case.
			ReceptionInfo info = item.GetReceptionInfo(true, RESOURCE.IsEpguMode(item.ResourceSchedule.Resource));
			if(info != null) {
				item.ScheduleItemTickets.RemoveAll();
				int firstNumber;
				// Text that fails to parse gives 0, which like any value below 1 becomes 1.
				int.TryParse(ReNumberNumBox.Text, out firstNumber);
				firstNumber = firstNumber <= 0 ? 1 : firstNumber;

				for(int i = 0; i < info.Intervals.Count; i++) {
					ReceptionInfo.ReceptionInterval recInfo = info.Intervals[i];
					SCHEDULE_ITEM_TICKET newTicket = (SCHEDULE_ITEM_TICKET)item.ScheduleItemTickets.AddNewChild();

					newTicket.Category.Value = (int)CATEGORY.SATISFIED;

					// Reception types map to ticket types 1 and 2; for Other, the entity type of
					// the interval picks 3, 4 or 5. An unmatched entity leaves TicketType unset.
					if(recInfo.ReceptionType == ReceptionInfo.ReceptionType.Reception) {
						newTicket.TicketType.Value = TICKET._TicketType._1;
					}else if(recInfo.ReceptionType == ReceptionInfo.ReceptionType.SecondaryReception) {
						newTicket.TicketType.Value = TICKET._TicketType._2;
					} else if(recInfo.ReceptionType == ReceptionInfo.ReceptionType.Other) {
						if(recInfo.ObjType == QUARTZ_TICKET._Entity)
							newTicket.TicketType.Value = TICKET._TicketType._3;
						else if(recInfo.ObjType == WORKBREAK_TICKET._Entity)
							newTicket.TicketType.Value = TICKET._TicketType._4;
						else if(recInfo.ObjType == OTHER_FREETIME_TICKET._Entity)
							newTicket.TicketType.Value = TICKET._TicketType._5;
					}

					newTicket.EPGUType.Value = SCHEDULE_ITEM_TICKET.GetEPGUType(newTicket.TicketType.Value);

					//Возраст по тарификатору
					newTicket.EPGUAge.Value = TICKET.GetEGPUAge(ScheduleItem.ResourceSchedule.Resource.Division.Branch.LpuType.Value);

					// The interval start is an offset added to the date of WorkBegin, so every
					// generated ticket falls on that day.
					newTicket.TicketTime.Value = item.WorkBegin.Date.Add(recInfo.Begin);
					newTicket.Number.Value = i + firstNumber;

					// Each length is the gap to the next interval, and the last one runs to
					// WorkEnd. For example, intervals at 09:00 and 09:20 with WorkEnd at 09:50
					// give lengths of 20 and 30.
					if(i + 1 < info.Intervals.Count) {
						newTicket.TimeLength.Value = (int)(info.Intervals[i + 1].Begin.TotalMinutes - recInfo.Begin.TotalMinutes);
					} else {
						newTicket.TimeLength.Value = (int)(item.WorkEnd.Value.TimeOfDay - recInfo.Begin).TotalMinutes;
					}
				}
			} else {
				MessageBox.Show(
					"Некорректрые параметры настройки талонов расписания. Исправьте.",
					"Генерация талонов",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DbcDataGridViewTicket.RefreshData();
		}

		// "Перенумеровать с"
		private void linkLabelReNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The first refresh sorts the tickets, so the new numbers follow time order; the
			// second shows the renumbered list.
			RefreshData();
			int firstNumber;
			int.TryParse(ReNumberNumBox.Text, out firstNumber);
			firstNumber = firstNumber <= 0 ? 1 : firstNumber;
			for(int i = 0; i < ScheduleItem.ScheduleItemTickets.Count; i++) {
				((SCHEDULE_ITEM_TICKET)ScheduleItem.ScheduleItemTickets[i]).Number.Value = i + firstNumber;
			}
			RefreshData();
		}

		// Очистить
		private void linkLabelClean_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if(MessageBox.Show(
					"Очистить список талонов?", 
					"Генерация талонов", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
			== DialogResult.Yes) {
				ScheduleItem.ScheduleItemTickets.RemoveAll();
				RefreshData();
			}
		}

		// Событие "Выбор места приема"
		private void PlaceLinkBox_OnSelecting(object sender, EventArgs e) {
			// Limits selectable places to those whose branch equals the branch of the schedule
			// item's resource division.
			PlaceLinkBox.HiddenFilter =
				new Criterion(VISIT_PLACE.sipBranch,
					new BaseObjectOperand((BaseObject)ScheduleItem.GetAttribute(new Path(
						SCHEDULE_ITEM.sipResourceSchedule,
						RESOURCE_SCHEDULE.sipResource,
						RESOURCE.sipDivision, DIVISION.sipBranch))));
		}

		// скорректировать время относительно даты"Время приема"
		private void DbcDataGridViewTicket_OnEdited(object sender, EventArgs e) {
			RebuildTicketTime();
		}

		// скорректировать время относительно даты"Время приема"
		private void RebuildTicketTime() {
			// Keeps each ticket's time of day but moves it onto WorkBegin's date; for example, a
			// ticket at 10:30 on another day becomes 10:30 on the WorkBegin day. The grid is
			// refreshed only if at least one ticket moved.
			if(!ScheduleItem.WorkBegin.IsNull) {
				bool isChanged = false;
				for(int i = 0; i < ScheduleItem.ScheduleItemTickets.Count; i++) {
					SCHEDULE_ITEM_TICKET ticket = (SCHEDULE_ITEM_TICKET)ScheduleItem.ScheduleItemTickets[i];
					if(!ticket.TicketTime.IsNull) {
						if(ScheduleItem.WorkBegin.Value.Date != ticket.TicketTime.Value.Date) {
							ticket.TicketTime.Value = ScheduleItem.WorkBegin.Value.Date.Add(ticket.TicketTime.Value.TimeOfDay);
							isChanged = true;
						}
					}
				}
				if(isChanged)
					DbcDataGridViewTicket.RefreshData();
			}
		}

		// Расчет количества повторных талонов
		private void NumUpDownSecondFactor_OnEdited(object sender, EventArgs e) {
			// Derives the repeat count from the fixed primary count; the resulting ValueChanged
			// then recomputes the ratio from the two counts.
			SecondaryCount.Value = PrimaryCount.Value * ScheduleItem.SecondaryRatio.Value;
		}

		// Расчет коэффициента повторного приема
		private void SecondaryCount_ValueChanged(object sender, EventArgs e) {
			// Skipped during the first refresh and when the primary count is zero, to avoid
			// dividing by zero. For example, 12 secondary over 8 primary stores a ratio of 1.5.
			if(!firstRefresh && PrimaryCount.Value != 0) {
				ScheduleItem.SecondaryRatio.Value = SecondaryCount.Value / PrimaryCount.Value;
				this.RefreshData();
			}
		}
		// длительность приема
		private void NumUpDownMoment_OnEdited(object sender, EventArgs e) {
			UpdateTicketsData();
		}

		// Изменение времени начала работ по расписанию
		private void Time_BeginDateBox_Leave(object sender, EventArgs e) {
			// Ticket dates are moved to the new begin date before the counts are recomputed from
			// it.
			RebuildTicketTime();
			UpdateTicketsData();
		}

		// Нажатие клавиши Enter в поле времени начала работ
		private void Time_BeginDateBox_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == System.Windows.Forms.Keys.Return) {
				RebuildTicketTime();
				UpdateTicketsData();
			}
		}

		// Изменение времени конца работ по расписанию
		private void Time_EndDateBox_Leave(object sender, EventArgs e) {
			UpdateTicketsData();
		}


		// Нажатие клавиши Enter в поле времени конца работ
		private void Time_EndDateBox_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == System.Windows.Forms.Keys.Return) {
				UpdateTicketsData();
			}
		}

		// обновление коэффициента повторного приема
		private void UpdateSecondaryRatio() {
			// Acts only when the computed primary count differs from the shown one. It then pins
			// PrimaryCount to the new value and rescales the ratio so that SecondaryCount keeps
			// its value; for example, 6 secondary over a new primary of 4 gives 1.5. When the new
			// count is zero, the ratio is left unchanged.
			int maxCount = CountingCountTicket();
			if(maxCount != PrimaryCount.Value) {
				PrimaryCount.Maximum = maxCount;
				PrimaryCount.Minimum = maxCount;
				PrimaryCount.Value = maxCount;
				if(maxCount != 0)
					ScheduleItem.SecondaryRatio.Value = SecondaryCount.Value / (maxCount);
				RefreshData();
			}
		}

		/// <summary>
		/// Chooses the counting mode. Without a secondary length, the primary count comes from the
		/// slot count and the ratio follows the counts. With one, the ratio is reset to 1 and both
		/// counts are derived from the lengths.
		/// </summary>
		private void UpdateTicketsData() {
			// A zero repeat length is treated the same as a missing one.
			if(ScheduleItem.SecondaryMoment.IsNull || ScheduleItem.SecondaryMoment.Value == 0) {
				UpdateSecondaryRatio();
			}
			else {
				ScheduleItem.SecondaryRatio.Value = 1;
				SetTicketCounts();
			}
		}
		// длит. повт. приема
		private void SecondaryNumBox_OnEdited(object sender, EventArgs e) {
			// Same choice as UpdateTicketsData, but in the no-length case it also widens
			// SecondaryCount to 0–10000, undoing the single-value range that SetSecondaryCount
			// pins, so the count becomes editable again.
			if(ScheduleItem.SecondaryMoment.IsNull || ScheduleItem.SecondaryMoment.Value == 0) {
				UpdateSecondaryRatio();
				SecondaryCount.Minimum = 0;
				SecondaryCount.Maximum = 10000;
			}
			else {
				ScheduleItem.SecondaryRatio.Value = 1;
				SetTicketCounts();
			}
		}

		private void SetTicketCounts() {
			// The minimum is lowered first, so that the Maximum and Value set below can go under a
			// previously pinned value.
			PrimaryCount.Minimum = 0;
			if(ScheduleItem.Moment.IsNull) {
				return;
			}
			if(ScheduleItem.Moment.Value == 0) {
				PrimaryCount.Maximum = 0;
				PrimaryCount.Value = 0;
				SetSecondaryCount();
				return;
			}

			// Each primary ticket here takes Moment plus SecondaryMoment times ratio minutes. For
			// example, 09:00–11:00 with lengths 15 and 10 and ratio 1 gives 25-minute periods, and
			// 7200 s / 1500 s rounds up to 5. The maximum uses Moment alone, giving 8.
			// GetTicketCount expects seconds, hence the factor of 60.
			int count = GetTicketCount(60 * (double)(ScheduleItem.Moment.Value + ScheduleItem.SecondaryMoment.Value * ScheduleItem.SecondaryRatio.Value), 
				ScheduleItem.WorkBegin.Value.TimeOfDay.TotalSeconds, ScheduleItem.WorkEnd.Value.TimeOfDay.TotalSeconds);

			PrimaryCount.Maximum = GetTicketCount(60 * ScheduleItem.Moment.Value, 
				ScheduleItem.WorkBegin.Value.TimeOfDay.TotalSeconds, ScheduleItem.WorkEnd.Value.TimeOfDay.TotalSeconds);

			// A change here raises PrimaryCount_ValueChanged, which recomputes the secondary count
			// for the new primary value.
			PrimaryCount.Value = count;
		}
		// первый прием
		private void PrimaryCount_ValueChanged(object sender, EventArgs e) {
			SetSecondaryCount();
		}

		private void SetSecondaryCount() {
			// Repeat slots fill the time left after the primary tickets. In the example above, 5
			// tickets of 15 minutes end at 10:15, and the 45 minutes up to 11:00 in 10-minute
			// slots give 5 repeats and a ratio of 1. Maximum is set before Value and Minimum, so
			// the value can move below or above the old range before it is pinned.
			if(!ScheduleItem.SecondaryMoment.IsNull && ScheduleItem.SecondaryMoment.Value != 0) {
				int count = GetTicketCount(60 * ScheduleItem.SecondaryMoment.Value,
					ScheduleItem.WorkBegin.Value.TimeOfDay.TotalSeconds + 60 * ScheduleItem.Moment.Value * (double) PrimaryCount.Value, 
					ScheduleItem.WorkEnd.Value.TimeOfDay.TotalSeconds);

				SecondaryCount.Maximum = count;
				SecondaryCount.Value = count;
				SecondaryCount.Minimum = count;
				if(PrimaryCount.Value != 0) {
					ScheduleItem.SecondaryRatio.Value = SecondaryCount.Value / (PrimaryCount.Value);
				}
				if(!firstRefresh)
					RefreshData();
			}
		}

		// Считает количество талонов
		private int GetTicketCount(double moment, double start, double end) {
			// All arguments are in seconds. The summed break Durations are taken as minutes and
			// shift the start, and the count is then the ceiling of the remaining span over
			// moment. For example, 09:00–11:00 with 30 minutes of breaks and 900-second slots
			// gives 6. Callers pass a nonzero moment: SetTicketCounts returns on a zero Moment,
			// and SetSecondaryCount requires a nonzero SecondaryMoment.
			int ticketCount = 0;
			// суммарная длительность перерывов
			int totalBreakMin = 0;
			foreach(SCHEDULE_FREETIME scheduleItemBreaks in ScheduleItem.ScheduleFreetimes) {
				totalBreakMin += scheduleItemBreaks.Duration;
			}
			// сдвинуть начало приема на время перерывов
			start += totalBreakMin * 60;
		    while(start < end) {
                start += moment;
                ticketCount++;
            }
			return ticketCount;
		}

		#endregion

		#region Международный код

		/// <summary>
		/// Item type for the EPGU age combo column; it displays the text that the attribute's
		/// choice description gives for the wrapped integer.
		/// </summary>
		private class EPGUAgeChoiceWrapper:WrapperItem {
			public override string ToString() {
				return Choice.GetString((int) Obj);
			}

			/// <summary>
			/// Looked up again for every wrapper instance, from the ticket entity's EPGU age
			/// attribute.
			/// </summary>
			public readonly IChoiceAttributeDescription Choice =
				(IChoiceAttributeDescription) BaseObject.GetAttributeDescription(TICKET._Entity, new Path(TICKET.sichEPGUAge));
		}

		/// <summary>
		/// Counterpart of the age wrapper for the EPGU type column, reading the choice text of the
		/// EPGU type attribute.
		/// </summary>
		private class EPGUTypeChoiceWrapper: WrapperItem {
			public override string ToString() {
				return Choice.GetString((int) Obj);
			}

			public readonly IChoiceAttributeDescription Choice =
				(IChoiceAttributeDescription) BaseObject.GetAttributeDescription(TICKET._Entity, new Path(TICKET.sichEPGUType));
		}

		#endregion
	}
}
