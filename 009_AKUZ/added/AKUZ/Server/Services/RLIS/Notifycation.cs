namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// The JSON body of R-LIS's notice to the institution (IRlisService.NotifyInstitution). No file reads its fields, so
	/// it declares none.
	/// </summary>
	public class Notifycation
	{
	}
}
