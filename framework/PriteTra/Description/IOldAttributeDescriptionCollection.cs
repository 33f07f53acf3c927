namespace PriteTra.Description
{
	/// <summary>
	/// The attributes of a description by their numeric ids of the older description format: the entity's code (the
	/// DescriptionIndex constant of its class) times 10000 plus the attribute's 1-based position in Attributes
	/// (MDCHolder reads the results 12400019..12400025 of a route map 131/u this way).
	/// </summary>
	public interface IOldAttributeDescriptionCollection
	{
		/// <summary>Whether an attribute has the id.</summary>
		bool Contains(int id);

		/// <summary>The attribute description (an IAttribute) of the id; null when none has it.</summary>
		object this[int id] { get; }
	}
}
