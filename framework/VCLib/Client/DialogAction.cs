namespace VCLib.Client
{
	/// <summary>
	/// The texts of the dialog actions.
	/// </summary>
	public static class DialogAction
	{
		/// <summary>
		/// The text in the language of the client; the client has one language, so the text itself.
		/// </summary>
		public static string DoTrans(string text)
		{
			return text;
		}
	}
}
