namespace AKUZ.Server
{
	/// <summary>
	/// Reasons an entry is deleted, as the registration holder writes them into ENTRY_HISTORY.TypeDeleteReason (codes
	/// 0..4 of that field).
	/// </summary>
	public static class DELETE_REASON
	{
		/// <summary>
		/// The kinds of reason. The codes are those of the same list on SICK_CALL_CANCEL.TypeDeleteReason: 1 is read as
		/// "cancelled by the patient" (SaveProcessHandler; CSRD16Holder and ErWebServiceManager.13 set 1 when the patient
		/// cancels), 4 is the value until another is picked (SICK_CALL_CANCEL.Initialize).
		/// </summary>
		public enum Categories
		{
			/// <summary>The patient cancelled the entry: code 1.</summary>
			Patient = 1,

			/// <summary>No reason given: code 4.</summary>
			Undefined = 4
		}
	}
}
