namespace AKUZ.Entities
{
	/// <summary>
	/// The states of an attachment (REGISTRATION.Status) that the administration's patient lists name.
	/// </summary>
	public enum Registration_Status
	{
		/// <summary>Attached: code 1 (REGISTRATION.RegistrationStatus.Attached).</summary>
		Attached = REGISTRATION.RegistrationStatus.Attached,

		/// <summary>An attachment known from a message (notice) of another clinic. Value ours: the tree gives none.</summary>
		Message = 3
	}
}
