// Stand-in for the cash-register client's command result (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>The result of one command on the register: its state and, when it failed, the reason.</summary>
	public class KkmCommandResult
	{
		public Status Status { get; set; }

		public string Error { get; set; }
	}
}
