namespace VCLib.Server.Transport
{
	/// <summary>
	/// The kinds of authentication of a call (ServerCallContext.AuthenticationType): ESIA, the state services portal's
	/// identification (EsiaServerCallContext).
	/// </summary>
	public enum AuthenticationType
	{
		// value ours: the tree gives none
		ESIA = 1
	}
}
