namespace AKUZ.Entities
{
	/// <summary>
	/// The processing state of a document in the register that a check of its status answers with
	/// (SearchRegistryMessage.ProcessingState): 0 the register rejected it, 1 it approved (registered) it; any
	/// other value (2) means no answer yet (see EMDRResendingHolder).
	/// </summary>
	public enum ProcessingState
	{
		RejectedByEMDR = 0,
		ApprovedByEMDR = 1,
		/// <summary>The register answered with errors (ErrorList; EMDRClientModule). Value ours: no file gives the value.</summary>
		Error = 3
	}
}
