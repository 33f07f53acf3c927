namespace AKUZ.Entities
{
	/// <summary>
	/// Named bits of LPU_SETTINGS.Preferences that client code tests by name.
	/// </summary>
	public enum LpuPreference
	{
		/// <summary>
		/// The LPU's records are not shown to other LPUs (bit 262144: the server's patient archive,
		/// ArchiveExtension, the preferential recipes handler, FindPolyclinicPatientForm and DispanserisationStatusFormNew
		/// hide another LPU's records by it, the same test PregnantDispanserisationDataFormPattern.isRecordAvailable makes
		/// by this name): the bit LPU_SETTINGS.PreferencesFlag.HideLpuForOthers under the name these callers use.
		/// </summary>
		IsWithoutPredefinedFilter = (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers
	}
}
