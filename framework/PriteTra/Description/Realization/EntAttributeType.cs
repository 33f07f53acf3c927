namespace PriteTra.Description.Realization
{
	/// <summary>
	/// The kind of an attribute made at run time: a value or a choice.
	/// </summary>
	public enum EntAttributeType
	{
		Value,
		Choice
	}
}
