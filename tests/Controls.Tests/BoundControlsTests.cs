/*
 * Drives the bound controls of the UI library against entity instances made in memory, with no
 * data provider. Each test binds a path, sets DataObject, calls RefreshData, then sets Text,
 * SelectedIndex or SelectedObject as a user would. It checks the attribute's new value and how
 * many times OnEdited was raised. The last test lets a data form connect the controls and bind
 * them itself.
 */
using System;
using OBSC.Entities;
using PriteTra.UI;
using SELSARIA.Entities;
using Xunit;

namespace Controls.Tests
{
	/// <summary>
	/// The bound controls on real entity objects, as a form drives them: SetDataPath, DataObject, RefreshData show
	/// the value; a user edit is written back with SetAttribute and raises OnEdited.
	/// </summary>
	public class BoundControlsTests
	{
		[Fact]
		public void TextBoxShowsTheAttributeAndWritesAnEditBack()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Вес";
			using (var box = new DbcTextBox())
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_PARAM.siaNameRu);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = param;
				box.RefreshData();
				Assert.Equal("Вес", box.Text);
				Assert.Equal(0, edited);

				// Setting Text acts as a user edit: the new value goes into the attribute and
				// OnEdited fires once.
				box.Text = "Рост";
				Assert.Equal("Рост", param.NameRu.Value);
				Assert.Equal(1, edited);

				// An empty text stores null rather than an empty string.
				box.Text = string.Empty;
				Assert.True(param.NameRu.IsNull);

				// a box refreshed on its own edit (the patient card's address part refreshes itself so) keeps the space
				// being typed between two words
				box.OnEdited += (s, e) => box.RefreshData();
				box.Text = "Lenina ";
				Assert.Equal("Lenina ", box.Text);
				box.Text = string.Empty;

