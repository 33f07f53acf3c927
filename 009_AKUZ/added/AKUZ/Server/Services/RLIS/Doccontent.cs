namespace AKUZ.Server.Services.RLIS
{
	/// <summary>The content of an R-LIS signed document: the file as base64 text.</summary>
	public class Doccontent
	{
		public string data { get; set; }
	}
}
