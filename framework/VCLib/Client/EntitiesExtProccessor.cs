namespace VCLib.Client
{
	/// <summary>
	/// Client helpers for entities. A form half imports it with <c>using static</c> (DoctorInspectCardFormNew.20.cs)
	/// and takes no member of it, so it has none yet: members come when a caller needs them.
	/// </summary>
	public static class EntitiesExtProccessor
	{
	}
}
