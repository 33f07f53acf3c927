namespace VCLib.Common
{
	/// <summary>
	/// Schema names of component keys (every other client module of the program writes new ComponentKey("AKUZ", ...)).
	/// </summary>
	public static class SchemaComponentNames
	{
		public const string AKUZ = "AKUZ";
	}
}
