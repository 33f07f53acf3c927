namespace PriteTra.Attributes
{
	/// <summary>
	/// The storage type of an attribute declared with AttributeDescriptionAttribute.
	/// </summary>
	public enum DB
	{
		DBString,
		DBInt,
		DBGuid,
		DBDecimal,
		DBDateTime,
		DBBool,
		/// <summary>A choice: an int code out of the entity's choice list.</summary>
		DBChoice
	}
}
