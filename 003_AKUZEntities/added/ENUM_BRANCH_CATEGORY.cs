namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of BRANCH.Category as FastHospitalisationCreaterNextForm filters branches by them.
	/// </summary>
	public enum ENUM_BRANCH_CATEGORY
	{
		/// <summary>A hospital branch. Value ours: the list (BRANCH._Category, codes 1 to 6) has no hospital code.</summary>
		Hospital = 7
	}
}
