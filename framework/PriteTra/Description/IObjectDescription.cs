namespace PriteTra.Description
{
	/// <summary>
	/// Description of one entity: its attributes, key, base entity and the table it is stored in.
	/// </summary>
	public interface IObjectDescription
	{
		string Name { get; }
		bool IsMappedToDB { get; }
		IObjectDescription BaseDescription { get; }
		IObjectMappingInfo MappingInfo { get; }
		IValueAttributeDescription PrimaryKey { get; }
		AttributeDescriptionCollection Attributes { get; }
	}
}
