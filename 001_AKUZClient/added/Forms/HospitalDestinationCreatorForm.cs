// Added: HospitalDestinationCreatorForm, which ApplyHospitalStandartForm and PharmacologistClientModule
// open modal for a HospitalRecipe and HospitalRecipe.SetValuesFromForm reads back; no file declares it. Written in
// its plainest working form from those callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The editor of a hospital prescription (HospitalRecipe): the drug (ВЛС 373), the condition of giving, the
	/// frequency and number of doses, the start date, the signa and note, the schedule of executions, the
	/// prescribing post, division and diagnosis, and the template name. It shows the recipe it is given; on "ОК"
	/// (the diagnosis must be chosen) the caller reads the controls back through HospitalRecipe.SetValuesFromForm,
	/// "Отмена" leaves DiscardData set.
	/// </summary>
	public class HospitalDestinationCreatorForm : PlainDialogForm
	{
		/// <summary>The recipe shown; the callers read it back after the form closes.</summary>
		public HospitalRecipe hospitalRecipe;

		public readonly ComboBox EhrVls373ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		public readonly LinkBox SubmissionConditionDestinationlinkBox = new LinkBox { Entity = SUBMISSION_CONDITION_DESTINATION._Entity };
		public readonly ComboBox PerioditycomboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		/// <summary>
		/// ShowRecipe clamps the recipe's count into this 0 to 1000 range, so a stored count of
		/// 1500 shows as 1000 and a negative one as 0.
		/// </summary>
		public readonly NumericUpDown NumeroControl = new NumericUpDown { Minimum = 0, Maximum = 1000 };
		public readonly DateTimePicker DateBeginTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
		public readonly TextBox SignaTextBox = new TextBox { Multiline = true, Height = 40 };
		public readonly TextBox NoteTextBox = new TextBox { Multiline = true, Height = 40 };
		public readonly CheckBox ReservedcheckBox = new CheckBox { Text = "Резерв", AutoSize = true };
		public readonly CheckBox IsDailyUntilCancellationCheckbox = new CheckBox { Text = "Ежедневно до отмены", AutoSize = true };
		public readonly SheduleControl Sheduler = new SheduleControl { Height = 140 };
		public readonly LinkBox PostLinkBox = new LinkBox { Entity = POST._Entity };
		public readonly LinkBox DivisionLinkBox = new LinkBox { Entity = DIVISION._Entity };
		public readonly LinkBox MkbLinkBox = new LinkBox { Entity = MKB._Entity };
		public readonly CheckBox SaveInDictionarycheckBox = new CheckBox { Text = "Сохранить в справочник", AutoSize = true };
		public readonly TextBox TemplateNameTextBox = new TextBox();
		/// <summary>
		/// Unlike the public controls, the component list is private and is only filled by
		/// ShowRecipe for display; nothing reads it back.
		/// </summary>
		private readonly ListBox componentsListBox = new ListBox { Height = 60, IntegralHeight = false };

		public HospitalDestinationCreatorForm(HospitalRecipe recipe)
			: base("Назначение")
		{
			// A null recipe is replaced by an empty HospitalRecipe, so ShowRecipe and TryAccept
			// always have an object to read and to return as the result.
			hospitalRecipe = recipe ?? new HospitalRecipe();
			Size = new Size(620, 760);

			// Captions take a fixed 170-pixel column and the controls take the rest of the width;
			// AutoScroll lets rows that do not fit in the form's height scroll.
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			AddRow(table, "Шаблон", TemplateNameTextBox);
			AddRow(table, "Компоненты", componentsListBox);
			AddRow(table, "Препарат (ВЛС)", EhrVls373ComboBox);
			AddRow(table, "Условие введения", SubmissionConditionDestinationlinkBox);
			AddRow(table, "Периодичность", PerioditycomboBox);
			AddRow(table, "Количество", NumeroControl);
			AddRow(table, "Дата начала", DateBeginTimePicker);
			AddRow(table, "Signa", SignaTextBox);
			AddRow(table, "Примечание", NoteTextBox);
			AddRow(table, string.Empty, ReservedcheckBox);
			AddRow(table, string.Empty, IsDailyUntilCancellationCheckbox);
			AddRow(table, "Расписание", Sheduler);
			AddRow(table, "Должность", PostLinkBox);
			AddRow(table, "Отделение", DivisionLinkBox);
			AddRow(table, "Диагноз (МКБ)", MkbLinkBox);
			AddRow(table, string.Empty, SaveInDictionarycheckBox);
			Body.Controls.Add(table);

			// FillLists must come first: ShowRecipe selects the recipe's drug and frequency among
			// the items FillLists loads, and with empty boxes nothing would be selected.
			FillLists();
			ShowRecipe();
		}

		/// <summary>
		/// Each call appends one row, because RowCount++ yields the old count as the new row's
		/// index. The row height is the control's height, but at least 24, plus 6; the 140-pixel
		/// schedule gets 146 and a 40-pixel note box gets 46.
		/// </summary>
		private static void AddRow(TableLayoutPanel table, string caption, Control control)
		{
			control.Dock = DockStyle.Fill;
			var label = new Label { Text = caption, AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
			int row = table.RowCount++;
			table.RowStyles.Add(new RowStyle(SizeType.Absolute, Math.Max(control.Height, 24) + 6));
			table.Controls.Add(label, 0, row);
			table.Controls.Add(control, 1, row);
		}

		/// <summary>The drugs of the ВЛС 373 list and the active frequencies.</summary>
		private void FillLists()
		{
			// Every ВЛС 373 drug is loaded, with no filter, and each item shows the drug's
			// siaNameEHR.
			foreach (BaseObject drug in new Query(EHR_RUS_VLS373._Entity).Run())
				EhrVls373ComboBox.Items.Add(new BaseObjectCustomListItem(drug, EHR_RUS_VLS373.siaNameEHR));

			// Only frequencies whose siaActive is true are offered. They are sorted with
			// ComboItem's own comparison before being added to the box.
			var frequencies = new List<ComboItem>();
			foreach (BaseObject frequency in new Query(APPOINTMENTS_FREQUENCY_DICTIONARY._Entity,
				new Criterion(APPOINTMENTS_FREQUENCY_DICTIONARY.siaActive, new ConstOperand(true))).Run())
				frequencies.Add(new ComboItem(frequency.GetAttributeAsString(APPOINTMENTS_FREQUENCY_DICTIONARY.siacName), frequency));
			frequencies.Sort();
			PerioditycomboBox.Items.AddRange(frequencies.ToArray());
		}

		/// <summary>Puts the recipe's values into the controls.</summary>
		private void ShowRecipe()
		{
			HospitalRecipe recipe = hospitalRecipe;
			// A base component is marked with a leading "* ", and a dose, when there is one,
			// follows " — ". For example, base component A with dose 5 shows as "* A — 5".
			if (recipe.Components != null)
				foreach (HospitalRecipe.Component component in recipe.Components)
					componentsListBox.Items.Add((component.BaseComponent ? "* " : string.Empty) + component.ComponentName
						+ (string.IsNullOrEmpty(component.DoseView) ? string.Empty : " — " + component.DoseView));

			// Items are matched to the recipe's objects with BaseObject.Equals, not by reference,
			// because the listed objects come from a separate query. When nothing matches,
			// FirstOrDefault gives null and the box stays unselected.
			if (recipe.EhrRusVls373 != null)
				EhrVls373ComboBox.SelectedItem = EhrVls373ComboBox.Items.Cast<BaseObjectCustomListItem>()
					.FirstOrDefault(i => SameObject(i.DataObject, recipe.EhrRusVls373));
			if (recipe.PerioditycomboBox != null)
				PerioditycomboBox.SelectedItem = PerioditycomboBox.Items.Cast<ComboItem>()
					.FirstOrDefault(i => SameObject(i.Tag as BaseObject, recipe.PerioditycomboBox));

			SubmissionConditionDestinationlinkBox.SelectedObject = recipe.SubmissionConditionDestinationlinkBox;
			NumeroControl.Value = Math.Min(NumeroControl.Maximum, Math.Max(NumeroControl.Minimum, recipe.NumeroControl));
			// DateTime.MinValue marks a recipe with no start date. It is skipped because that
			// value lies below the picker's MinDate, so the picker keeps its own default.
			if (recipe.DateBegin != DateTime.MinValue)
				DateBeginTimePicker.Value = recipe.DateBegin;
			SignaTextBox.Text = recipe.Signa ?? string.Empty;
			NoteTextBox.Text = recipe.Note ?? string.Empty;
			ReservedcheckBox.Checked = recipe.ReservedcheckBox;
			IsDailyUntilCancellationCheckbox.Checked = recipe.IsUntilCancellation;

			// Only the times are put into the schedule, flattened across all days; the day keys
			// themselves are not used.
			Sheduler.Clear();
			if (recipe.SheduleElements != null)
				foreach (KeyValuePair<DateTime, List<DateTime>> day in recipe.SheduleElements)
					foreach (DateTime time in day.Value)
						Sheduler.AddItem(time);

			PostLinkBox.SelectedObject = recipe.Post;
			DivisionLinkBox.SelectedObject = recipe.Division;
			// The recipe keeps the diagnosis as an MKB code string, so it is looked up by
			// siaMCBCode and the first match is shown. If no MKB has that code, the box stays
			// empty and TryAccept will ask for a diagnosis.
			if (!string.IsNullOrEmpty(recipe.Mkb))
			{
				var query = new Query(MKB._Entity, new Criterion(MKB.siaMCBCode, new ConstOperand(recipe.Mkb)));
				query.Top = 1;
				var found = query.Run();
				if (found.Count > 0)
					MkbLinkBox.SelectedObject = found[0];
			}
		}

		private static bool SameObject(BaseObject a, BaseObject b)
		{
			// A null on either side gives false, so an unset recipe value never matches a list
			// item.
			return a != null && b != null && BaseObject.Equals(a, b);
		}

		/// <summary>The diagnosis is required: SetValuesFromForm takes its code.</summary>
		protected override bool TryAccept(out object result)
		{
			// The result is always the same recipe object, unchanged by this method. The control
			// values reach it only when the caller reads them back.
			result = hospitalRecipe;
			if (MkbLinkBox.SelectedObject == null)
			{
				MessageBox.Show(this, "Укажите диагноз (МКБ).", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
	}
}
