namespace PeltaNo.AppointmentNotificationService
{
	/// <summary>
	/// The service of appointments made on the EGIS portal that the server starter publishes. Neither its contract nor its operations are in any file of the
	/// tree, so it declares none and answers no call.
	/// </summary>
	public class MisCallbackAppointmentService
	{
		public const string ServiceName = "PeltaNo.AppointmentNotificationService.MisCallbackAppointmentService";
	}
}
