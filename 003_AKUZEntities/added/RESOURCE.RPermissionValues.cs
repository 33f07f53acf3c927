using System;

namespace AKUZ.Entities
{
	public partial class RESOURCE
	{
		/// <summary>
		/// The bits of Permission that the server's registry reads when it decides whether a patient may book the
		/// resource (RegistrationEntryHolder.GetDoRegistryResponse).
		/// </summary>
		[Flags]
		public enum RPermissionValues
		{
			/// <summary>Only for the patients attached to the institution (RegisteredPatients, "Только
			/// зарегистрированным пациентам"): 0x20.</summary>
			PermissionAssignmentPatient = 0x20,

			/// <summary>Free booking besides referrals. Value ours: the tree gives none (0x40 is the one bit below
			/// 0x100 that the resource's AllowedActions does not name).</summary>
			PermissionAppointment = 0x40,

			/// <summary>By referral (ReferralAllowed, "Только по направлению"): 0x80.</summary>
			PermissionPrescriptionAppointment = 0x80
		}
	}
}
