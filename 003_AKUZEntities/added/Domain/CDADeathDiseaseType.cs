namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the kinds of diseases in the perinatal death certificate
	/// (CDA_SECTION_CHILD_ABOUTDEATH_SHORT.DiseaseType, the _DiseaseType codes 4549-4553 in the order of the form).
	/// </summary>
	public enum CDADeathDiseaseType
	{
		/// <summary>
		/// The main disease or pathological state of the fetus or child (item a).
		/// </summary>
		maindiseaseorstate = 4549,
		/// <summary>
		/// The main disease or pathological state of the mother that harmed the fetus or child (item c).
		/// </summary>
		maindiseaseormothercondition = 4551
	}
}
