namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of VISIT_PURPOSE.PurposeType (_PurposeType, codes 1 to 3) as PreventiveinspectionResultForm filters visits by them.
	/// </summary>
	public enum DOCTOR_VISIT_PURPOSE
	{
		/// <summary>A preventive (prophylactic) visit: code 2, the second of the usual three (disease, prevention, other).
		/// Value ours: the tree names none of the codes.</summary>
		AmbulancePreventiveInspection = VISIT_PURPOSE._PurposeType._2
	}
}
