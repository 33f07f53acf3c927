namespace AKUZ.Common
{
	/// <summary>
	/// Statuses of a recipe (RECIPE_BASE.Status) that RecipeClientModule sets: 3 is the deleted (cancelled) recipe,
	/// as RecipeCancelForm sets it with Deleted and RecipeGeneralForm shows it in red.
	/// </summary>
	public enum RecipeStatusEnum
	{
		/// <summary>Deleted (cancelled).</summary>
		Del = 3,
	}
}
