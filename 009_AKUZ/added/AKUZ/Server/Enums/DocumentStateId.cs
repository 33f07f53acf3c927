namespace AKUZ.Server
{
	/// <summary>
	/// States of a document sent to the milk kitchen service (DocumentStateID).
	/// </summary>
	public enum DocumentStateId
	{
		/// <summary>A valid (issued) document: 2, the state MilkIntegrationHolder gives every document it sends
		/// ("Работаем с действующими документами").</summary>
		IssueRecipe = 2,

		/// <summary>A recipe given back (with a discard). Value ours: the tree gives none.</summary>
		IsFreeIssue = 3
	}
}
