namespace AKUZ.Entities
{
	/// <summary>
	/// The kind of a disease on the card (ASSOCIATED_AND_COMPLICATION_DISEASE.Type). ArmExtension gives 1 for an
	/// associated disease and 2 for a complication ("Тип = Осложнения"); the forms copy a third kind, a past disease,
	/// into the transferred diseases.
	/// </summary>
	public enum ASSOCIATED_AND_COMPLICATION_DISEASE_Type
	{
		/// <summary>An associated disease (code 1).</summary>
		Associated = 1,

		/// <summary>A complication (code 2).</summary>
		Complication = 2,

		/// <summary>A past (transferred) disease. Value ours: the tree gives none.</summary>
		Transferred = 3
	}
}
