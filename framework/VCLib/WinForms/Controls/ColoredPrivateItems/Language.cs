namespace VCLib.WinForms.Controls.ColoredPrivateItems
{
	/// <summary>How a formatted text box colours its text.</summary>
	public enum Language
	{
		/// <summary>Plain text, no colours.</summary>
		None,
		/// <summary>XML: tags, attribute names, attribute values and comments in their colours.</summary>
		XML
	}
}
