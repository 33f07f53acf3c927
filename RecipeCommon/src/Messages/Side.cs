namespace Recipe.Common.Messages
{
	/// <summary>
	/// Who sends a recipe message: the clinic (AS), the pharmacy (PS) or the recipe centre (CR).
	/// </summary>
	public enum Side
	{
		AS,
		PS,
		CR
	}
}
