// Stand-in for the cash-register client's receipt line holder (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>One line of a receipt.</summary>
	public class RegisterContainer
	{
		public Register Register { get; set; }
	}
}
