namespace AKUZ.Server.Services.RLIS
{
	/// <summary>A personal signature of an R-LIS signed document: who signed.</summary>
	public class Personalsignature
	{
		public Signer signer { get; set; }
	}
}
