using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The status of an appointment made in another clinic on a referral (fer3N ReferralAppointmentInformation); the manager stores its number in ROUTE_REMOTE_ENTRY.Appointment_Status. No file names its values.
	/// </summary>
	public enum Appointment_Status
	{
	}
}
