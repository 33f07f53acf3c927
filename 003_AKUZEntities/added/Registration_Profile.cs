namespace AKUZ.Entities
{
	/// <summary>
	/// The profiles of an attachment (REGISTRATION.Profile) that the administration's patient lists leave out.
	/// </summary>
	public enum Registration_Profile
	{
		/// <summary>A temporary attachment. Value ours: the tree gives none (1 and 2 are adults and children,
		/// REGISTRATION.ProfileCatalog).</summary>
		Temporal = 3,

		/// <summary>An attachment of every profile. Value ours: the tree gives none.</summary>
		Total = 4
	}
}
