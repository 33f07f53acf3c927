namespace AKUZ.Client
{
	/// <summary>
	/// A yes/no choice stored as a number (RECIPE.Palliativ: 0 no, any other value yes, as RecipeGeneralForm reads
	/// it: "Any nonzero value shows it checked").
	/// </summary>
	public enum YesOrNo
	{
		No = 0,
	}
}
