namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped LPU_SETTINGS: named bits of its Preferences field that the server's handlers test.
	/// </summary>
	public partial class LPU_SETTINGS
	{
		/// <summary>
		/// Bits of LPU_SETTINGS.Preferences.
		/// </summary>
		public enum PreferencesFlag
		{
			/// <summary>The clinic's records are not shown to other clinics: 262144, the bit the patient history's
			/// archive (PatientVisitsHistoryHandler, isLpuAvailable) tests for the same purpose.</summary>
			HideLpuForOthers = 262144
		}
	}
}
