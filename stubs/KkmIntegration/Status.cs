// Stand-in for the cash-register client's command states (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>State of a register command: done, or failed (KkmCommandResult.Error says why).</summary>
	public enum Status
	{
		Complete = 0,
		Error = 2
	}
}
