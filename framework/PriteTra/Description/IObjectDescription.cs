namespace PriteTra.Description
{
	/// <summary>
	/// Description of one entity: its attributes, key, base entity and the table it is stored in.
	/// </summary>
	public interface IObjectDescription
	{
		/// <summary>Entity name, "Domain.SHORT" (the _Entity constant).</summary>
		string Name { get; }
		string ShortName { get; }
		/// <summary>Caption: the ObjectDescription constant.</summary>
		string Description { get; }
		/// <summary>Entity type id (the type_ column, VCLib.T_ENTITIES.EntityID).</summary>
		int Index { get; }
		IObjectDescription RootDescription { get; }
		bool IsMappedToDB { get; }
		IObjectDescription BaseDescription { get; }
		IObjectMappingInfo MappingInfo { get; }
		IValueAttributeDescription PrimaryKey { get; }
		AttributeDescriptionCollection Attributes { get; }
	}
}
