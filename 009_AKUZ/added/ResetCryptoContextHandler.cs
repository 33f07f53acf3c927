using PriteTra.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// The handler that resets the crypto provider's context of the server. No GOST crypto provider is present
	/// here, so there is no context to reset and it serves no process.
	/// </summary>
	public class ResetCryptoContextHandler : BaseHandler
	{
	}
}
