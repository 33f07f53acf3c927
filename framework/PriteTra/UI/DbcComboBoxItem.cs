namespace PriteTra.UI
{
	/// <summary>An item of a bound combo box: the value it stands for (an object, a choice code) and its text.</summary>
	public class DbcComboBoxItem : IDbcCheckedListBoxItem
	{
		private readonly string text;

		public DbcComboBoxItem(object obj, string text)
		{
			Object = obj;
			this.text = text ?? string.Empty;
		}

		public object Object { get; private set; }

		/// <summary>
		/// In a DbcCheckedListBox: the row of the bound child list that links to the item; null when there is none.
		/// </summary>
		public PriteTra.Common.BaseObject LinkObject { get; set; }

		/// <summary>The text the item shows.</summary>
		public string DisplayString
		{
			get { return text; }
		}

		/// <summary>
		/// The item stands for the value given (an object, a code): the forms find the item of a value by item.Equals(value).
		/// Another item is equal only when it is this one.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is DbcComboBoxItem ? ReferenceEquals(this, obj) : object.Equals(Object, obj);
		}

		public override string ToString()
		{
			return text;
		}
	}
}
