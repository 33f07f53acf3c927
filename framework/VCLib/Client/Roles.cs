namespace VCLib.Client
{
	/// <summary>
	/// The role the logged-in user works in (gr.qom).
	/// </summary>
	public enum Roles
	{
		/// <summary>
		/// No role is set.
		/// </summary>
		None,

		/// <summary>
		/// The treating doctor.
		/// </summary>
		ihi
	}
}
