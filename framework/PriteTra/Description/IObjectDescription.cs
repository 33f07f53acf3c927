namespace PriteTra.Description
{
	/// <summary>
	/// Description of one entity: its attributes, key, base entity and the table it is stored in.
	/// </summary>
	public interface IObjectDescription : IAttributesDescription
	{
		/// <summary>Entity name, "Domain.SHORT" (the _Entity constant).</summary>
		string Name { get; }
		string ShortName { get; }
		/// <summary>The schema: the part of Name before the dot.</summary>
		string SchemaName { get; }
		/// <summary>The attribute by which the entity's rows group into a tree in lists; null when they do not.</summary>
		string CanGroupInTreeListBy { get; }
		/// <summary>Caption: the ObjectDescription constant.</summary>
		string Description { get; }
		/// <summary>Entity type id (the type_ column, VCLib.T_ENTITIES.EntityID).</summary>
		int Index { get; }
		IObjectDescription RootDescription { get; }
		bool IsMappedToDB { get; }
		/// <summary>The entity's rows form a nested-set tree: it has the attributes LeftIndex, RightIndex and TreeLevel.</summary>
		bool IsHierarchical { get; }
		IObjectDescription BaseDescription { get; }
		IObjectMappingInfo MappingInfo { get; }
		IValueAttributeDescription PrimaryKey { get; }
		/// <summary>The attributes by position (Attributes, of IAttributesDescription).</summary>
		AttributeDescriptionCollection Fields { get; }
		/// <summary>The entity's custom settings by name (e.g. the attribute that an outside column name maps to); a missing name gives null.</summary>
		System.Collections.Specialized.NameValueCollection Custom { get; }
		/// <summary>The set the description was made in (the descriptions derived from it are found there).</summary>
		ObjectDescriptionSet OwnerSet { get; }
		/// <summary>A new object of the entity in the apartment (Apartment.GetInstance of Name, new).</summary>
		PriteTra.Common.BaseObject GetObject(PriteTra.Common.Apartment apartment);
		/// <summary>The stored object with the key in the apartment, fetched at once or not (ObjectDescriptionExtensions).</summary>
		PriteTra.Common.BaseObject GetObject(PriteTra.Common.Apartment apartment, object primaryKey, bool fetch);
		/// <summary>The description of the attribute at the end of the path (ObjectDescriptionExtensions).</summary>
		IAttributeDescription GetAttributeDescription(PriteTra.Expression.ILexem path, bool throwIfMissing = true);
		/// <summary>The description of the objects the path leads to (ObjectDescriptionExtensions).</summary>
		IObjectDescription GetObjectDescription(PriteTra.Expression.ILexem path, bool throwIfMissing = true);
	}
}
