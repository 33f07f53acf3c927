namespace PriteTra.Common
{
	/// <summary>
	/// What a command does to its object; the client uses it to place the command and to bind keys and
	/// double-click (Open) to it.
	/// </summary>
	public enum ProcessCommandPurpose
	{
		/// <summary>Any other action.</summary>
		Other,
		/// <summary>Opens the object (its data form) to view or edit it.</summary>
		Open,
		/// <summary>Creates a new object.</summary>
		Create,
		/// <summary>Deletes the object.</summary>
		Delete,
		/// <summary>Opens a list of objects.</summary>
		List
	}
}
