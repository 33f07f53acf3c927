namespace AKUZ.Client
{
	/// <summary>
	/// The signing state of a recipe as RECIPE_BASE.SignaStatus gives it (the DataState of its latest signature,
	/// -1 with none). From the tree: 0 is a recipe issued while signing was off, 2 one still to be signed
	/// (CommercialRecipeForm, RecipeHeaderForm). value ours: NeedResign = 1 (the tree only tells that RecipeClientModule
	/// checks the signature in both of these states)
	/// </summary>
	public enum RecipeSigningStatus
	{
		/// <summary>Issued while digital signing was off.</summary>
		NotAllowed = 0,

		/// <summary>To be signed again.</summary>
		NeedResign = 1,

		/// <summary>To be signed.</summary>
		NeedSign = 2,
	}
}
