using VCLib.Expressions.Enums;

namespace PriteTra.Description
{
	/// <summary>
	/// The column an attribute is stored in; RefTable is set for a value kept in a lookup table.
	/// </summary>
	public interface IAttributeMappingInfo
	{
		string Name { get; }

		/// <summary>
		/// The column name quoted for SQL text in the dialect's way (SqlNames.Quote).
		/// </summary>
		string WrappedName { get; }
		ITable Table { get; }
		ITable RefTable { get; }
		bool IsFunction { get; }

		/// <summary>
		/// The value is kept in a column of its table (not worked out by a database function).
		/// </summary>
		bool IsStored { get; }
		CharacterSet? CharacterSet { get; }
	}
}
