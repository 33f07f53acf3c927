namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of a vaccination referral (ROUTE_TO_VACCINATION.VaccinationType, choice 0..4, 0 the default) that
	/// RouteToVaccinationForm acts on: an inoculation, a Mantoux test, a BCG inoculation. value ours: the tree gives
	/// none (the default 0 taken for the plain inoculation, the others in the form's order)
	/// </summary>
	public enum VaccinationType
	{
		/// <summary>Prophylactic inoculation (INOCULATION_ACCEPT).</summary>
		Profilaktika = 0,

		/// <summary>Diagnostics: the Mantoux test (MANTU_ACCEPT).</summary>
		Diagnostika = 1,

		/// <summary>BCG inoculation.</summary>
		BCGprofilaktika = 2,
	}
}
