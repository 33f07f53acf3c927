// Stand-in for the cash-register client's answer (see KkmIntegration.csproj).
using System.Net;

namespace VCLib.Client.KkmIntegration
{
	/// <summary>The HTTP answer of the register's server and the result of the command it carries.</summary>
	public class KkmResponse
	{
		public HttpStatusCode HttpStatusCode { get; set; }

		public string StatusDescription { get; set; }

		/// <summary>The command's result; null when the server gave none.</summary>
		public KkmCommandResult Data { get; set; }

		/// <summary>The answer to every command here: there is no register device.</summary>
		internal static KkmResponse Refused()
		{
			return new KkmResponse
			{
				HttpStatusCode = HttpStatusCode.ServiceUnavailable,
				StatusDescription = KkmClient.Refusal,
				Data = new KkmCommandResult { Status = Status.Error, Error = KkmClient.Refusal }
			};
		}
	}
}
