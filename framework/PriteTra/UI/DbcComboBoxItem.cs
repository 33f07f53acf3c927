namespace PriteTra.UI
{
	/// <summary>An item of a bound combo box: the value it stands for (an object, a choice code) and its text.</summary>
	public class DbcComboBoxItem
	{
		private readonly string text;

		public DbcComboBoxItem(object obj, string text)
		{
			Object = obj;
			this.text = text ?? string.Empty;
		}

		public object Object { get; private set; }

		public override string ToString()
		{
			return text;
		}
	}
}
