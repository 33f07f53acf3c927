namespace AKUZ.Entities
{
	/// <summary>
	/// States of an attachment (REGISTRATION.AttachmentStatus) that the administration's patient lists and the ARM's
	/// attachment checks leave out. Values ours: the tree gives none (1 and 2 are the clinic's and the central
	/// register's, REGISTRATION.AttachmentStatusCatalog).
	/// </summary>
	public enum AttachmentStatus
	{
		/// <summary>The patient's current attachment.</summary>
		Current = 3,

		/// <summary>A closed attachment.</summary>
		Closed = 4
	}
}
