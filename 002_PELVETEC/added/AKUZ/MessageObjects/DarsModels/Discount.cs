namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The discount of a prescription sent to DARS (Prescription.discount): the RECIPE.Discount code (1 or 2) as it is.
	/// </summary>
	public enum Discount
	{
	}
}
