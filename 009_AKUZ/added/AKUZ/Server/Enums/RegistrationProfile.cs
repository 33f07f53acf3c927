namespace AKUZ.Server
{
	/// <summary>
	/// Profiles of a patient's attachment (REGISTRATION.Profile) that the milk kitchen export looks for: the
	/// attachment of a newborn to a maternity hospital or house.
	/// </summary>
	public enum RegistrationProfile
	{
		/// <summary>Maternity hospital. Value ours: the tree gives none.</summary>
		BirthHospital = 5,

		/// <summary>Maternity house. Value ours: the tree gives none.</summary>
		BirthHouse = 6
	}
}
