/*
 * Tests that build real WinForms windows, show them, let queued window messages run through
 * Application.DoEvents, and then check layout or data. The menu test fills a CommandCollection
 * with one command per top menu plus 60 more under "Справочники", builds the main window's menus
 * from it, and checks their order, their placement and the height of the opened drop-down. The
 * other tests check a form's fixed size and button position, how workspace grids place list-view
 * cells, selection events, and that cells typed into a grid's new row reach the bound object. Each
 * window is disposed by its using block.
 */
using System.Linq;
using System.Windows.Forms;
using OBSC.Client;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The main window's menus on a 1280×1024 screen under Mono, and the forms' grids and lists.
	/// </summary>
	public class HospitalMenuTests
	{
		/// <summary>
		/// Split on commas at 47; at 60 the expected top row is "Файл", these names in order, then
		/// "Окна" and "Справка".
		/// </summary>
		private const string TopMenus = "Заявки,Модуль Администратора,Справочники,Складской учет,Платные услуги,Паспорт МО,Амбулаторный прием,Ввод данных," +
			"Статистика,Диспансеризация,МенюИмпорт,Стационар,Регистратура,ФСС,Контролируемое движение обьектов,Диагностика,Интеграция,Взаиморасчеты," +
			"Отчеты РКБ,Документооборот,Настройки,ИПРА,КВД,КВД извещения,Печать свидетельств о смерти,МенюОбновлениеРегистров";

		/// <summary>A main window logged in, with no modules: the menus are the test's.</summary>
		private class TestMainForm : ClientMainForm
		{
			public TestMainForm()
				: base("Tests", new string[0])
			{
			}

			protected override bool LogIn()
			{
				return true;
			}

			protected override System.Collections.Generic.IEnumerable<System.Reflection.Assembly> GetSchemaAssemblies()
			{
				return new System.Reflection.Assembly[0];
			}
		}

		[Fact]
		public void EveryMenuCommandCanBeReachedOnTheScreen()
		{
			// Every top menu gets one command named "<menu> 1"; with the 60 added below,
			// "Справочники" holds 61 entries.
			var commands = new CommandCollection();
			foreach (var name in TopMenus.Split(','))
				commands.GetCollection(name).AddToMenu(new ProcessCommand(name + " 1", "Open"));
			for (var i = 0; i < 60; i++)
				commands.GetCollection("Справочники").AddToMenu(new ProcessCommand("Справочник " + i, "Open"));

			using (var window = new TestMainForm { Width = 1280, Height = 1000 })
			{
				window.Show();
				window.BuildMenus(commands);
				window.PerformLayout();
				Application.DoEvents();

				// Index 3 below is "Справочники": "Файл" is 0, "Заявки" 1, "Модуль Администратора"
				// 2.
				var top = window.MainMenu.Items.OfType<ToolStripMenuItem>().ToList();
				Assert.Equal(("Файл," + TopMenus + ",Окна,Справка").Split(','), top.Select(i => i.Text).ToArray());
				// Main placement means the item was not moved to the overflow, and its right edge
				// must lie within the menu strip's width.
				Assert.All(top, i => Assert.True(i.Placement == ToolStripItemPlacement.Main && i.Bounds.Right <= window.MainMenu.Width, i.Text + " " + i.Placement + " " + i.Bounds));
				// the drop-down of the dictionaries, opened, holds all 60 in their order, none below the screen
				top[3].ShowDropDown();
				Application.DoEvents();
				var items = top[3].DropDownItems;
				// Entries with their own drop-down are replaced by their children, one level deep,
				// so splitting the 61 entries into submenus still has to keep their order.
				var reached = items.OfType<ToolStripMenuItem>().SelectMany(i => i.HasDropDownItems ? i.DropDownItems.Cast<ToolStripItem>() : new[] { i }).Select(i => i.Text).ToArray();
				Assert.Equal(new[] { "Справочники 1" }.Concat(Enumerable.Range(0, 60).Select(i => "Справочник " + i)).ToArray(), reached);
				top[3].DropDown.PerformLayout();
				// The drop-down's preferred height must fit between the menu's bottom and the
				// bottom of the primary screen's working area.
				Assert.True(top[3].DropDown.PreferredSize.Height <= Screen.PrimaryScreen.WorkingArea.Height - window.MainMenu.Bottom, top[3].DropDown.PreferredSize.ToString());
				top[3].HideDropDown();
			}
		}

		[Fact]
		public void TheHospitalCaseSearchShowsItsNewButtonInItsFixedSize()
		{
			// laid out in the designers' font (Microsoft Sans Serif 8.25, 6×13), which fontconfig gives as Liberation Sans
			var form = new AKUZ.Client.FastFirstStepForm();
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				// Find searches nested controls; Single throws unless exactly one match exists.
				var button = form.Controls.Find("NewPatientButton", true).Single();

				Assert.Equal(new System.Drawing.Size(643, 479), form.Size);
				// The button's client rectangle goes to screen coordinates and back into the
				// form's, so the check holds however deeply the button is nested.
				Assert.True(form.RectangleToClient(button.RectangleToScreen(button.ClientRectangle)).Right <= form.ClientSize.Width, button.Bounds.ToString());
			}
		}

		/// <summary>
		/// Makes the cell current, opens its editor, writes the text and marks the cell dirty so
		/// that EndEdit commits the value as a typed edit.
		/// </summary>
		private static void TypeIntoCell(DataGridView grid, int row, int column, string text)
		{
			grid.CurrentCell = grid.Rows[row].Cells[column];
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			grid.NotifyCurrentCellDirty(true);
			grid.EndEdit();
		}

		[Fact]
		public void AWorkspaceRowsCellsStandUnderTheirHeaders()
		{
			// the hospital doctor's workspace grid as PatientsInDivisionPattern fills it: the indicator column first
			var listView = new VCLib.WinForms.Controls.ScallableListView();
			foreach (var header in new[] { "Индикаторы", "Дата поступления", "ИБ" })
				listView.Columns.Add(header);
			// Column 0 is the indicator column; the item's empty text fills it, and its two
			// sub-items must land in columns 1 and 2, not shifted.
			var grid = new VCLib.WinForms.Controls.NetGrid.iGrid { IndicatorColumnIndex = 0 };
			using (var window = new Form())
			{
				window.Controls.Add(listView);
				AKUZ.Client.ArmExtension.SetPreferenceNetGrid(null, listView, grid);
				var item = new ListViewItem("");
				item.SubItems.Add("01.12.2026 10:00");
				item.SubItems.Add("17");
				grid.AddRowNetGrid(item, null);
				grid.FillWithDataTable();

				Assert.Equal("01.12.2026 10:00", grid.Cells[0, 1].Value);
				Assert.Equal("17", grid.Cells[0, 2].Value);
			}
		}

		[Fact]
		public void AWorkspaceGridsOnlyRowIsChosenByTheUsersClick()
		{
			// the nurse's workspace lists one patient: the click on its row must reach the pattern (its SelectedObject)
			var grid = new VCLib.WinForms.Controls.NetGrid.iGrid();
			using (var window = new Form())
			{
				window.Controls.Add(grid);
				window.Show();
				grid.Cols.Add("ФИО");
				grid.Rows.Add().Cells[0].Value = "Ivanov";
				Application.DoEvents();
				// The handler is attached only after the row is added and messages have run, so
				// only the selection at 138 is counted, and it must fire exactly once.
				int changes = 0;
				grid.SelectionChanged += (s, e) => changes++;
				// The iGrid's first child control is taken as the DataGridView that shows its
				// rows.
				var view = (DataGridView)grid.Controls[0];
				view.Rows[0].Selected = true;

				Assert.Equal(1, changes);
			}
		}

		[Fact]
		public void TheCellsTypedIntoTheGridsNewRowAreKept()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(OBSTETRIC_PARAM).Assembly);
			var param = OBSTETRIC_PARAM.GetInstance(true, new Apartment());
			var form = new ObstetricParamForm { Data = param };
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var grid = (DbcDataGridView)form.Controls.Find("ObstetricParamCodeGridView", true).Single();

				// Typing into the new row creates row 0, so the second call edits column 1 of that
				// same row.
				TypeIntoCell(grid, grid.NewRowIndex, 0, "GA1");
				TypeIntoCell(grid, 0, 1, "1.2.643");

				// Single also asserts that exactly one code object was created.
				var code = (OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes.Cast<BaseObject>().Single();
				Assert.Equal("GA1", code.Code.Value);
				Assert.Equal("1.2.643", code.DictionaryCode.Value);
				// a control asks its form, which reads what its controls show (nothing of a new object)
				Assert.False(grid.NeedMoreData());
			}
		}
	}
}
