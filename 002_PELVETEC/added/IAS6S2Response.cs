namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The JSON answer of the oncology IAS web workspace to a login (POST /api/auth/login), as
	/// IAS6S2WebWorkspaceHolder reads it: the session token that the client puts into the workspace address.
	/// </summary>
	public class IAS6S2Response
	{
		/// <summary>The session token of the signed-in user.</summary>
		public string token { get; set; }
	}
}
