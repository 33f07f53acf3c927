namespace VCLib.Expressions.Enums
{
	/// <summary>
	/// What a schema change does with an attribute's column.
	/// </summary>
	public enum AttributeUpdType
	{
		Initial,
		CreateTable,
		AddAttribute,
		AlterAttribute,
		DropAttribute,
		ConvertToRefTable,
		CreateUniqueIndex
	}
}
