namespace PriteTra.Description
{
	/// <summary>
	/// Description of one attribute of an entity: a value, a choice, a parent link, a child list or a back-link.
	/// </summary>
	public interface IAttributeDescription : IAttribute
	{
		IObjectDescription Owner { get; }
		/// <summary>The description that declares the attribute (a derived entity shares its base's attributes).</summary>
		IObjectDescription DeclaringOwner { get; }
		IAttributeMappingInfo MappingInfo { get; }
		bool IsValue { get; }
		bool IsChoice { get; }
		bool IsParent { get; }
		bool IsLink { get; }
		bool IsChild { get; }
		/// <summary>The value is one object (a parent link p or a back-link l), not a value or a list.</summary>
		bool IsReference { get; }
		bool IsPrimaryKey { get; }
		bool IsRequired { get; }
		bool IsMappedToDB { get; }
		bool IsCalculating { get; }
		bool IsLexem { get; }
		bool IsSpread { get; }
		/// <summary>A value from a fixed list (the choice attributes).</summary>
		bool IsEnum { get; }
		/// <summary>An attribute added to the entity at run time, not declared by its class.</summary>
		bool IsCustom { get; }
		/// <summary>The kind of value (from the field class).</summary>
		DataType Type { get; }
	}
}
