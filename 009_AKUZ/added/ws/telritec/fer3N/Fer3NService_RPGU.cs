namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N appointment service for the regional portal (РПГУ): all of Fer3NService under its own service name, so that the
	/// starter can publish it as a separate service (as Fer3Service_RPGU and Fer3Service_REGP do for fer3).
	/// </summary>
	public class Fer3NService_RPGU : Fer3NService
	{
		public new const string ServiceName = "ws.telritec.fer3N.Fer3NService_RPGU";
	}
}
