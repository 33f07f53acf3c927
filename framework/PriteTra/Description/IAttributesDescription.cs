namespace PriteTra.Description
{
	/// <summary>
	/// What describes a set of attributes; an object description is one (HistoryViewForm keeps a protocol's description as
	/// an IAttributesDescription).
	/// </summary>
	public interface IAttributesDescription
	{
		/// <summary>The attributes described.</summary>
		AttributeDescriptionCollection Attributes { get; }
	}
}
