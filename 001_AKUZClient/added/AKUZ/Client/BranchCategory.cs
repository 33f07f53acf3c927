namespace AKUZ.Client
{
	/// <summary>
	/// The categories of a branch (BRANCH.Category) that the visit forms tell apart: 5 is the day stationary, as
	/// VisitDORDERELForm and AdmissionDoctorInspectionForm compare it ("Category 5 limits result and outcome to
	/// terms with code 4").
	/// </summary>
	public static class BranchCategory
	{
		public enum CategoryIParams
		{
			/// <summary>The day stationary.</summary>
			StacionarWithDay = 5,
		}
	}
}
