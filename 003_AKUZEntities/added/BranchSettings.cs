namespace AKUZ.Entities
{
	/// <summary>
	/// Bits of BRANCH.BranchSettings that the server tests by name (the shipped BRANCH._BranchSettings names 1..128).
	/// </summary>
	public enum BranchSettings
	{
		/// <summary>The branch is a medical organization of its own (the registry's branch list marks it so,
		/// RegistrationEntryHolder.3). Value ours: the tree gives none.</summary>
		bsLPU = 256,

		/// <summary>Waiting-list auto-recording is on for the branch (WaitingListClientModule tests it beside the LPU's
		/// notification setting).</summary>
		EnableWaitingListAutoRecording = BRANCH._BranchSettings._32,

		/// <summary>The branch offers the portal's dispensary booking (ПМО 2.0, DispensaryServiceHolder): 16, "Диспансерный
		/// прием", the bit the fer3 dispensary service (DispensaryServiceManager) tests for the same booking.</summary>
		service_pmo2_dispensary = BRANCH._BranchSettings._16
	}
}
