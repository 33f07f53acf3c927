// Added: SheduleControl, the week planner of HospitalDestinationCreatorForm, which HospitalRecipe reads
// (form.Sheduler.Rows[0].Items, each a SheduleControl.WeekPlannerItem with ExecuteTime); no file declares it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A plain planner of execution times: each row (Rows) holds its times (Items). The user adds a time with the
	/// date and time pickers and "Добавить", and removes the selected times with "Удалить". The list shows the
	/// times of the first row, sorted; the recipe forms keep one row.
	/// </summary>
	public class SheduleControl : UserControl
	{
		/// <summary>One planned execution.</summary>
		public class WeekPlannerItem
		{
			public WeekPlannerItem(DateTime executeTime)
			{
				ExecuteTime = executeTime;
			}

			public DateTime ExecuteTime { get; set; }

			public override string ToString()
			{
				return ExecuteTime.ToString("dd.MM.yyyy ddd HH:mm");
			}
		}

		/// <summary>A row of the planner and its executions.</summary>
		public class WeekPlannerRow
		{
			public WeekPlannerRow(string name)
			{
				Name = name;
				Items = new List<WeekPlannerItem>();
			}

			public string Name { get; set; }

			public List<WeekPlannerItem> Items { get; private set; }
		}

		private readonly DateTimePicker datePicker;
		private readonly DateTimePicker timePicker;
		private readonly ListBox itemsListBox;
		private readonly Button addButton;
		private readonly Button removeButton;

		public SheduleControl()
		{
			Rows = new List<WeekPlannerRow>();
			var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
			datePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
			timePicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 70 };
			addButton = new Button { Text = "Добавить", AutoSize = true };
			removeButton = new Button { Text = "Удалить", AutoSize = true };
			top.Controls.AddRange(new Control[] { datePicker, timePicker, addButton, removeButton });
			itemsListBox = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
			Controls.Add(itemsListBox);
			Controls.Add(top);
			Size = new Size(400, 160);
			addButton.Click += (s, e) => AddItem(datePicker.Value.Date + timePicker.Value.TimeOfDay);
			removeButton.Click += (s, e) => RemoveSelected();
		}

		/// <summary>The rows of the planner.</summary>
		public List<WeekPlannerRow> Rows { get; private set; }

		/// <summary>False: the times are shown only.</summary>
		public bool Editable
		{
			get { return addButton.Enabled; }
			set { addButton.Enabled = removeButton.Enabled = datePicker.Enabled = timePicker.Enabled = value; }
		}

		/// <summary>The first row, made when there is none.</summary>
		private WeekPlannerRow FirstRow
		{
			get
			{
				if (Rows.Count == 0)
					Rows.Add(new WeekPlannerRow(string.Empty));
				return Rows[0];
			}
		}

		/// <summary>Puts executeTime (to the minute) into the first row, once.</summary>
		public void AddItem(DateTime executeTime)
		{
			executeTime = new DateTime(executeTime.Year, executeTime.Month, executeTime.Day, executeTime.Hour, executeTime.Minute, 0);
			if (FirstRow.Items.Any(i => i.ExecuteTime == executeTime))
				return;
			FirstRow.Items.Add(new WeekPlannerItem(executeTime));
			RefreshItems();
		}

		/// <summary>Empties the planner.</summary>
		public void Clear()
		{
			Rows.Clear();
			RefreshItems();
		}

		private void RemoveSelected()
		{
			foreach (WeekPlannerItem item in itemsListBox.SelectedItems.Cast<WeekPlannerItem>().ToList())
				FirstRow.Items.Remove(item);
			RefreshItems();
		}

		/// <summary>Shows the times of the first row in order.</summary>
		public void RefreshItems()
		{
			itemsListBox.BeginUpdate();
			itemsListBox.Items.Clear();
			if (Rows.Count > 0)
			{
				Rows[0].Items.Sort((a, b) => a.ExecuteTime.CompareTo(b.ExecuteTime));
				foreach (WeekPlannerItem item in Rows[0].Items)
					itemsListBox.Items.Add(item);
			}
			itemsListBox.EndUpdate();
		}
	}
}
