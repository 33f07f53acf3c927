namespace VCLib.Server
{
	/// <summary>
	/// SmevProcessHandler names it (a using alias) and uses none of its members, so it holds none here.
	/// </summary>
	public class AttributeValue
	{
	}
}
