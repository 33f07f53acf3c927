using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The back-link of an event to its notice about the hospital stay (NOTIFICATION_ABOUT_HOSPITAL.EmergencyEvent): the
	/// outcome forms read it on events typed AMBULANCE_EVENT, so it belongs to the base of EMERGENCY_EVENT.
	/// </summary>
	public partial class AMBULANCE_EVENT
	{
		public const string lNotificationAboutHospital = "NotificationAboutHospital";

		public NOTIFICATION_ABOUT_HOSPITAL NotificationAboutHospital
		{
			get { return (NOTIFICATION_ABOUT_HOSPITAL)Fields[lNotificationAboutHospital].Value; }
			set { Fields[lNotificationAboutHospital].Value = value; }
		}

		public static readonly StepString silNotificationAboutHospital = new StepString(lNotificationAboutHospital);
	}
}
