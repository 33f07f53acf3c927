namespace Recipe.Common.Messages
{
	/// <summary>
	/// Who pays for a recipe.
	/// </summary>
	public enum Finance
	{
		FedFin,
		RegBudget,
		MB,
		PP
	}
}
