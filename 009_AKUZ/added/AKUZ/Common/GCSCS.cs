namespace AKUZ.Common
{
	/// <summary>
	/// CSRD16Holder.4 names it (a using alias) and uses no member of it, so it holds none here.
	/// </summary>
	public static class GCSCS
	{
	}
}
