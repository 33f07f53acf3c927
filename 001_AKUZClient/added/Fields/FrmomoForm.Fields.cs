namespace AKUZ.Client
{
	/// <summary>
	/// Added: the designer's field declarations of FrmomoForm, which its InitializeComponent parts create and no
	/// shipped piece declares.
	/// </summary>
	partial class FrmomoForm
	{
		private PriteTra.UI.VCLibLinkBox orgTypeVCLibLinkBox;
	}
}
