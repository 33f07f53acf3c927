namespace AKUZ.Server
{
	/// <summary>
	/// The server's AKUZService class, whose static members RegistrationLogic.cs imports (`using static
	/// AKUZ.Server.AKUZService`). No file declares it, and RegistrationLogic uses none of its members, so this half holds
	/// none (partial: a half with members can join it).
	/// </summary>
	public partial class AKUZService
	{
	}
}
