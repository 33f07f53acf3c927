namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// The kind of medical card a referral sent to the R-LIS belongs to (cardType): the card of an emergency call or of
	/// an examination (outpatient card). values ours: the tree gives none.
	/// </summary>
	public enum RlisCardType
	{
		EXAMINATION = 1,
		EMERGENCY_CALL = 2,
	}
}
