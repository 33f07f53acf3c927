namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the place of a cause in the death certificate (ABOUTDEATH_LINK_DIAGNOSIS(_V5).DeathPurpose,
	/// the _DeathPurpose codes).
	/// </summary>
	public enum DeathPurpose
	{
		/// <summary>
		/// The disease or condition that led to death (item a); it may never be missing.
		/// </summary>
		LeadingCause = 4030
	}
}
