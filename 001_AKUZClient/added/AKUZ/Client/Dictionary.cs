namespace AKUZ.Client
{
	/// <summary>
	/// The context in which the lists of directories (reference books) are opened, so that their items open as
	/// directory entries: "Dictionary", the context in which the PHARM dictionaries module opens its forms
	/// (DictionariesClientModule.contextDic, ParametrsForm).
	/// </summary>
	public static class Dictionary
	{
		public const string Context = "Dictionary";
	}
}
