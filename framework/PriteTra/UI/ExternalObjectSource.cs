namespace PriteTra.UI
{
	/// <summary>
	/// Where the objects that a list view's add hands to its handler (DbcListViewCancelEventArgs.DataObjects) come from.
	/// </summary>
	public enum ExternalObjectSource
	{
		/// <summary>No objects are handed over: the handler makes or chooses them itself (the lists' own Add).</summary>
		None = 0,

		/// <summary>The objects were chosen by the user from a list before the add.</summary>
		Selection = 1
	}
}
