namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of a remote direction (REMOTE_DIRECTION.DirectionType) that TelemedicineHolder sets. The tree uses 0 (the
	/// directions of the remote-institution exchange, RegistrationEntryHolder.5) and 1 (RegistrationEntryHolder.10/.13)
	/// without naming them.
	/// </summary>
	public enum DirectionType
	{
		/// <summary>A direction the clinic sends to the telemedicine centre. Value ours: the tree gives none.</summary>
		Send = 2
	}
}
