namespace VCLib.WinForms.Controls.ColoredPrivateItems
{
	/// <summary>
	/// How a formatted text box colours its text: the language the text is written in. The box colours XML; the other
	/// languages are shown without colours for now.
	/// </summary>
	public enum Language
	{
		/// <summary>Plain text, no colours.</summary>
		None,
		/// <summary>XML: tags, attribute names, attribute values and comments in their colours.</summary>
		XML,
		/// <summary>A text message (a template of a message with its fields).</summary>
		Text,
		/// <summary>An expression written in the Russian words of the lexem language (conditions of messages).</summary>
		Russian,
		/// <summary>C# code.</summary>
		CSharp,
		/// <summary>An expression in the stored form of the lexem language.</summary>
		OriginalLexem
	}
}
