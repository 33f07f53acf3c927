namespace AKUZ.Client
{
	/// <summary>
	/// The process "Выдача справок" of IssuedDocumentsClientModule: issuing documents (certificates) to a patient; it
	/// runs entirely on the client.
	/// </summary>
	public static class DocumentMakeProcess
	{
		/// <summary>The process name. Value ours: the tree gives none.</summary>
		public const string ProcessName = "DocumentMakeProcess";
	}
}
