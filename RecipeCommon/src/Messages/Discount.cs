namespace Recipe.Common.Messages
{
	/// <summary>
	/// The share of the price the patient does not pay.
	/// </summary>
	public enum Discount
	{
		Percent50,
		Percent100
	}
}
