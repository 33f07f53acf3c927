namespace AKUZ.Entities
{
	/// <summary>
	/// The monitoring services a programme is sent to (PATIENT_MONITORING_PROGRAM.Integration, whose codes 1 and 2 the
	/// server combines as bits): the M-Line service first, as the holder's Integrations setting and M_LINE_DATA list them.
	/// </summary>
	public static class PROGRAM_INTEGRATION_TYPE
	{
		/// <summary>The M-Line service ("м-лайн"): code 1.</summary>
		public const int MLINE = PATIENT_MONITORING_PROGRAM._Integration._1;

		/// <summary>The SysDn service ("сис дн"): code 2.</summary>
		public const int SYSDN = PATIENT_MONITORING_PROGRAM._Integration._2;
	}
}
