namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the status of a medical document (RECIPE_BASE.Status).
	/// </summary>
	public enum MedicalDocumentStatus
	{
		/// <summary>
		/// Saved as a draft: the status a new document starts in.
		/// </summary>
		ProjectSaved = 0
	}
}
