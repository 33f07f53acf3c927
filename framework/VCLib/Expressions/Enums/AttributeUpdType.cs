namespace VCLib.Expressions.Enums
{
	/// <summary>
	/// What a schema change does with an attribute's column.
	/// </summary>
	public enum AttributeUpdType
	{
		CreateTable,
		/// <summary>A column as a new table has it: the same as CreateTable.</summary>
		Initial = CreateTable,
		AddAttribute,
		AlterAttribute,
		DropAttribute,
		ConvertToRefTable,
		CreateUniqueIndex
	}
}
