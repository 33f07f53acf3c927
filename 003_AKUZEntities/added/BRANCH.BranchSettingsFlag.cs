namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped BRANCH: named bits of its BranchSettings field that the server's handlers test.
	/// </summary>
	public partial class BRANCH
	{
		/// <summary>
		/// Bits of BRANCH.BranchSettings.
		/// </summary>
		public enum BranchSettingsFlag
		{
			/// <summary>A universal branch, whose records other branches do not see: 64, the bit the patient history's
			/// archive (PatientVisitsHistoryHandler, isBranchAvailable) tests for the same purpose; the client's BranchSettings.WithoutLpuID names the same bit.</summary>
			Universal = _BranchSettings._64
		}
	}
}
