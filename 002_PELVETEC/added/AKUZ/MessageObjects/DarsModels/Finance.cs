namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The source of finance of a prescription sent to DARS (Prescription.finance), chosen by the benefit kind.
	/// </summary>
	public enum Finance
	{
		/// <summary>The budget (the regional and citizens' benefit kinds). Value ours: no file gives it.</summary>
		MB = 1,

		/// <summary>Paid (the paid, disability, child and women kinds). Value ours: no file gives it.</summary>
		PP = 2
	}
}
