namespace AKUZ.Server
{
	/// <summary>
	/// Bits of LPU_SETTINGS.Preferences named by the save handler.
	/// </summary>
	public static class LPU_ALL_SETTINGS
	{
		/// <summary>
		/// The clinic works with the OBMEREX (EGIS) patient register: bit 4096, the bit that RegistrationEntryHolder
		/// and AKUZ_Impl.Registration.EntryHolder test together with LocalConfiguration.EnableObmerex.
		/// </summary>
		public const int pObmerexIntegration = 4096;
	}
}
