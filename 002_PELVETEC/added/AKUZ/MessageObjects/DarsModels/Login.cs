namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The login request to DARS (POST /api/login).
	/// </summary>
	public class Login
	{
		public string login { get; set; }

		public string password { get; set; }
	}
}
