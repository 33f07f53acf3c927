namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the kind of a trade product (C_TRN.ProductType) that the recipe print tells apart (1, a medical product,
	/// is C_TRN.PT_MEDT). NotWP = 5 is ours: the other kind that RECIPE_GENERAL lets go without a commission protocol;
	/// the tree gives it no name.
	/// </summary>
	public enum ProductType : short
	{
		NotWP = 5
	}
}
