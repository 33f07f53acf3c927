namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of a professional-examination request (EXAMINATION_REQUEST.ExaminationType, choice 1..2) that
	/// ExamComissionClientModule creates and prints by: 1 the group (periodical) request, 2 the individual (preliminary)
	/// one - BadFactorSelectorForm reads type 2 as the request whose examinations are the preliminary ones.
	/// </summary>
	public enum ExaminationTypes
	{
		Group = 1,
		Individual = 2
	}
}
