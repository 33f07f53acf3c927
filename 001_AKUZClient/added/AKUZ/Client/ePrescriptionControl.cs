namespace AKUZ.Client
{
	/// <summary>
	/// The organisation's setting of how recipes are checked against drug requests
	/// (LPU_SETTINGS.RecipePrescriptionControl). RecipeGeneralForm: under 0x02 the branch can be chosen and the
	/// request is limited to the recipe's branch.
	/// </summary>
	public enum ePrescriptionControl
	{
		/// <summary>The request is looked up by the branch (chosen on the recipe, or the post's).</summary>
		DivOrNotField = 2,
	}
}
