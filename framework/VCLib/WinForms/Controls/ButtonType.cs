namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// What a WinUIButton shows (WinUIButton.ButtonType).
	/// </summary>
	public enum ButtonType
	{
		/// <summary>Its image and its text.</summary>
		ImageAndText
	}
}
