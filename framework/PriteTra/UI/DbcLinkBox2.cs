namespace PriteTra.UI
{
	/// <summary>The link box of the older forms: a VCLibLinkBox (a link chosen by typed text or from the list).</summary>
	public class DbcLinkBox2 : VCLibLinkBox
	{
	}
}
