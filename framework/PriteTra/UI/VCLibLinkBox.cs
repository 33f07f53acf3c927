namespace PriteTra.UI
{
	/// <summary>
	/// The link box of the data forms (DbcLinkBox2, whose members it has), also the editing control of a grid cell
	/// (VCLibLinkBox.EditingControl.cs).
	/// </summary>
	public partial class VCLibLinkBox : DbcLinkBox2
	{
	}
}
