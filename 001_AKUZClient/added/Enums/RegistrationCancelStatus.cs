// Added (no file declares it): the cancellation state PatientForm checks when it cancels an attachment.
using AKUZ.Entities;

namespace AKUZ.Enums
{
	/// <summary>Codes of REGISTRATION_CANCEL.Status.</summary>
	public enum RegistrationCancelStatus
	{
		/// <summary>The cancellation is done: 2 (REGISTRATION_CANCEL.CHSTATUS_CANCELED).</summary>
		Canceled = REGISTRATION_CANCEL.CHSTATUS_CANCELED,
	}
}
