namespace EHR.Client
{
	/// <summary>
	/// How the diagnosis code boxes write typed text: text that starts like a code (a letter, then a digit) is put in
	/// capitals with the dot after its third character ("a01b" becomes "A01.B"); other text (a name) is left as typed.
	/// </summary>
	internal static class MKBCodeText
	{
		/// <summary>The text as the box writes it; the same text when it is not the start of a code.</summary>
		public static string Format(string text)
		{
			if (text == null || text.Length < 2 || !char.IsLetter(text[0]) || !char.IsDigit(text[1]))
				return text;
			var code = text.ToUpperInvariant();
			if (code.Length == 4 && code[3] != '.' && !code.Contains(" "))
				code = code.Insert(3, ".");
			return code;
		}
	}
}
