namespace PriteTra.Description
{
	public interface IValueAttributeDescription : IAttributeDescription
	{
		/// <summary>Type name of the column: varchar, int, decimal, datetime, guid ...</summary>
		string MetadataType { get; }
		bool IsIdentity { get; }
		object DefaultValue { get; }
		int CharacterMaximumLength { get; }
		int NumericPrecision { get; }
		int NumericScale { get; }

		/// <summary>
		/// The value is a yes/no (Type is Bool).
		/// </summary>
		bool IsBool { get; }

		/// <summary>
		/// The value is a number (Type is Integer, Long, Decimal or Double).
		/// </summary>
		bool IsNumeric { get; }

		/// <summary>
		/// The value is text (Type is String).
		/// </summary>
		bool IsString { get; }

		/// <summary>
		/// The value is kept as a large binary column (MetadataType "binary": an image, or text kept compressed).
		/// </summary>
		bool IsBlob { get; }
	}
}
