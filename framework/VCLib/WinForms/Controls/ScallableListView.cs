using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A list view (not bound, owner drawn) that the user scales with Ctrl and the mouse wheel. GroupItemByColor
	/// separates each run of rows of the same back colour with a line; in EditorMode a double click on a cell edits
	/// its text in place (Enter keeps it, Escape drops it).
	/// </summary>
	public class ScallableListView : ListView
	{
		private const float MinFontSize = 6f;
		private const float MaxFontSize = 36f;

		private TextBox editor;
		private ListViewItem.ListViewSubItem editedCell;

		public ScallableListView()
		{
			DoubleBuffered = true;
		}

		/// <summary>A double click on a cell edits its text in place.</summary>
		[DefaultValue(false)]
		public bool EditorMode { get; set; }

		/// <summary>Rows of the same back colour form a group, set off from the next by a line.</summary>
		[DefaultValue(false)]
		public bool GroupItemByColor { get; set; }

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) == Keys.Control && e.Delta != 0)
			{
				var size = Math.Max(MinFontSize, Math.Min(MaxFontSize, Font.Size + Math.Sign(e.Delta)));
				if (size != Font.Size)
					Font = new Font(Font.FontFamily, size, Font.Style, Font.Unit);
				return;
			}
			base.OnMouseWheel(e);
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawSubItem(e);
			if (GroupItemByColor && e.Item != null && StartsGroup(e.Item.Index))
			{
				using (var pen = new Pen(SystemColors.ControlDark))
					e.Graphics.DrawLine(pen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
			}
		}

		/// <summary>Whether the row's back colour differs from the one above it.</summary>
		private bool StartsGroup(int index)
		{
			return index > 0 && index < Items.Count && Items[index].BackColor != Items[index - 1].BackColor;
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (!EditorMode)
				return;
			var hit = HitTest(e.Location);
			if (hit.Item != null && hit.SubItem != null)
				BeginEdit(hit.SubItem);
		}

		private void BeginEdit(ListViewItem.ListViewSubItem cell)
		{
			EndEdit(false);
			editedCell = cell;
			editor = new TextBox { Bounds = cell.Bounds, Text = cell.Text, Font = Font, BorderStyle = BorderStyle.FixedSingle };
			editor.KeyDown += EditorKeyDown;
			editor.Leave += (sender, e) => EndEdit(true);
			Controls.Add(editor);
			editor.Focus();
			editor.SelectAll();
		}

		private void EditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
			{
				EndEdit(e.KeyCode == Keys.Enter);
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		private void EndEdit(bool keep)
		{
			if (editor == null)
				return;
			var box = editor;
			editor = null;
			if (keep && editedCell != null)
				editedCell.Text = box.Text;
			editedCell = null;
			Controls.Remove(box);
			box.Dispose();
			Invalidate();
		}

		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
		{
			EndEdit(true);
			base.OnColumnWidthChanged(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				EndEdit(false);
			base.Dispose(disposing);
		}
	}
}
