namespace Recipe.Common.Messages
{
	/// <summary>
	/// The patient's sex.
	/// </summary>
	public enum Sex
	{
		Male,
		Female
	}
}
