/*
 * Builds a two-column table, one row per operand, and for each operand creates an input control
 * and registers a reader closure in readers; the closures run only in GetValues, so they read
 * whatever the inputs hold at that moment. Empty or unparsable input reads as a ConstOperand
 * holding null, except a reference operand with isMultiValue, which reads as a LexemList. OK and
 * Cancel only set DialogResult; the caller decides whether to call GetValues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace PriteTra.UI
{
	/// <summary>
	/// The dialog that asks the user for the values of user query operands (UserQueryOperand.ResolveUserQueryOperands):
	/// one row per operand, its Text as the question, an input by its Type (text, date, number, yes/no, an item of a
	/// choice attribute, objects of an entity chosen from their list). OK gives each operand its value as a lexem.
	/// </summary>
	public class UserQueryForm : Form
	{
		private readonly IList<UserQueryOperand> operands;
		/// <summary>
		/// Each CreateInput branch adds exactly one reader, so readers[i] belongs to operands[i]
		/// and GetValues returns the values in operand order.
		/// </summary>
		private readonly List<Func<ILexem>> readers = new List<Func<ILexem>>();

		public UserQueryForm(IList<UserQueryOperand> operands)
		{
			this.operands = operands;
			Text = "Укажите значения";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;

			var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, Padding = new Padding(10), AutoSize = true };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260));
			// Row i holds operand i: its question in column 0, its input in column 1.
			for (var i = 0; i < operands.Count; i++)
			{
				var operand = operands[i];
				table.Controls.Add(new Label { Text = operand.Text, AutoSize = true, MaximumSize = new Size(210, 0), Anchor = AnchorStyles.Left }, 0, i);
				table.Controls.Add(CreateInput(operand), 1, i);
			}

			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
			var cancelButton = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
			var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
			buttons.Controls.Add(cancelButton);
			buttons.Controls.Add(okButton);
			AcceptButton = okButton;
			CancelButton = cancelButton;

			Controls.Add(table);
			Controls.Add(buttons);
			// The table's preferred height is taken after all rows are added, so the dialog's
			// height follows the number of operands.
			ClientSize = new Size(510, table.PreferredSize.Height + buttons.Height);
		}

		/// <summary>
		/// The values given, in the order of the operands (after OK).
		/// </summary>
		public IList<ILexem> GetValues()
		{
			var values = new List<ILexem>();
			foreach (var read in readers)
				values.Add(read());
			return values;
		}

		private Control CreateInput(UserQueryOperand operand)
		{
			switch (operand.ConstType)
			{
				case DataType.DateTime:
				{
					var box = new DateTimePicker { Width = 250, Format = DateTimePickerFormat.Short, ShowCheckBox = true };
					// An unchecked picker reads null; a checked one gives the date with its time
					// dropped.
					readers.Add(() => new ConstOperand(box.Checked ? (object)box.Value.Date : null));
					return box;
				}
				case DataType.Bool:
				{
					var box = new CheckBox { AutoSize = true };
					readers.Add(() => new ConstOperand(box.Checked));
					return box;
				}
				case DataType.Integer:
				case DataType.Long:
				case DataType.Decimal:
				case DataType.Double:
				{
					var box = new TextBox { Width = 250 };
					var type = operand.ConstType;
					// ParseNumber runs at read time on the text as it then stands.
					readers.Add(() => new ConstOperand(ParseNumber(box.Text, type)));
					return box;
				}
				case DataType.ChoiceList:
					return CreateChoiceInput(operand);
				case DataType.Reference:
					return CreateReferenceInput(operand);
				default:
				{
					var box = new TextBox { Width = 250 };
					// Empty text reads as null rather than as an empty string.
					readers.Add(() => new ConstOperand(string.IsNullOrEmpty(box.Text) ? null : box.Text));
					return box;
				}
			}
		}

		private static object ParseNumber(string text, DataType type)
		{
			if (string.IsNullOrWhiteSpace(text))
				return null;
			// Commas become points so that "3,5" reads as 3.5 in the invariant culture; text with
			// both, such as "1,234.5", becomes "1.234.5" and reads as null, as does any other text
			// that does not parse.
			text = text.Trim().Replace(',', '.');
			switch (type)
			{
				case DataType.Integer:
					int i;
					return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? (object)i : null;
				case DataType.Long:
					long l;
					return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l) ? (object)l : null;
				case DataType.Decimal:
					decimal m;
					return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out m) ? (object)m : null;
				// Double lands here, and so would any other type passed in.
				default:
					double d;
					return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : null;
			}
		}

		/// <summary>The items of the choice attribute ChoiceAttributeName of the operand's Entity; the value is the code.</summary>
		private Control CreateChoiceInput(UserQueryOperand operand)
		{
			var box = new ComboBox { Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
			// codes runs parallel to the items, so a selected index maps to its code; if the
			// attribute is not a choice attribute the list stays empty and always reads null.
			var codes = new List<int>();
			var description = BaseObject.GetObjectDescription(operand.Entity)
				.GetAttributeDescription(new StepString(operand.ChoiceAttributeName)) as IChoiceAttributeDescription;
			if (description != null)
			{
				var pairs = description.Pairs;
				while (pairs.MoveNext())
				{
					codes.Add(pairs.Current.Key);
					box.Items.Add(pairs.Current.Value);
				}
			}
			// No selection (index -1) reads null.
			readers.Add(() => new ConstOperand(box.SelectedIndex < 0 ? (object)null : codes[box.SelectedIndex]));
			return box;
		}

		/// <summary>
		/// Objects of the operand's Entity chosen from their list (several with isMultiValue): the value is the key of
		/// the object, or a LexemList of the keys.
		/// </summary>
		private Control CreateReferenceInput(UserQueryOperand operand)
		{
			var chosen = new List<BaseObject>();
			var panel = new FlowLayoutPanel { Width = 250, Height = 28, WrapContents = false, Margin = new Padding(0) };
			var shown = new TextBox { Width = 180, ReadOnly = true };
			var choose = new Button { Text = "...", Width = 30 };
			choose.Click += (s, e) =>
			{
				var parameters = new StandardListFormParameters(operand.Entity);
				// Each click starts a new choice: a single-value list closed without an object
				// leaves nothing chosen.
				chosen.Clear();
				if (operand.isMultiValue)
				{
					foreach (BaseObject bo in OpenListProcess.OpenListModalMultiSelect(parameters))
						chosen.Add(bo);
				}
				else
				{
					var bo = OpenListProcess.OpenListModal(parameters);
					if (bo != null)
						chosen.Add(bo);
				}
				shown.Text = string.Join("; ", chosen.ConvertAll(bo => bo.ToString()));
			};
			panel.Controls.Add(shown);
			panel.Controls.Add(choose);
			readers.Add(() =>
			{
				// Without isMultiValue the value is the first object's key or null; with it, a
				// LexemList of every chosen key, empty when none are chosen.
				if (!operand.isMultiValue)
					return new ConstOperand(chosen.Count == 0 ? null : chosen[0].PrimaryKey);
				var list = new LexemList();
				foreach (var bo in chosen)
					list.Add(new ConstOperand(bo.PrimaryKey));
				return list;
			});
			return panel;
		}
	}
}
