namespace VCLib.Entities
{
	/// <summary>
	/// The district profiles (STATE.StateProfile) that the datamart sends a district's type by; the codes are the
	/// entity's (STATE._StateProfile).
	/// </summary>
	public static class StateProfile
	{
		/// <summary>Терапевтический участок (ПТУ): code 1.</summary>
		public const int OMS = 1;

		/// <summary>Педиатрический участок (ППУ): code 18.</summary>
		public const int PEDIATRICS = 18;

		/// <summary>A dentist's district. ours: no file gives the value (the entity's list has no such profile).</summary>
		public const int DENTIST = 96;

		/// <summary>Акушерский участок: code 32.</summary>
		public const int GYNECOLOG = 32;
	}
}
