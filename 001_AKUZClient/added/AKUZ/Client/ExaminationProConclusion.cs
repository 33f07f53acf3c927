// Added (no file declares it): the conclusion on a factor of a professional examination's outcome
// (EXAMINATION_FACTOR_OUTCOME_OEP.Conclusion, codes of _Conclusion) that OperatorClientModule sets.
namespace AKUZ.Client
{
	/// <summary>
	/// Conclusions on an examination factor.
	/// </summary>
	public enum ExaminationProConclusion
	{
		/// <summary>Не определено.</summary>
		Undefined = 0 // ours: no file gives the value
	}
}
