namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The answer of DARS to a login: the bearer token.
	/// </summary>
	public class Token
	{
		public string token { get; set; }
	}
}
