namespace AKUZ.Client
{
	/// <summary>
	/// The kind of a message MessageBoxEx shows (its icon and caption).
	/// </summary>
	public enum MessageBoxType
	{
		/// <summary>A warning: the action cannot go on as asked.</summary>
		Warning
	}
}
