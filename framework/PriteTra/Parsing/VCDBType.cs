namespace PriteTra.Parsing
{
	/// <summary>
	/// The database type of a parameter made by Parser.CreateParameter, named as the handlers name it.
	/// </summary>
	public enum VCDBType
	{
		Guid,
		Int,
		BigInt,
		Bit,
		Decimal,
		DateTime,
		VarChar,
		NVarChar,
		Text,
		NText,
		Xml,
		Binary
	}
}
