namespace AKUZ.Common
{
	/// <summary>
	/// Statuses of a recipe (RECIPE_BASE.Status) that RecipeClientModule sets and RecipeGeneralForm compares with
	/// (as RecipeStatusType): 3 is the deleted (cancelled, rejected) recipe, as RecipeCancelForm sets it with Deleted
	/// and RecipeGeneralForm shows it in red.
	/// </summary>
	public enum RecipeStatusEnum
	{
		/// <summary>Active (signed and sent): shown in green by RecipeGeneralForm.</summary>
		Active = 1,
		/// <summary>Deleted (cancelled).</summary>
		Del = 3,
	}
}
