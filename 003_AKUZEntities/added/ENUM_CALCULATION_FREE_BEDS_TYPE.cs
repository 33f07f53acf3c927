namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of DIVISION_LINK_STRUCTURE_BED.CalculationFreeBedsType (0, the default, and 1).
	/// </summary>
	public enum ENUM_CALCULATION_FREE_BEDS_TYPE
	{
		/// <summary>Free beds are counted by medical intervention (operation): 1, the code that is not the default.
		/// Value ours: the tree names neither code.</summary>
		MedicalIntervention = DIVISION_LINK_STRUCTURE_BED._CalculationFreeBedsType._1
	}
}
