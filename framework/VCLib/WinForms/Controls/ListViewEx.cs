using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A details list whose cells can be made editable: AddCurrencyBoxCell makes a cell an amount within
	/// minValue..maxValue, shown with its format. A click on such a cell edits it in a CurrencyBox over the cell;
	/// Enter or leaving the box takes the amount (Escape drops it), shows it in the cell and raises ChangeOk with the
	/// row and the amount.
	/// </summary>
	public class ListViewEx : ListView
	{
		/// <summary>An edited cell's row and its new value.</summary>
		public delegate void ApplyChanger(ListViewItem item, object tag);

		private class EditableCell
		{
			public decimal MaxValue;
			public decimal MinValue;
			public decimal Value;
			public string Format;
		}

		private readonly Dictionary<KeyValuePair<int, int>, EditableCell> cells = new Dictionary<KeyValuePair<int, int>, EditableCell>();
		private CurrencyBox editor;
		private KeyValuePair<int, int> editing;

		public ListViewEx()
		{
			View = View.Details;
			FullRowSelect = true;
		}

		public event ApplyChanger ChangeOk;

		/// <summary>Makes the cell (row, column) an editable amount with its value shown by format ("{0:C2}").</summary>
		public void AddCurrencyBoxCell(int row, int col, decimal maxValue, decimal minValue, decimal value, string format)
		{
			cells[new KeyValuePair<int, int>(row, col)] = new EditableCell { MaxValue = maxValue, MinValue = minValue, Value = value, Format = format };
			ShowValue(row, col, value, format);
		}

		private void ShowValue(int row, int col, decimal value, string format)
		{
			if (row < 0 || row >= Items.Count)
				return;
			var item = Items[row];
			while (item.SubItems.Count <= col)
				item.SubItems.Add(string.Empty);
			item.SubItems[col].Text = string.IsNullOrEmpty(format) ? value.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, value);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			var hit = HitTest(e.Location);
			if (hit.Item == null || hit.SubItem == null)
				return;
			var key = new KeyValuePair<int, int>(hit.Item.Index, hit.Item.SubItems.IndexOf(hit.SubItem));
			EditableCell cell;
			if (cells.TryGetValue(key, out cell))
				BeginEdit(key, cell, hit.SubItem.Bounds);
		}

		private void BeginEdit(KeyValuePair<int, int> key, EditableCell cell, Rectangle bounds)
		{
			EndEdit(false);
			editing = key;
			editor = new CurrencyBox
			{
				MaxValue = cell.MaxValue,
				MinValue = cell.MinValue,
				Bounds = bounds,
				BorderStyle = BorderStyle.FixedSingle
			};
			editor.Value = cell.Value;
			editor.KeyDown += (s, a) =>
			{
				if (a.KeyCode == Keys.Enter)
					EndEdit(true);
				else if (a.KeyCode == Keys.Escape)
					EndEdit(false);
			};
			editor.Leave += (s, a) => EndEdit(true);
			Controls.Add(editor);
			editor.Focus();
			editor.SelectAll();
		}

		private void EndEdit(bool take)
		{
			var box = editor;
			if (box == null)
				return;
			editor = null;
			EditableCell cell;
			if (take && cells.TryGetValue(editing, out cell))
			{
				cell.Value = box.Value;
				ShowValue(editing.Key, editing.Value, cell.Value, cell.Format);
				var handler = ChangeOk;
				if (handler != null && editing.Key < Items.Count)
					handler(Items[editing.Key], cell.Value);
			}
			Controls.Remove(box);
			box.Dispose();
		}

		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
		{
			EndEdit(true);
			base.OnColumnWidthChanged(e);
		}
	}
}
