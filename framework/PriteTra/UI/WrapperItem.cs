namespace PriteTra.UI
{
	/// <summary>
	/// An item of a bound combo box column (DbcComboboxDataGridViewColumn&lt;T&gt;): it wraps the stored value
	/// (Obj: a linked object, a choice code) and shows it by ToString, which the forms' wrappers override to
	/// give the value's text.
	/// </summary>
	public class WrapperItem
	{
		/// <summary>The wrapped value.</summary>
		public object Obj { get; set; }

		public override string ToString()
		{
			return Obj != null ? Obj.ToString() : string.Empty;
		}
	}
}
