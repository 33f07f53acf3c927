namespace VCLib.Entities
{
	/// <summary>
	/// The global attributes of the entities. CSRD16Holder.3 names it (a using alias) and reads none of its members, so it
	/// holds none here.
	/// </summary>
	public static class GlobalAttributes
	{
	}
}
