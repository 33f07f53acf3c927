namespace AKUZ.Entities
{
	/// <summary>
	/// Named bits of BRANCH.BranchSettings (the flag set of BRANCH._BranchSettings) that client code tests by name.
	/// </summary>
	public enum BranchSettings
	{
		/// <summary>Automatic booking of a new visit (BRANCH._BranchSettings._32); WaitingListClientModule turns a waiting list's auto-booking on by it.</summary>
		EnableWaitingListAutoRecording = BRANCH._BranchSettings._32,

		/// <summary>
		/// The branch's records are seen only inside the branch's own LPU id (bit 64: the server's patient archive,
		/// ArchiveExtension.isBranchAvailable, and DispanserisationStatusFormNew hide another branch's records by it,
		/// the same test PregnantDispanserisationDataFormPattern.isRecordAvailable makes by this name).
		/// </summary>
		WithoutLpuID = BRANCH._BranchSettings._64
	}
}
