namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// Where a WinUIButton draws its image (WinUIButton.ImageAligment, over its ImageAlign).
	/// </summary>
	public enum ImageAligment
	{
		/// <summary>At the right edge, in the middle of the height.</summary>
		Right,
		/// <summary>In the bottom right corner.</summary>
		BottomRight
	}
}
