namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the form of a recipe (RECIPE_FORM.RecipeType, 0..2), read off the client: CommercialRecipeForm gives type 1
	/// the 15-day validity of form 148-1/у-88 and type 0 the 60-day (or, for a chronic patient, the longer) validity of
	/// form 107-1/у; 2 is the remaining code, the plain form.
	/// </summary>
	public enum RecipeType : short
	{
		/// <summary>Form 107-1/у.</summary>
		RecipeFormK = 0,
		/// <summary>Form 148-1/у-88.</summary>
		RecipeFormK148 = 1,
		/// <summary>The plain recipe form.</summary>
		RecipeFormSimple = 2
	}
}
