namespace AKUZ.Server
{
	/// <summary>
	/// Added: the JSON body of the logical check of a structured medical document (СЭМД) that DeathCertificateHolder
	/// sends to the service (/mcd/xslt): the document as Base64 of its UTF-8 bytes.
	/// </summary>
	public class LogicalValidRequest
	{
		public string document { get; set; }
	}
}
