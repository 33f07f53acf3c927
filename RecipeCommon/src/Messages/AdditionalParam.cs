namespace Recipe.Common.Messages
{
	/// <summary>
	/// A mark of a recipe.
	/// </summary>
	public enum AdditionalParam
	{
		WithFedRegister,
		WithRegRegister,
		RDO,
		Palliativ
	}
}