				// ForceEditable outweighs ForceReadOnly while both are set: ReadOnly turns false
				// again.
				box.ForceReadOnly = true;
				Assert.True(box.ReadOnly);
				box.ForceEditable = true;
				Assert.False(box.ReadOnly);
			}
		}

		[Fact]
		public void DateBoxShowsTheDateAndWritesATypedDateBack()
		{
			var certificate = BIRTH_CERTIFICATE.GetInstance();
			certificate.IssueDate.Value = new DateTime(2024, 3, 5);
			using (var box = new VCLibDateBox())
			{
				var edited = 0;
				box.SetDataPath(BIRTH_CERTIFICATE.siaIssueDate);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = certificate;
				box.RefreshData();
				// The date is shown as dd.MM.yyyy.
				Assert.Equal("05.03.2024", box.Text);

				// A two-digit year is not taken: the attribute keeps 5 March 2024, and no edit is
				// counted until the full date is typed.
				box.Text = "17.04.20";
				Assert.Equal(new DateTime(2024, 3, 5), certificate.IssueDate.Value);
				box.Text = "17.04.2025";
				Assert.Equal(new DateTime(2025, 4, 17), certificate.IssueDate.Value);
				Assert.Equal(1, edited);

				box.Text = string.Empty;
				Assert.True(certificate.IssueDate.IsNull);
			}
		}

		// A date box and a time box bound to one attribute, as the division card sets its «Фактическая дата» pair
		// (MovementsDivisionCardForm): a past day at a time is entered with the date and the time typed in either order.
		[Fact]
		public void DateAndTimeBoxesOfOneAttributeAreTypedInEitherOrder()
		{
			var certificate = BIRTH_CERTIFICATE.GetInstance();
			// The date box edits the date part and the time box shows HH:mm; both write the same
			// attribute.
			using (var dateBox = new VCLibDateBox { EditTextInShortDateFromat = true })
			using (var timeBox = new VCLibDateBox { DateTimeFormat = "HH:mm", InputDateFormat = VCLibDateBox.InputFormat.Date })
			{
				timeBox.EditTextInShortDateFromat = false;
				// With no date stored, the time box takes today as the date of a typed time; the
				// date box then changes only the date, so 12:00 stays.
				timeBox.DefaultDateTime = DateTime.Today;
				foreach (var box in new[] { dateBox, timeBox })
				{
					box.SetDataPath(BIRTH_CERTIFICATE.siaIssueDate);
					box.DataObject = certificate;
				}

				timeBox.Text = "12:00";
				dateBox.Text = "15.12.2026";
				Assert.Equal(new DateTime(2026, 12, 15, 12, 0, 0), certificate.IssueDate.Value);

				// A new time keeps the stored date, 15 December 2026.
				timeBox.Text = "09:30";
				Assert.Equal(new DateTime(2026, 12, 15, 9, 30, 0), certificate.IssueDate.Value);

				// the time cleared to be typed anew leaves the date
				timeBox.Text = string.Empty;
				timeBox.Text = "18:45";
				Assert.Equal(new DateTime(2026, 12, 15, 18, 45, 0), certificate.IssueDate.Value);

				// the designers' time box (HH:mm, EditTextInShortDateFromat and a Date input, as CdaProcVitalparamDsipForm's
				// MeasureTimeDateBox) reads a time typed while it has the focus
				using (var form = new System.Windows.Forms.Form())
				{
					form.Controls.Add(timeBox);
					form.Controls.Add(dateBox);
					form.Show();
					// The time box is switched to the designers' settings, and the text is typed
					// while its inner text box has the focus. Moving the focus to the date box
					// must still leave 10:30 stored.
					timeBox.EditTextInShortDateFromat = true;
					timeBox.textBox1.Focus();
					timeBox.Text = "10:30";
					dateBox.textBox1.Focus();
					Assert.Equal(new DateTime(2026, 12, 15, 10, 30, 0), certificate.IssueDate.Value);
				}
			}
		}

		// The policy form's «Номер» (16 optional digits): a number typed shorter than the mask is written without the
		// mask's unfilled places, which the box shows as prompts while the keys are typed.
		[Fact]
		public void MaskBoxWritesATypedNumberWithoutTheMasksPrompts()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			using (var box = new DbcMaskBox2 { Mask = "9999999999999999" })
			{
				box.SetDataPath(OBSTETRIC_PARAM.siaNameRu);
				box.DataObject = param;
				// OnKeyPress is protected on Control, so reflection calls it to send each key as
				// typed.
				var press = typeof(System.Windows.Forms.Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				foreach (var c in "731234567")
					press.Invoke(box, new object[] { new System.Windows.Forms.KeyPressEventArgs(c) });
				// Nine of the mask's sixteen places are filled; the stored text holds just the
				// nine digits.
				Assert.Equal("731234567", param.NameRu.Value);
			}
		}

		[Fact]
		public void ChoiceComboListsTheCodesAndWritesTheChosenOneBack()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			param.Type.Value = 3;
			using (var combo = new DbcComboBoxTbl())
			{
				var edited = 0;
				// ChoiceAttributeMode makes the combo list the codes of the choice attribute: five
				// for Type, each item carrying its code in Object.
				combo.ChoiceAttributeMode = true;
				combo.SetDataPath(OBSTETRIC_PARAM.sichType);
				combo.OnEdited += (s, e) => edited++;
				combo.DataObject = param;
				combo.RefreshData();
				Assert.Equal(5, combo.Items.Count);
				Assert.Equal(3, ((DbcComboBoxItem)combo.SelectedItem).Object);
				Assert.Equal(0, edited);

				// The item at index 1 carries code 1, which is written to Type and counted as one
				// edit.
				combo.SelectedIndex = 1;
				Assert.Equal(1, param.Type.Value);
				Assert.Equal(1, edited);
			}
		}

		[Fact]
		public void LinkBoxShowsTheLinkedObjectAndWritesTheChoiceBack()
		{
			var first = OBSTETRIC_CARE.GetInstance();
			first.Name.Value = "Осмотр";
			var second = OBSTETRIC_CARE.GetInstance();
			second.Name.Value = "Консультация";
			var ev = OBSTETRIC_EVENT.GetInstance();
			ev.ObstetricCare = first;
			using (var box = new VCLibLinkBox())
			{
				var edited = 0;
				box.SetDataPath(OBSTETRIC_EVENT.sipObstetricCare);
				box.OnEdited += (s, e) => edited++;
				box.DataObject = ev;
				box.RefreshData();
				// The box shows the linked object's Name and reports the full name of the linked
				// entity.
				Assert.Equal("Осмотр", box.EnteredText);
				Assert.Equal("OBSC.OBSTETRIC_CARE", box.Entity);

				box.SelectedObject = second;
				Assert.Same(second, ev.ObstetricCare);
				Assert.Equal("Консультация", box.EnteredText);
				box.SelectedObject = null;
				Assert.Null(ev.ObstetricCare);
				Assert.Equal(string.Empty, box.EnteredText);
				// Each assignment of SelectedObject counts as one edit; clearing it writes null
				// and empties the text.
				Assert.Equal(2, edited);
			}
		}

		[Fact]
		public void ListViewShowsTheChildrenAndDeletesTheChosenOne()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			var first = (OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes.AddNewChild();
			first.Code.Value = "A1";
			var second = (OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes.AddNewChild();
			second.Code.Value = "B2";
			using (var form = new System.Windows.Forms.Form())
			using (var list = new VCLibListView())
			{
				form.Controls.Add(list);
				form.Show();
				var edited = 0;
				// The columns come from Attributes; the rows follow the order of the children, so
				// "B2" is the second row.
				list.Attributes = new PriteTra.Expression.PathsList(OBSTETRIC_PARAM_CODE.siaCode);
				// Without a confirmation, DeleteObject removes the chosen child from the parent's
				// collection and from the list at once, raising one edit.
				list.DeleteWithoutConfirming = true;
				list.SetDataPath(OBSTETRIC_PARAM.sicObstetricParamCodes);
				list.OnEdited += (s, e) => edited++;
				list.DataObject = param;
				list.RefreshData();
				Assert.Equal(2, list.Items.Count);
				Assert.Equal("B2", list.Items[1].Text);

				list.SelectedObject = second;
				Assert.Same(second, list.SelectedObject);
				list.DeleteObject();
				Assert.Equal(1, param.ObstetricParamCodes.Count);
				Assert.Equal(1, list.Items.Count);
				Assert.Equal(1, edited);
			}
		}

		// An add's handler that clears Handled (the worker's «Должности» › Добавить) has the list open a new child in its form.
		[Fact]
		public void ListViewAddsItsOwnChildWhenTheAddHandlerClearsHandled()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			// Process.Runner is static, so it is saved here and restored in finally; during the
			// test, FormRunner runs the processes.
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new FormRunner();
			try
			{
				using (var form = new System.Windows.Forms.Form())
				using (var list = new DbcListView2())
				{
					form.Controls.Add(list);
					form.Show();
					list.SetDataPath(new PriteTra.Expression.Path(OBSTETRIC_PARAM.sicObstetricParamCodes));
					// A cleared Handled makes AddObject create the child itself and open it
					// through the runner; the child is added once the runner returns it.
					list.OnAdd += (s, e) => e.Handled = false;
					list.DataObject = param;
					list.RefreshData();
					list.AddObject();
					Assert.Equal(1, param.ObstetricParamCodes.Count);
				}
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}
		}

		// The form a new child opens in, left with OK.
		private sealed class FormRunner : VCLib.Common.IProcessRunner
		{
			/// <summary>
			/// Maps the process to its own object, which the list takes as the form's result.
			/// </summary>
			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				var output = new VCLib.Common.ProcessOutput();
				output[process] = process.Object;
				return output;
			}
		}

		[Fact]
		public void CheckBoxAndNumBoxWriteBack()
		{
			var certificate = BIRTH_CERTIFICATE.GetInstance();
			certificate.ChildWeight.Value = 3200;
			certificate.IsMother.Value = false;
			using (var check = new DbcCheckBox())
			using (var number = new DbcNumBox())
			{
				check.SetDataPath(BIRTH_CERTIFICATE.siaIsMother);
				number.SetDataPath(BIRTH_CERTIFICATE.siaChildWeight);
				// With the range 500–7000, a typed 9000 leaves 3200 stored, while 3450 is written.
				number.CheckRange = true;
				number.MinValue = 500;
				number.MaxValue = 7000;
				// The chained assignment gives both controls the same certificate.
				check.DataObject = number.DataObject = certificate;
				check.RefreshData();
				number.RefreshData();
				Assert.False(check.Checked);
				Assert.Equal("3200", number.Text);

				check.Checked = true;
				Assert.True(certificate.IsMother.Value);
				number.Text = "9000";
				Assert.Equal(3200, certificate.ChildWeight.Value);
				number.Text = "3450";
				Assert.Equal(3450, certificate.ChildWeight.Value);
			}
		}

		private class ParamForm : VCLib.Client.VCLibDataForm
		{
			public readonly DbcTextBox NameBox = new DbcTextBox();
			public readonly DbcComboBoxTbl TypeBox = new DbcComboBoxTbl { ChoiceAttributeMode = true };

			public ParamForm()
			{
				// The object exists only in memory, so the form is set to fetch nothing.
				FetchMode = FetchMode.None;
				Controls.Add(NameBox);
				Controls.Add(TypeBox);
			}

			/// <summary>
			/// Each box gets its path, and Connect hands it to the form, which sets its DataObject
			/// and refreshes it when Data is set and the form is shown.
			/// </summary>
			protected override void CustomInitControls()
			{
				NameBox.SetDataPath(OBSTETRIC_PARAM.siaNameRu);
				Connect(NameBox);
				TypeBox.SetDataPath(OBSTETRIC_PARAM.sichType);
				Connect(TypeBox);
			}
		}

		[Fact]
		public void DataFormShowsItsObjectInTheConnectedControls()
		{
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Вес";
			param.Type.Value = 2;
			using (var window = new System.Windows.Forms.Form())
			using (var form = new ParamForm { Data = param })
			{
				window.Controls.Add(form);
				window.Show();
				Assert.Equal("Вес", form.NameBox.Text);
				Assert.Equal(2, ((DbcComboBoxItem)form.TypeBox.SelectedItem).Object);
				// Showing the values marks no change; the first typed edit sets IsDirty.
				Assert.False(form.IsDirty);

				form.NameBox.Text = "Рост";
				Assert.Equal("Рост", param.NameRu.Value);
				Assert.True(form.IsDirty);
			}
		}
	}
}
