namespace AKUZ.Entities
{
	/// <summary>
	/// The kind of an associated disease of an examination (ASSOCIATED_DISEASE.TypeDisease, also
	/// ACCOMPANYING_DISEASES.TypeDisease): the entity's codes 0 and 1; MedicalcardRegistrationForm reads 0 as
	/// associated and 1 as a complication.
	/// </summary>
	public enum ASSOCIATED_DISEASE_TypeDisease
	{
		/// <summary>An associated disease (code 0).</summary>
		Associated = 0,

		/// <summary>A complication (code 1).</summary>
		Complicate = 1
	}
}
