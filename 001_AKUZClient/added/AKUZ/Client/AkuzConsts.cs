namespace AKUZ.Client
{
	/// <summary>
	/// Constants of the AKUZ client modules: the schema prefix of their component keys ("AKUZ", as the modules'
	/// ComponentKey("AKUZ", name) give it).
	/// </summary>
	public static class AkuzConsts
	{
		public const string Prefix = "AKUZ";
	}
}
