namespace AKUZ.SmartCard
{
	/// <summary>
	/// The applications of the policy card that PolicyCard.SelectApplication selects: the card root,
	/// the owner's identification (FOMS_ID) and the insurance data (FOMS_INS).
	/// </summary>
	public enum PolicyApplication
	{
		Root,
		ID,
		INS
	}
}
