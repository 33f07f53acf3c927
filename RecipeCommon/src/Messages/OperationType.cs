namespace Recipe.Common.Messages
{
	/// <summary>
	/// What a recipe message asks of the other side.
	/// </summary>
	public enum OperationType
	{
		CreationRecipeOnServer,
		ModificationRecipeOnServer,
		DeletionRecipeFromServer,
		ConfirmationRecipeFromServer,
		IssueAndSubsidyRecipe,
		SubsidyServicing,
		OtherProcessingOnAS,
		// the kinds of recipe XML that FormRecipeXmlProcess is asked for from the client forms
		Add,
		Update,
		Sign
	}
}
