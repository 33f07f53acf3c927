namespace PriteTra.Storage.Interface
{
	/// <summary>
	/// Entity names as constants, for casts in paths (StepAs): TNAME_{DOMAIN}_{ENTITY} is the entity "{DOMAIN}.{ENTITY}".
	/// </summary>
	public static class TOKENS
	{
		public const string TNAME_AKUZ_EMERGENCY_EVENT = "AKUZ.EMERGENCY_EVENT";
	}
}
