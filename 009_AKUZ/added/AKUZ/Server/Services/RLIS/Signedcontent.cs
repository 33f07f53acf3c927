namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// A signed document of an R-LIS result: its kind (docKind; the handler keeps kind 7, the result's PDF), the content
	/// and the personal signatures.
	/// </summary>
	public class Signedcontent
	{
		public int docKind { get; set; }

		public Doccontent docContent { get; set; }

		public Personalsignature[] personalSignatures { get; set; }
	}
}
