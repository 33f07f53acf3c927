namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the enum "OutcomePoly" (the outcome of an outpatient visit) that the server's imports name.
	/// </summary>
	public enum OUTCOME_POLY
	{
		/// <summary>A visit. Value ours: the tree gives none; 11 is the outcome the VC2 and ASPOL patient imports
		/// give a visit whose source outcome they cannot match.</summary>
		Посещение = 11
	}
}
