using System.Drawing;
using System.Linq;

namespace PriteTra.UI
{
	/// <summary>
	/// An item of a SearchComboBox: the object it stands for (DataObject), its text (Value, then the values of its
	/// SubItems), the font it is drawn in and the brush of its background when selected. IsSearch says whether its
	/// value is searched.
	/// </summary>
	public abstract class CustomListItem
	{
		protected CustomListItem()
		{
			IsSearch = true;
		}

		public object DataObject { get; set; }

		/// <summary>The text of the item itself.</summary>
		public abstract string Value { get; }

		/// <summary>The whole text: Value and the values of the sub-items.</summary>
		public string Text
		{
			get
			{
				if (SubItems == null || SubItems.Count == 0)
					return Value;
				return string.Join(" ", new[] { Value }.Concat(SubItems.Select(s => s.Value)).Where(v => !string.IsNullOrEmpty(v)));
			}
		}

		/// <summary>The value takes part in the search.</summary>
		public bool IsSearch { get; set; }

		public Font ItemFont { get; set; }

		public Brush SelectedBrush { get; set; }

		/// <summary>The colour of the item's text (a solid brush); null: the list's own.</summary>
		public Brush ForeBrush { get; set; }

		/// <summary>Parts shown after the value.</summary>
		public CustomListSubItems SubItems { get; set; }

		/// <summary>Whether the item (or a searched sub-item) holds the text (case ignored).</summary>
		public bool Matches(string text)
		{
			if (string.IsNullOrEmpty(text))
				return true;
			if (IsSearch && Contains(Value, text))
				return true;
			return SubItems != null && SubItems.Any(s => s.IsSearch && Contains(s.Value, text));
		}

		private static bool Contains(string value, string text)
		{
			return value != null && value.IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
		}

		public abstract CustomListItem GetCopy();

		/// <summary>Copies the object, the drawing and the sub-items (copied) to copy.</summary>
		protected void GetCopyTo(CustomListItem copy)
		{
			copy.DataObject = DataObject;
			copy.IsSearch = IsSearch;
			copy.ItemFont = ItemFont;
			copy.SelectedBrush = SelectedBrush;
			if (SubItems != null)
			{
				copy.SubItems = new CustomListSubItems(copy);
				foreach (var sub in SubItems)
					copy.SubItems.Add(sub.GetCopy());
			}
		}

		public override string ToString()
		{
			return Text ?? string.Empty;
		}
	}
}
