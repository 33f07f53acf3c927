using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A combo box (not bound) over CustomListItem items: typed text drops down the items that hold it (Search; the
	/// value and the searched sub-items, case ignored), ClearLastSearch offers all of them again. An item is drawn in
	/// its ItemFont, its sub-items after it, on its SelectedBrush when selected. SelectedItemChanged tells that
	/// another item (or none) was chosen.
	/// </summary>
	public class SearchComboBox : ComboBox
	{
		private CustomListItems items = new CustomListItems();
		private CustomListItem selectedItem;
		private string lastSearch;
		private bool filling;
		private Size dropSize;
		private string placeholder;

		public SearchComboBox()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDown;
		}

		public SearchComboBox(IContainer container)
			: this()
		{
			if (container != null)
				container.Add(this);
		}

		/// <summary>All the items (the drop-down shows those of the last search).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new CustomListItems Items
		{
			get { return items; }
			set
			{
				items = value ?? new CustomListItems();
				Fill(lastSearch);
			}
		}

		/// <summary>The chosen item; null for none.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new CustomListItem SelectedItem
		{
			get { return selectedItem; }
			set
			{
				if (value != null && !base.Items.Contains(value))
				{
					lastSearch = null;
					if (!items.Contains(value))
						items.Add(value);
					Fill(null);
				}
				filling = true;
				try
				{
					SelectedIndex = value == null ? -1 : base.Items.IndexOf(value);
				}
				finally
				{
					filling = false;
				}
				ChangeSelected(value);
			}
		}

		/// <summary>The text shown (greyed) while the box is empty.</summary>
		[DefaultValue(null)]
		public string Placeholder
		{
			get { return placeholder; }
			set
			{
				placeholder = value;
				Invalidate();
			}
		}

		/// <summary>The drop-down list is widened to its longest item.</summary>
		[DefaultValue(false)]
		public bool AllowResizeDropDown { get; set; }

		/// <summary>The size of the drop-down list (width, height); empty for the default.</summary>
		public Size DropSize
		{
			get { return dropSize; }
			set
			{
				dropSize = value;
				if (value.Width > 0)
					DropDownWidth = value.Width;
				if (value.Height > 0)
					DropDownHeight = value.Height;
			}
		}

		/// <summary>The size of the box as designed.</summary>
		public Size ControlSize { get; set; }

		public event EventHandler SelectedItemChanged;

		/// <summary>Sets the text without searching it.</summary>
		public void SetText(string text)
		{
			filling = true;
			try
			{
				Text = text ?? string.Empty;
				SelectionStart = Text.Length;
			}
			finally
			{
				filling = false;
			}
		}

		/// <summary>Offers the items that hold text (the text stays); one whose value is the text is chosen.</summary>
		public virtual void Search(string text)
		{
			lastSearch = string.IsNullOrEmpty(text) ? null : text;
			Fill(lastSearch);
			SetText(text);
			var exact = base.Items.Cast<CustomListItem>().FirstOrDefault(i => string.Equals(i.Value, text, StringComparison.CurrentCultureIgnoreCase));
			if (exact != null)
			{
				SelectedItem = exact;
				SetText(text);
			}
			else if (Focused && base.Items.Count > 0)
			{
				ShowDropDown();
			}
		}

		/// <summary>Offers all the items again.</summary>
		public void ClearLastSearch()
		{
			lastSearch = null;
			var text = Text;
			Fill(null);
			SetText(text);
		}

		public virtual void ShowDropDown()
		{
			if (AllowResizeDropDown && base.Items.Count > 0)
			{
				using (var g = CreateGraphics())
				{
					var widest = base.Items.Cast<CustomListItem>().Max(i => g.MeasureString(i.Text ?? string.Empty, i.ItemFont ?? Font).Width);
					DropDownWidth = Math.Max(Math.Max(Width, dropSize.Width), (int)widest + SystemInformation.VerticalScrollBarWidth + 8);
				}
			}
			DroppedDown = true;
			Cursor.Current = Cursors.Default;
		}

		public void HideDropDown()
		{
			DroppedDown = false;
		}

		protected virtual void OnSelectedItemChanged(EventArgs e)
		{
			var handler = SelectedItemChanged;
			if (handler != null)
				handler(this, e);
		}

		private void ChangeSelected(CustomListItem item)
		{
			if (ReferenceEquals(item, selectedItem))
				return;
			selectedItem = item;
			OnSelectedItemChanged(EventArgs.Empty);
		}

		/// <summary>Puts the items that hold text into the drop-down.</summary>
		private void Fill(string text)
		{
			filling = true;
			try
			{
				BeginUpdate();
				base.Items.Clear();
				foreach (var item in items)
				{
					if (item.Matches(text))
						base.Items.Add(item);
				}
				EndUpdate();
				var index = selectedItem == null ? -1 : base.Items.IndexOf(selectedItem);
				if (index >= 0)
					SelectedIndex = index;
			}
			finally
			{
				filling = false;
			}
		}

		protected override void OnTextUpdate(EventArgs e)
		{
			base.OnTextUpdate(e);
			if (filling)
				return;
			var text = Text;
			if (selectedItem != null && !string.Equals(selectedItem.Text, text, StringComparison.CurrentCulture))
				ChangeSelected(null);
			Search(text);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!filling)
				ChangeSelected(SelectedIndex >= 0 ? base.Items[SelectedIndex] as CustomListItem : null);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= base.Items.Count)
				return;
			var item = (CustomListItem)base.Items[e.Index];
			var selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
			if (selected && item.SelectedBrush != null)
				e.Graphics.FillRectangle(item.SelectedBrush, e.Bounds);
			else
				e.DrawBackground();
			var itemColor = item.ForeBrush is SolidBrush ? ((SolidBrush)item.ForeBrush).Color : ForeColor;
			var color = selected && item.SelectedBrush == null ? SystemColors.HighlightText : itemColor;
			var x = e.Bounds.X + 2;
			x += Draw(e.Graphics, item.Value, item.ItemFont ?? e.Font, color, x, e.Bounds);
			if (item.SubItems != null)
			{
				foreach (var sub in item.SubItems)
					x += Draw(e.Graphics, sub.Value, sub.ItemFont ?? item.ItemFont ?? e.Font, color, x + 4, e.Bounds) + 4;
			}
			e.DrawFocusRectangle();
		}

		private static int Draw(Graphics g, string text, Font font, Color color, int x, Rectangle bounds)
		{
			if (string.IsNullOrEmpty(text))
				return 0;
			var flags = TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
			TextRenderer.DrawText(g, text, font, new Rectangle(x, bounds.Y, Math.Max(0, bounds.Right - x), bounds.Height), color, flags);
			return TextRenderer.MeasureText(g, text, font, bounds.Size, flags).Width;
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			const int WM_PAINT = 0x000F;
			if (m.Msg == WM_PAINT && !string.IsNullOrEmpty(placeholder) && Text.Length == 0 && !Focused)
			{
				using (var g = CreateGraphics())
					TextRenderer.DrawText(g, placeholder, Font, new Rectangle(3, 0, Width - SystemInformation.VerticalScrollBarWidth - 6, Height), SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			}
		}
	}
}
