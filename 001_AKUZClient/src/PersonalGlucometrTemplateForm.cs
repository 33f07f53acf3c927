/*
 * Edits a personal glucometer monitoring template by binding its controls to attributes of the
 * current data object and keeping the schedule rows in step with the morning, day and evening
 * check boxes. CustomInitControls gives each control a data path and connects it, and builds three
 * columns for the schedule grid. RefreshData rebuilds the check-box state from the existing rows
 * while the internalChangeChecket guard is set, so the handlers leave the rows alone. A user tick
 * adds a row for that period, and a user untick removes every row of that period. After either
 * change the handler refreshes the grid, recomputes the per-day count in FillCount and marks the
 * form dirty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class PersonalGlucometrTemplateForm : AKUZDataForm
	{
		/// <summary>
		/// DayTime codes written into schedule rows and compared against them. Each check box maps
		/// to exactly one of these three distinct values.
		/// </summary>
		private const int MorningDayTime = 1;
		private const int DayDayTime = 2;
		private const int EveningDayTime = 4;

		public PersonalGlucometrTemplateForm()
			: base()
		{
			InitializeComponent();

		}

		/// <summary>
		/// The bound object is also cast to MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK throughout, so
		/// at run time it must be of both types or the casts throw InvalidCastException.
		/// </summary>
		private PERSONAL_GLUCOMETR_TEMPLATE PersonalGlucometr
		{
			get { return (PERSONAL_GLUCOMETR_TEMPLATE)DataObjectAtPath; }
		}

		/// <summary>
		/// True only while code sets the check boxes itself. The three CheckedChanged handlers then
		/// return at once, so loading state into the boxes never adds or removes schedule rows.
		/// </summary>
		private bool internalChangeChecket = false;

		/// <summary>
		/// Each control receives its data path before Connect is called. The grid's columns are
		/// added before the grid itself is connected.
		/// </summary>
		protected override void CustomInitControls()
		{


			#region Измерение кол-во в день
			// Бинд для контролов отвечающих за отображение количества замеров в день.

			DurationNumBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaDuration);
			Connect(DurationNumBox);

			PeriodDbcComboBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichPeriod);
			Connect(PeriodDbcComboBox);


			MetricsCountAKUZNumBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMetricsCount);
			Connect(MetricsCountAKUZNumBox);
			#endregion

			#region Показатели уровня сахара
			//Бинд для контролов отвечающих за отображение данных связанных с показателями уровня сахара

			TargetTextBox.SetDataPath(PERSONAL_GLUCOMETR_TEMPLATE.siaTargetGlucose);
			Connect(TargetTextBox);

			MaxTargetTextBox.SetDataPath(PERSONAL_GLUCOMETR_TEMPLATE.siaMaxTargetGlucose);
			Connect(MaxTargetTextBox);

			MinTextBox.SetDataPath(PERSONAL_GLUCOMETR_TEMPLATE.siaMinGlucosa);
			Connect(MinTextBox);

			MaxTextBox.SetDataPath(PERSONAL_GLUCOMETR_TEMPLATE.siaMaxGlucosa);
			Connect(MaxTextBox); 
			#endregion

			#region Расписание
			//Бинд для контролов отвечающих за отображение данных связанных с графиком измерения сахара

			DeviceTypeDbcComboBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichDeviceType);
			Connect(DeviceTypeDbcComboBox);

			MeasurementDescriptionDbcTextBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMeasurementDescription);
			Connect(MeasurementDescriptionDbcTextBox);

			ExtraOptionsDbcBitCheckedListBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichExtraOptions);
			Connect(ExtraOptionsDbcBitCheckedListBox);
 
			MeasurementsCountNumBox.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMeasurementsCount);
			Connect(MeasurementsCountNumBox);



			dbcDataGridView1.SetDataPath(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules);
			// Shows the row's raw DayTime code as text, followed by the From and To time columns.
			dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.sichDayTime), typeof(DbcTextBox))
			{
				HeaderText = "Время",
				Width = 120
			});
			// Configures the column's VCLibDateBox editor for time-only entry shown as HH:mm, with
			// its button hidden. The To column below uses identical settings.
			dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.siaTimeFrom), typeof(VCLibDateBox), (c) =>
			{
				var dateBox=((VCLibDateBox)c);
				dateBox.EditTextInShortDateFromat = false;
				dateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
				dateBox.DateTimeFormat = "HH:mm";
				dateBox.ButtonVisible = false;
			},null)
			{
				HeaderText = "С",
				Width = 150
			});
			dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.siaTimeTo), typeof(VCLibDateBox), (c) =>
			{
				var dateBox = ((VCLibDateBox)c);
				dateBox.EditTextInShortDateFromat = false;
				dateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
				dateBox.DateTimeFormat = "HH:mm";
				dateBox.ButtonVisible = false;
			}, null)
			{
				HeaderText = "По",
				Width = 150
			});

			Connect(dbcDataGridView1);

			#endregion

		}
		/// <summary>
		/// Переопределен эти метод дл того что бы указать поля документа которые должны быть заполнены обязательно
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the schedule collection to whatever the base marks as required, so the rows
			// become a required attribute.
			var paths = base.GetRequiredAttributes(context);

			paths.Add(new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules));

			return paths;

		}

		/// <summary>
		/// Переопределяем данную процедуру для возможности не редактировать количество измерений в день, указанное пользователем при выборе галочек утро, день, вечер
		/// </summary>
		public override void RefreshData()
		{
			// Locks the per-day count while any schedule row exists, because FillCount then
			// derives it from the rows. With zero rows the user can enter it by hand.
			MetricsCountAKUZNumBox.ForceReadOnly = ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Count > 0;
			base.RefreshData();

			// Clearing under the guard keeps the handlers from deleting rows for the boxes being
			// unticked here.
			internalChangeChecket = true;
			checkBox1.Checked = false;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			internalChangeChecket = false;

			// The boxes are cleared above; this loop ticks those whose row exists. Each tick is
			// wrapped in the guard flag.
			foreach (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE item in ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules)
			{
				// Rows whose DayTime matches none of the three codes tick no box. A second row
				// with the same code only ticks the same box again.
				if (item.DayTime.Value == MorningDayTime)
				{
					internalChangeChecket = true;
					checkBox1.Checked = true;
					internalChangeChecket = false;
				}
				if (item.DayTime.Value == DayDayTime)
				{
					internalChangeChecket = true;
					checkBox2.Checked = true;
					internalChangeChecket = false;
				}
				if (item.DayTime.Value == EveningDayTime)
				{
					internalChangeChecket = true;
					checkBox3.Checked = true;
					internalChangeChecket = false;
				}
			}
		}

		private void checkBox1_CheckStateChanged(object sender, EventArgs e)
		{
			if (internalChangeChecket)
				return;
			if (checkBox1.Checked)
			{
				// A new row is created through GetInstance with the Apartment taken from a clone
				// of the template. Its window is 06:00 to 12:00 on the current date. Each tick
				// adds one more morning row.
				var cloned = (PERSONAL_GLUCOMETR_TEMPLATE)PersonalGlucometr.Clone();
				var item = MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.GetInstance(true, cloned.Apartment);
				item.DayTime.Value = MorningDayTime;
				item.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
				item.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, 0);

				((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Add(item);
			}
			else
			{
				// Matches are gathered first and removed in a second loop, so the collection is
				// not changed while it is being enumerated. Every morning row is removed, not just
				// one.
				var removeitem = new List<MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE>();
				foreach (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE item in ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules)
				{
					if (MorningDayTime == item.DayTime.Value)
					{
						removeitem.Add(item);
					}

				}

				foreach (var item in removeitem)
				{
					((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Remove(item);
				}
			}
			// The grid is refreshed so it shows the changed collection. FillCount runs after the
			// add or remove, so the count reflects it. SetDirty then flags the change.
			dbcDataGridView1.RefreshData();

			FillCount();
			SetDirty();
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (internalChangeChecket)
				return;
			if (checkBox2.Checked)
			{
				var cloned = (PERSONAL_GLUCOMETR_TEMPLATE)PersonalGlucometr.Clone();
				var item = MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.GetInstance(true, cloned.Apartment);
				// The day row covers 12:00 to 18:00 on the current date.
				item.DayTime.Value = DayDayTime;
				item.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, 0);
				item.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
				((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Add(item);
			}
			else
			{

				var removeitem = new List<MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE>();
				foreach (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE item in ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules)
				{
					if (DayDayTime == item.DayTime.Value)
					{
						removeitem.Add(item);
					}

				}

				foreach (var item in removeitem)
				{
					((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Remove(item);
				}
			}
			dbcDataGridView1.RefreshData();
			FillCount();
			SetDirty();
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (internalChangeChecket)
				return;
			if (checkBox3.Checked)
			{
				var cloned = (PERSONAL_GLUCOMETR_TEMPLATE)PersonalGlucometr.Clone();
				var item = MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.GetInstance(true, cloned.Apartment);
				item.DayTime.Value = EveningDayTime;
				// The evening row runs from 18:00 to 00:00, where 00:00 is the midnight at the
				// start of the current date.
				item.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
				item.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
				((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Add(item);
			}
			else
			{
				var removeitem = new List<MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE>();
				foreach (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE item in ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules)
				{
					if (EveningDayTime == item.DayTime.Value)
					{
						removeitem.Add(item);
					}

				}

				foreach (var item in removeitem)
				{
					((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Remove(item);
				}
			}
			dbcDataGridView1.RefreshData();
			FillCount();
			SetDirty();
		}

		/// <summary>
		/// Заполняем количество измерений в день исходя из выбранного кол-ва галочек (Утро) (День) (Вечер)
		/// </summary>
		private void FillCount()
		{
			((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MetricsCount.Value = ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Count;
			// The lock uses the same rule as RefreshData. The refresh below makes the box show the
			// value that was just written.
			MetricsCountAKUZNumBox.ForceReadOnly = ((MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)PersonalGlucometr).MonitoringProgramTemplateMeasuringSchedules.Count > 0;
			MetricsCountAKUZNumBox.RefreshData();
		}

	}
}
