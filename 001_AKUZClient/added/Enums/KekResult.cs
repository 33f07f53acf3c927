// Added (no file declares it): the result of a medical commission's drug decision (DRUG_KEK_RESULT.Result) that
// DoctorPatientDrugDemandForm chooses the decisions by.
namespace AKUZ.Client
{
	/// <summary>Codes of DRUG_KEK_RESULT.Result (DRUG_KEK_RESULT._Result: 0, 1).</summary>
	public enum KekResult
	{
		/// <summary>
		/// The drug is to be given (entered): 0, the result the twin pickers of commission decisions for a prescription filter
		/// on (CommercialRecipeForm, RecipeGeneralForm.4, CommercialRecipeElementMassForm: ChoiceOperand(0, "AKUZ.DRUG_KEK_RESULT",
		/// "Result")).
		/// </summary>
		Enter = 0,
	}
}
