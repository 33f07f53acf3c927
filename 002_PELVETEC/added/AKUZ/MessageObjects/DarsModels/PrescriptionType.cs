namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The kind of a prescription sent to DARS (Prescription.type).
	/// </summary>
	public enum PrescriptionType
	{
		/// <summary>A general prescription (RECIPE_GENERAL). Value ours: no file gives it.</summary>
		General = 0,

		/// <summary>A prescription on a recipe form (RECIPE_FORM). Value ours: no file gives it.</summary>
		Egisso = 1
	}
}
