namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the benefit (payment) types ("BenefitType" of the enum holder) by which RecipeGeneralForm picks the
	/// payment type of the goods bill of a recipe. Federal (1) and Palliative (6) are the codes the files use for
	/// them (PATIENT_BENEFITS: type 1 is the federal benefit; RecipeHeaderForm: 6 goes with PallRecipe).
	/// </summary>
	public enum ePriceCategory
	{
		/// <summary>The federal benefit.</summary>
		Federal = 1,

		/// <summary>Palliative care.</summary>
		Palliative = 6,

		/// <summary>Regional funding of a federal benefit for a patient under 18. value ours: the tree gives none</summary>
		Regional_0_18 = 12,

		/// <summary>Federal benefit 084 for a patient from 2 to 17 years. value ours: the tree gives none</summary>
		Federal_2_18 = 13,

		/// <summary>Supply through the loan pharmacy (region 1). value ours: the tree gives none</summary>
		LoanPharmacy = 14,
	}
}
