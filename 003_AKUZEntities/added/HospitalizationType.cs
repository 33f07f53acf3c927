namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the hospitalization type (MEDICALCARD_REGISTRATION.HospitalizationType, the "HospitalizationType"
	/// enum of the EnumHolder): 1 emergency, 2 planned.
	/// </summary>
	public static class HospitalizationType
	{
		/// <summary>Emergency hospitalization (code 1).</summary>
		public const int Emergency = 1;

		/// <summary>Planned hospitalization (code 2).</summary>
		public const int Planned = 2;
	}
}
