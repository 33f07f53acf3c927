namespace Recipe.Common.Messages
{
	/// <summary>
	/// How long a recipe is valid.
	/// </summary>
	public enum Period
	{
		ONE_DAY,
		THREE_DAYS,
		FIVE_DAYS,
		TEN_DAYS,
		FOURTEEN_DAYS,
		THIRTY_DAYS,
		THREE_MONTHS
	}
}
