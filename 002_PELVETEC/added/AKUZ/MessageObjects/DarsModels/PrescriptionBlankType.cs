namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The blank of a prescription sent to DARS (Prescription.blankType). A recipe form sends its RECIPE_FORM.RecipeType
	/// code (0 to 2) as it is.
	/// </summary>
	public enum PrescriptionBlankType
	{
		/// <summary>The blank of a general prescription. Value ours: no file gives it (the code after the form's 0 to 2).</summary>
		E3 = 3
	}
}
