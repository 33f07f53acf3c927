// Added (no file declares it): the attachment profiles PatientForm looks for when it cancels an attachment.
using AKUZ.Entities;

namespace AKUZ.Enums
{
	/// <summary>Codes of REGISTRATION.Profile (the district profiles, STATE._StateProfile).</summary>
	public enum RegistrationProfile
	{
		/// <summary>
		/// The general district's attachment that the fund (TFOMS) keeps: the therapeutic district, 1 (PatientForm lists
		/// profiles 1 and 2 together as the general attachment). Value ours: the tree names no TFOMS profile.
		/// </summary>
		TFOMS = STATE._StateProfile._1,

		/// <summary>The quasi-attachment: the district for ascription ("Участок для приписки"), 39.</summary>
		QuasiAttachment = STATE._StateProfile._39,
	}
}
