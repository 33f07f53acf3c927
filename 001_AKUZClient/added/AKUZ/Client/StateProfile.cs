namespace AKUZ.Client
{
	/// <summary>
	/// Profiles of a state (district, STATE.StateProfile) that the registration filters accept together: 1 and 2
	/// (InputStateForm: "An empty profile, 1 or 2 all accept states of profile 1 or 2").
	/// </summary>
	public enum StateProfile
	{
		/// <summary>The standard district.</summary>
		Standard = 1,

		/// <summary>The high-tech care (VMP) district.</summary>
		VMP = 2,
	}
}
